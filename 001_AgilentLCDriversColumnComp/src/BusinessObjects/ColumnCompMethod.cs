/*
 * Holds one column-compartment method: a valve position, a temperature-correction block, left and
 * right temperature-control blocks and a ready-with-door-open flag, along with static helpers that
 * build label/value option lists for a given ColumnCompConfig. Device capabilities read from the
 * config are cached in private flags, and the setters of those flags drive the public *Specified
 * properties, so a config change flows through OnConfigChange into change notifications. Each
 * optional parameter also has a private *Valid flag that records whether the method actually holds
 * a value for it. Consistency checking compares the two kinds of flag, and OnAdaptToConfig
 * reconciles them by filling in defaults or dropping validity. Conversion to and from the
 * serializer types maps the valve enum in both directions and sets the *Valid flags from what the
 * serialized data contains.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	using Serializer = Agilent.LCDrivers.ColumnComp.Serializer;
	using LCSerializer = Agilent.LCDrivers.LCBaseBO.Serializer;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Class that stores all parameters of a Column Compartment method.
	/// </summary>
	public sealed class ColumnCompMethod : LCMethodBaseType, IColumnCompMethod
	{
		#region private static methods


		/// <summary>
		/// Looks up a localized string by resource name in the method's resource table.
		/// ResourceManager.GetString returns null when no entry with that name exists, so an
		/// unknown key gives null rather than an exception.
		/// </summary>
		private static string GetResource(string name)
		{
			return ColumnCompMethodResources.ResourceManager.GetString(name);
		}
			
			#endregion

		#region public static methods

		#region GetEnumStrings
		/// <summary>
		/// Gets a list of all possible TemperatureControlModeEnum 
		/// values for the specified config. While the 
		/// TemperatureControlModeEnum enum has four enum-values, not all of them 
		/// are valid for all configs.
		/// </summary>
		public static List<EnumerationValue> GetTemperatureControlModeEnumStringList(
			ColumnCompConfig configuration, bool isRightHeatExchanger)
		{
			// Entries are added in a fixed order. The first two, not-controlled and fixed
			// temperature, are present for every configuration; the other two depend on device
			// capabilities and on the caller's side.
			List<EnumerationValue> list = new List<EnumerationValue>();
			list.Add(new EnumerationValue(
				Resources.ColumnCompMethodResources.Enum_TemperatureControlModeEnum_NotControlled,
				TemperatureControlModeEnum.NotControlled));
			list.Add(new EnumerationValue(
				Resources.ColumnCompMethodResources.Enum_TemperatureControlModeEnum_Value,
				TemperatureControlModeEnum.TemperatureSet));
			// Detector-cell mode is offered only when the device reports remote temperature
			// control support.
			if (configuration.DeviceCapability.SupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported)
				list.Add(new EnumerationValue(
					Resources.ColumnCompMethodResources.Enum_TemperatureControlModeEnum_AsDetectorCell,
					TemperatureControlModeEnum.AsDetectorCell));
			// Combined mode needs right-side control support and a request for the right heat
			// exchanger. For example, a device that supports both remote and right control gets
			// four entries when isRightHeatExchanger is true and three when it is false; a device
			// with neither capability always gets two.
			if (configuration.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
			{
				if (isRightHeatExchanger)
					list.Add(new EnumerationValue(
						Resources.ColumnCompMethodResources.Enum_TemperatureControlModeEnum_Combined,
						TemperatureControlModeEnum.Combined));
			}
			// A new list is built on every call and nothing is cached between calls, so the result
			// always follows the configuration passed in.
			return list;
		}

		/// <summary>
		/// Two entries keyed by the booleans false and true, in that order, rather than by enum
		/// members. The labels come from resources; the list does not depend on any configuration.
		/// </summary>
		public static List<EnumerationValue> GetNotReadyLimitValueStringList()
		{
			var list = new List<EnumerationValue>
				{
					new EnumerationValue(ColumnCompMethodResources.String_EnableAnalysisWithanytemperature, false),
					new EnumerationValue(ColumnCompMethodResources.String_EnableAnalysisWhentemperatureiswithin, true)
				};
			return list;
		}

		/// <summary>
		/// Gets a list of all possible ColumnValvePositionEnum values for the
		/// specified config. While the ColumnValvePositionEnum struct has 32 
		/// enum-values, not all of them are valid for all configs.
		/// </summary>
		/// <param name="configuration"></param>
		/// <returns></returns>
		public static List<EnumerationValue> GetValvePositionModeEnumStringList(ColumnCompConfig configuration)
		{
			// Builds the valve choices from the configured valve version. Each branch maps the
			// physical positions onto ValvePositionEnum members starting at Position1, and the
			// labels are resource strings chosen per valve family. The list is rebuilt on each
			// call from the configuration passed in.
			List<EnumerationValue> list = new List<EnumerationValue>();
			switch (configuration.ColumnValveVersion)
			{
				// All pressure and material variants of the six-port two-position valve share one
				// pair of entries, Position1 and Position2.
				case ValveVersionEnum.Item6Port2Positions:
				case ValveVersionEnum.Item6Port2Positions1200Bar:
				case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
				case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPort12,
					             ValvePositionEnum.Position1));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPort16,
					             ValvePositionEnum.Position2));
					break;
				// Ten-port two-position variants use the same label for Position1 as the six-port
				// family but a different label for Position2.
				case ValveVersionEnum.Item10Port2Positions:
				case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
				case ValveVersionEnum.Item10Port2Positions1200Bar:
				case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPort12,
					             ValvePositionEnum.Position1));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPort110,
					             ValvePositionEnum.Position2));
					break;
				// Eight-position valves offer Position1 through Position8, labelled with the
				// C-numbered port strings.
				case ValveVersionEnum.Item9Port8Positions:
				case ValveVersionEnum.Item9Port8Positions400Bar:
				case ValveVersionEnum.Item9Port8Positions1200Bar:
				case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPortC1,
					             ValvePositionEnum.Position1));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPortC2,
					             ValvePositionEnum.Position2));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPortC3,
					             ValvePositionEnum.Position3));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPortC4,
					             ValvePositionEnum.Position4));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPortC5,
					             ValvePositionEnum.Position5));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPortC6,
					             ValvePositionEnum.Position6));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPortC7,
					             ValvePositionEnum.Position7));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPortC8,
					             ValvePositionEnum.Position8));
					break;
				// Six-position valves use the plain position labels rather than the port labels,
				// giving Position1 through Position6.
				case ValveVersionEnum.Item14Port6Positions600Bar:
				case ValveVersionEnum.Item14Port6Positions1200Bar:
				case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPosition1,
					             ValvePositionEnum.Position1));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPosition2,
					             ValvePositionEnum.Position2));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPosition3,
					             ValvePositionEnum.Position3));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPosition4,
					             ValvePositionEnum.Position4));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPosition5,
					             ValvePositionEnum.Position5));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPosition6,
					             ValvePositionEnum.Position6));
					break;
				// Twelve-position valves reuse the C-numbered port labels, extended to twelve
				// entries.
				case ValveVersionEnum.Item13Port12Positions200Bar:
				case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC1,
								 ValvePositionEnum.Position1));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC2,
								 ValvePositionEnum.Position2));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC3,
								 ValvePositionEnum.Position3));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC4,
								 ValvePositionEnum.Position4));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC5,
								 ValvePositionEnum.Position5));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC6,
								 ValvePositionEnum.Position6));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC7,
								 ValvePositionEnum.Position7));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC8,
								 ValvePositionEnum.Position8));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC9,
								 ValvePositionEnum.Position9));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC10,
								 ValvePositionEnum.Position10));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC11,
								 ValvePositionEnum.Position11));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC12,
								 ValvePositionEnum.Position12));
					break;
				// Only this one valve version maps to four positions.
				case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPosition1,
								 ValvePositionEnum.Position1));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPosition2,
								 ValvePositionEnum.Position2));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPosition3,
								 ValvePositionEnum.Position3));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPosition4,
								 ValvePositionEnum.Position4));
					break;
				// Both variants expose Position1 and Position2 but label them with the resource
				// strings named for positions 13 and 17; the stored enum values remain Position1
				// and Position2.
				case ValveVersionEnum.Item8Port2Positions600Bar:
				case ValveVersionEnum.Item8Port2Positions1200Bar:
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPosition13,
								 ValvePositionEnum.Position1));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPosition17,
								 ValvePositionEnum.Position2));
					break;
				// A generic valve has no fixed layout, so the count comes from
				// NumColumnValvePositions, and each threshold below adds one more position in
				// order. For example, a count of 5 gives Position1 through Position5. A count of
				// zero or less adds none, and any count above 31 still stops at Position31 because
				// there is no higher member.
				case ValveVersionEnum.GenericValve:
					if (configuration.NumColumnValvePositions >= 1)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition1,
									 ValvePositionEnum.Position1));
					if (configuration.NumColumnValvePositions >= 2)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition2,
									 ValvePositionEnum.Position2));
					if (configuration.NumColumnValvePositions >= 3)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition3,
									 ValvePositionEnum.Position3));
					if (configuration.NumColumnValvePositions >= 4)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition4,
									 ValvePositionEnum.Position4));
					if (configuration.NumColumnValvePositions >= 5)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition5,
									 ValvePositionEnum.Position5));
					if (configuration.NumColumnValvePositions >= 6)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition6,
									 ValvePositionEnum.Position6));
					if (configuration.NumColumnValvePositions >= 7)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition7,
									 ValvePositionEnum.Position7));
					if (configuration.NumColumnValvePositions >= 8)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition8,
									 ValvePositionEnum.Position8));
					if (configuration.NumColumnValvePositions >= 9)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition9,
									 ValvePositionEnum.Position9));
					if (configuration.NumColumnValvePositions >= 10)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition10,
									 ValvePositionEnum.Position10));
					if (configuration.NumColumnValvePositions >= 11)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition11,
									 ValvePositionEnum.Position11));
					if (configuration.NumColumnValvePositions >= 12)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition12,
									 ValvePositionEnum.Position12));
					if (configuration.NumColumnValvePositions >= 13)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition13,
									 ValvePositionEnum.Position13));
					if (configuration.NumColumnValvePositions >= 14)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition14,
									 ValvePositionEnum.Position14));
					if (configuration.NumColumnValvePositions >= 15)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition15,
									 ValvePositionEnum.Position15));
					if (configuration.NumColumnValvePositions >= 16)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition16,
									 ValvePositionEnum.Position16));
					if (configuration.NumColumnValvePositions >= 17)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition17,
									 ValvePositionEnum.Position17));
					if (configuration.NumColumnValvePositions >= 18)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition18,
									 ValvePositionEnum.Position18));
					if (configuration.NumColumnValvePositions >= 19)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition19,
									 ValvePositionEnum.Position19));
					if (configuration.NumColumnValvePositions >= 20)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition20,
									 ValvePositionEnum.Position20));
					if (configuration.NumColumnValvePositions >= 21)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition21,
									 ValvePositionEnum.Position21));
					if (configuration.NumColumnValvePositions >= 22)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition22,
									 ValvePositionEnum.Position22));
					if (configuration.NumColumnValvePositions >= 23)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition23,
									 ValvePositionEnum.Position23));
					if (configuration.NumColumnValvePositions >= 24)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition24,
									 ValvePositionEnum.Position24));
					if (configuration.NumColumnValvePositions >= 25)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition25,
									 ValvePositionEnum.Position25));
					if (configuration.NumColumnValvePositions >= 26)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition26,
									 ValvePositionEnum.Position26));
					if (configuration.NumColumnValvePositions >= 27)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition27,
									 ValvePositionEnum.Position27));
					if (configuration.NumColumnValvePositions >= 28)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition28,
									 ValvePositionEnum.Position28));
					if (configuration.NumColumnValvePositions >= 29)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition29,
									 ValvePositionEnum.Position29));
					if (configuration.NumColumnValvePositions >= 30)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition30,
									 ValvePositionEnum.Position30));
					if (configuration.NumColumnValvePositions >= 31)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition31,
									 ValvePositionEnum.Position31));
					break;
			}
			// These two entries are appended for every valve version, including versions matched
			// by no case above, so an unmatched version yields a list of only these two. For
			// example, a ten-port two-position valve yields four entries in total.
			list.Add(new EnumerationValue(
						 ColumnCompMethodResources.String_ValvePositionUseCurrent,
						 ValvePositionEnum.CurrentPosition));
			list.Add(new EnumerationValue(
						 ColumnCompMethodResources.String_ValvePositionNextAfterRun,
						 ValvePositionEnum.NextPositionAfterRun));
			return list;
		}

		/// <summary>
		/// Gets a list of all possible ValvePositionTTEnum values for the
		/// specified config. While the ColumnValvePositionEnum struct has 32 
		/// enum-values, not all of them are valid for all configs.
		/// </summary>
		/// <param name="configuration"></param>
		/// <returns></returns>
		public static List<EnumerationValue> GetValvePositionTTModeEnumStringList(ColumnCompConfig configuration)
		{
			// Mirrors GetValvePositionModeEnumStringList case by case, but fills the list with
			// ValvePositionTTEnum values. A valve version added to one of the two lists has to be
			// added to the other as well, or they will offer different positions.
			List<EnumerationValue> list = new List<EnumerationValue>();
			switch (configuration.ColumnValveVersion)
			{
				case ValveVersionEnum.Item6Port2Positions:
				case ValveVersionEnum.Item6Port2Positions1200Bar:
				case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
				case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPort12,
					             ValvePositionTTEnum.Position1));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPort16,
					             ValvePositionTTEnum.Position2));
					break;
				case ValveVersionEnum.Item10Port2Positions:
				case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
				case ValveVersionEnum.Item10Port2Positions1200Bar:
				case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPort12,
					             ValvePositionTTEnum.Position1));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPort110,
					             ValvePositionTTEnum.Position2));
					break;
				case ValveVersionEnum.Item9Port8Positions:
				case ValveVersionEnum.Item9Port8Positions400Bar:
				case ValveVersionEnum.Item9Port8Positions1200Bar:
				case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPortC1,
					             ValvePositionTTEnum.Position1));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPortC2,
					             ValvePositionTTEnum.Position2));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPortC3,
					             ValvePositionTTEnum.Position3));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPortC4,
					             ValvePositionTTEnum.Position4));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPortC5,
					             ValvePositionTTEnum.Position5));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPortC6,
					             ValvePositionTTEnum.Position6));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPortC7,
					             ValvePositionTTEnum.Position7));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPortC8,
					             ValvePositionTTEnum.Position8));
					break;
				case ValveVersionEnum.Item14Port6Positions600Bar:
				case ValveVersionEnum.Item14Port6Positions1200Bar:
				case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPosition1,
					             ValvePositionTTEnum.Position1));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPosition2,
					             ValvePositionTTEnum.Position2));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPosition3,
					             ValvePositionTTEnum.Position3));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPosition4,
					             ValvePositionTTEnum.Position4));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPosition5,
					             ValvePositionTTEnum.Position5));
					list.Add(new EnumerationValue(
					             ColumnCompMethodResources.String_ValvePositionPosition6,
					             ValvePositionTTEnum.Position6));
					break;
				case ValveVersionEnum.Item13Port12Positions200Bar:
				case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC1,
								 ValvePositionTTEnum.Position1));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC2,
								 ValvePositionTTEnum.Position2));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC3,
								 ValvePositionTTEnum.Position3));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC4,
								 ValvePositionTTEnum.Position4));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC5,
								 ValvePositionTTEnum.Position5));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC6,
								 ValvePositionTTEnum.Position6));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC7,
								 ValvePositionTTEnum.Position7));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC8,
								 ValvePositionTTEnum.Position8));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC9,
								 ValvePositionTTEnum.Position9));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC10,
								 ValvePositionTTEnum.Position10));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC11,
								 ValvePositionTTEnum.Position11));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPortC12,
								 ValvePositionTTEnum.Position12));
					break;
				case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPosition1,
								 ValvePositionTTEnum.Position1));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPosition2,
								 ValvePositionTTEnum.Position2));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPosition3,
								 ValvePositionTTEnum.Position3));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPosition4,
								 ValvePositionTTEnum.Position4));
					break;
				case ValveVersionEnum.Item8Port2Positions600Bar:
				case ValveVersionEnum.Item8Port2Positions1200Bar:
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPosition13,
								 ValvePositionTTEnum.Position1));
					list.Add(new EnumerationValue(
								 ColumnCompMethodResources.String_ValvePositionPosition17,
								 ValvePositionTTEnum.Position2));
					break;
				// Uses the same count thresholds as the other list. For example, a
				// NumColumnValvePositions of 3 gives Position1 through Position3, and values above
				// 31 stop at Position31.
				case ValveVersionEnum.GenericValve:
					if (configuration.NumColumnValvePositions >= 1)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition1,
									 ValvePositionTTEnum.Position1));
					if (configuration.NumColumnValvePositions >= 2)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition2,
									 ValvePositionTTEnum.Position2));
					if (configuration.NumColumnValvePositions >= 3)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition3,
									 ValvePositionTTEnum.Position3));
					if (configuration.NumColumnValvePositions >= 4)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition4,
									 ValvePositionTTEnum.Position4));
					if (configuration.NumColumnValvePositions >= 5)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition5,
									 ValvePositionTTEnum.Position5));
					if (configuration.NumColumnValvePositions >= 6)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition6,
									 ValvePositionTTEnum.Position6));
					if (configuration.NumColumnValvePositions >= 7)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition7,
									 ValvePositionTTEnum.Position7));
					if (configuration.NumColumnValvePositions >= 8)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition8,
									 ValvePositionTTEnum.Position8));
					if (configuration.NumColumnValvePositions >= 9)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition9,
									 ValvePositionTTEnum.Position9));
					if (configuration.NumColumnValvePositions >= 10)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition10,
									 ValvePositionTTEnum.Position10));
					if (configuration.NumColumnValvePositions >= 11)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition11,
									 ValvePositionTTEnum.Position11));
					if (configuration.NumColumnValvePositions >= 12)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition12,
									 ValvePositionTTEnum.Position12));
					if (configuration.NumColumnValvePositions >= 13)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition13,
									 ValvePositionTTEnum.Position13));
					if (configuration.NumColumnValvePositions >= 14)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition14,
									 ValvePositionTTEnum.Position14));
					if (configuration.NumColumnValvePositions >= 15)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition15,
									 ValvePositionTTEnum.Position15));
					if (configuration.NumColumnValvePositions >= 16)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition16,
									 ValvePositionTTEnum.Position16));
					if (configuration.NumColumnValvePositions >= 17)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition17,
									 ValvePositionTTEnum.Position17));
					if (configuration.NumColumnValvePositions >= 18)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition18,
									 ValvePositionTTEnum.Position18));
					if (configuration.NumColumnValvePositions >= 19)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition19,
									 ValvePositionTTEnum.Position19));
					if (configuration.NumColumnValvePositions >= 20)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition20,
									 ValvePositionTTEnum.Position20));
					if (configuration.NumColumnValvePositions >= 21)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition21,
									 ValvePositionTTEnum.Position21));
					if (configuration.NumColumnValvePositions >= 22)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition22,
									 ValvePositionTTEnum.Position22));
					if (configuration.NumColumnValvePositions >= 23)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition23,
									 ValvePositionTTEnum.Position23));
					if (configuration.NumColumnValvePositions >= 24)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition24,
									 ValvePositionTTEnum.Position24));
					if (configuration.NumColumnValvePositions >= 25)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition25,
									 ValvePositionTTEnum.Position25));
					if (configuration.NumColumnValvePositions >= 26)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition26,
									 ValvePositionTTEnum.Position26));
					if (configuration.NumColumnValvePositions >= 27)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition27,
									 ValvePositionTTEnum.Position27));
					if (configuration.NumColumnValvePositions >= 28)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition28,
									 ValvePositionTTEnum.Position28));
					if (configuration.NumColumnValvePositions >= 29)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition29,
									 ValvePositionTTEnum.Position29));
					if (configuration.NumColumnValvePositions >= 30)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition30,
									 ValvePositionTTEnum.Position30));
					if (configuration.NumColumnValvePositions >= 31)
						list.Add(new EnumerationValue(
									 ColumnCompMethodResources.String_ValvePositionPosition31,
									 ValvePositionTTEnum.Position31));
					break;
			}
			// Unlike the other valve list, this one has no current-position entry; only
			// NextPositionAfterRun is appended. A six-port two-position valve therefore yields
			// three entries here but four in the other list.
			list.Add(new EnumerationValue(
						 ColumnCompMethodResources.Enum_ValvePositionTTEnum_ValvePos_Next,
						 ValvePositionTTEnum.NextPositionAfterRun));
			return list;
		}

		/**
		 * Returns a mapping between the supported timetable function
		 * and its name.
		 **/
		public static List<TimetableFunctionMapping> GetFunctionEnumStringList(
			ColumnCompConfig configuration)
		{
			// Pairs each timetable function type with its display label. The set depends on two
			// capability checks made on every call.
			List<TimetableFunctionMapping> list = new List<TimetableFunctionMapping>();
			// With right-side control, the left and right change functions are listed separately
			// under side-specific labels. Without it, ChangeLeftTemperature is still the function
			// type used, but under a side-neutral label, so a single-zone device gets one
			// temperature entry.
			if (configuration.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
			{
				list.Add(new TimetableFunctionMapping(typeof(ChangeLeftTemperature),
				                                      ColumnCompMethodResources.TT_ChangeLeftTemperature));
				list.Add(new TimetableFunctionMapping(typeof(ChangeRightTemperature),
				                                      ColumnCompMethodResources.TT_ChangeRightTemperature));
			}
			else
			{
				list.Add(new TimetableFunctionMapping(typeof(ChangeLeftTemperature),
				                                      ColumnCompMethodResources.TT_ChangeTemperature));
			}
			// The valve function needs both device support and an installed valve, the same
			// condition behind ColumnValvePositionSpecified. The list therefore has one entry
			// (single zone, no valve) up to three entries (two zones plus a valve).
			if (configuration.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported &&
			    configuration.IsColumnSwitchingValveInstalled)
				list.Add(new TimetableFunctionMapping(typeof(ChangeValvePosition),
				                                      ColumnCompMethodResources.TT_ChangeValvePosition));
			return list;
		}

		/// <summary>
		/// Returns a fixed two-entry list of leak sensor event modes, condensation info first and
		/// leak error second. A new list is built on each call.
		/// </summary>
		public static List<EnumerationValue> GetLeakDetectionModeEnumStringList()
		{
			return new List<EnumerationValue>
				{
					new EnumerationValue(ColumnCompMethodResources.String_LeakDetectionMode_CondensationEvent, LeakSensorEventModeEnum.CondensationInfoEvent),
					new EnumerationValue(ColumnCompMethodResources.String_LeakDetectionMode_LeakEvent, LeakSensorEventModeEnum.LeakErrorEvent)
				};
		}

		/// <summary>
		/// Converts the ValvePositionEnum value into an zero based integer. For 
		/// example passing ValvePositionEnum.Position5 to this method will result
		/// in 4 as return value. For ValvePositionEnum.CurrentPosition it will
		/// return -1 and for ValvePositionEnum.NextPositionAfterRun it will 
		/// return -2.
		/// </summary>
		/// <param name="positionEnum"></param>
		/// <returns></returns>
		public static int ValvePositionEnumToIntZeroBased(ValvePositionEnum positionEnum)
		{
			// Maps PositionN to N-1 through explicit cases rather than arithmetic on the enum, so
			// the result does not depend on the enum's numeric values; for example, Position31
			// gives 30. The two negative results are sentinels that cannot collide with a real
			// index. Any other value, such as an undefined number cast to the enum, throws
			// ArgumentOutOfRangeException.
			switch (positionEnum)
			{
				case ValvePositionEnum.Position1:
					return 0;
				case ValvePositionEnum.Position2:
					return 1;
				case ValvePositionEnum.Position3:
					return 2;
				case ValvePositionEnum.Position4:
					return 3;
				case ValvePositionEnum.Position5:
					return 4;
				case ValvePositionEnum.Position6:
					return 5;
				case ValvePositionEnum.Position7:
					return 6;
				case ValvePositionEnum.Position8:
					return 7;
				case ValvePositionEnum.Position9:
					return 8;
				case ValvePositionEnum.Position10:
					return 9;
				case ValvePositionEnum.Position11:
					return 10;
				case ValvePositionEnum.Position12:
					return 11;
				case ValvePositionEnum.Position13:
					return 12;
				case ValvePositionEnum.Position14:
					return 13;
				case ValvePositionEnum.Position15:
					return 14;
				case ValvePositionEnum.Position16:
					return 15;
				case ValvePositionEnum.Position17:
					return 16;
				case ValvePositionEnum.Position18:
					return 17;
				case ValvePositionEnum.Position19:
					return 18;
				case ValvePositionEnum.Position20:
					return 19;
				case ValvePositionEnum.Position21:
					return 20;
				case ValvePositionEnum.Position22:
					return 21;
				case ValvePositionEnum.Position23:
					return 22;
				case ValvePositionEnum.Position24:
					return 23;
				case ValvePositionEnum.Position25:
					return 24;
				case ValvePositionEnum.Position26:
					return 25;
				case ValvePositionEnum.Position27:
					return 26;
				case ValvePositionEnum.Position28:
					return 27;
				case ValvePositionEnum.Position29:
					return 28;
				case ValvePositionEnum.Position30:
					return 29;
				case ValvePositionEnum.Position31:
					return 30;
				case ValvePositionEnum.CurrentPosition:
					return -1;
				case ValvePositionEnum.NextPositionAfterRun:
					return -2;
				default:
					throw new ArgumentOutOfRangeException("positionEnum");
			}
		}

		#endregion

		#endregion // static methods

		#region IMethodFactory props

		/// <summary>
		/// Factory entry point that wraps the temporary BO access and the config in the nested
		/// configuration class. The two CreateMethod overrides of that class produce
		/// ColumnCompMethod instances for the base class.
		/// </summary>
		internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess,
		                                                               ConfigBaseType config)
		{
			return new MyMethodConfiguration(boAccess, config);
		}

		private class MyMethodConfiguration : MethodConfigurationBase
		{
			public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
				: base(boAccess, config)
			{
			}

			/// <summary>
			/// Creates a method that holds a single kind of data, chosen by the MethodPart.DataType
			/// argument.
			/// </summary>
			protected override MethodBaseType CreateMethod(MethodPart.DataType type)
			{
				return new ColumnCompMethod(this, type);
			}

			/// <summary>
			/// Builds a method from four existing methods: lower, upper, full default and default
			/// data. Each must be a ColumnCompMethod, because the explicit casts throw
			/// InvalidCastException for any other MethodBaseType.
			/// </summary>
			protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper,
			                                               MethodBaseType fullDefault, MethodBaseType defaultData)
			{
				return new ColumnCompMethod(this,
				                            (ColumnCompMethod) lower,
				                            (ColumnCompMethod) upper,
				                            (ColumnCompMethod) fullDefault,
				                            (ColumnCompMethod) defaultData);
			}
		}

		#endregion

		#region constructor and initialization

		/// <summary>
		/// Refreshes the cached capability flags first, then recomputes every *Specified property
		/// explicitly. The flag setters call the update methods only when a value changes, so a
		/// capability that stays at its initial false would never trigger them. The explicit calls
		/// make each *Specified property match the cache either way.
		/// </summary>
		private void Init()
		{
			UpdateConfigBackingFields();

			UpdateColumnValvePositionSpecified();
			UpdateTemperatureCorrectionSpecified();
			UpdateRightTemperatureControlSpecified();
			UpdateReadyWhenFrontDoorOpenSpecified();
		}

		/// <summary>
		/// Creates the three nested parts with the same data type as the method and registers each
		/// with the base class before Init runs. The left and right temperature controls are
		/// separate instances of the same type.
		/// </summary>
		internal ColumnCompMethod(IMethodConfiguration configuration, MethodPart.DataType type) : base(configuration, type)
		{
			m_temperatureCorrection = new TemperatureCorrectionType(this, type);
			m_leftTemperatureControl = new ColumnCompTemperatureControlType(this, type);
			m_rightTemperatureControl = new ColumnCompTemperatureControlType(this, type);

			RegisterNestedObject(m_temperatureCorrection);
			RegisterNestedObject(m_leftTemperatureControl);
			RegisterNestedObject(m_rightTemperatureControl);

			Init();
		}

		/// <summary>
		/// Each nested part is built from the matching nested part of the four source methods, so
		/// all four arguments are dereferenced here and must be non-null ColumnCompMethods. Nested
		/// parts are registered in the same order as in the other constructor before Init runs.
		/// </summary>
		internal ColumnCompMethod(IMethodConfiguration configuration,
							   ColumnCompMethod lower, ColumnCompMethod upper,
							   ColumnCompMethod fullDefault, ColumnCompMethod defaultData)
			: base(configuration, lower, upper, fullDefault, defaultData)
		{
			m_temperatureCorrection = new TemperatureCorrectionType(this,
																	lower.TemperatureCorrection,
																	upper.TemperatureCorrection,
																	fullDefault.TemperatureCorrection,
																	defaultData.TemperatureCorrection);
			m_leftTemperatureControl = new ColumnCompTemperatureControlType(this,
																		lower.LeftTemperatureControl,
																		upper.LeftTemperatureControl,
																		fullDefault.LeftTemperatureControl,
																		defaultData.LeftTemperatureControl);
			m_rightTemperatureControl = new ColumnCompTemperatureControlType(this,
																		 lower.RightTemperatureControl,
																		 upper.RightTemperatureControl,
																		 fullDefault.RightTemperatureControl,
																		 defaultData.RightTemperatureControl);
			RegisterNestedObject(m_temperatureCorrection);
			RegisterNestedObject(m_leftTemperatureControl);
			RegisterNestedObject(m_rightTemperatureControl);

			Init();
		}

		#endregion

		#region Serializer-Framwork conversion helper

		/// <summary>
		/// Converts the serializer's valve enum to the business enum. The first two serializer
		/// members map to Position1 and Position2, the numbered members map to the position with
		/// the same number, and the two special members map to CurrentPosition and
		/// NextPositionAfterRun. Any other value throws ArgumentOutOfRangeException.
		/// </summary>
		private static ValvePositionEnum MapPosition(Serializer.ColumnValvePositionEnum src)
		{
			switch (src)
			{
				case Serializer.ColumnValvePositionEnum.ValvePos_1_2:
					return ValvePositionEnum.Position1;
				case Serializer.ColumnValvePositionEnum.ValvePos_1_6_10:
					return ValvePositionEnum.Position2;
				case Serializer.ColumnValvePositionEnum.ValvePos_3:
					return ValvePositionEnum.Position3;
				case Serializer.ColumnValvePositionEnum.ValvePos_4:
					return ValvePositionEnum.Position4;
				case Serializer.ColumnValvePositionEnum.ValvePos_5:
					return ValvePositionEnum.Position5;
				case Serializer.ColumnValvePositionEnum.ValvePos_6:
					return ValvePositionEnum.Position6;
				case Serializer.ColumnValvePositionEnum.ValvePos_7:
					return ValvePositionEnum.Position7;
				case Serializer.ColumnValvePositionEnum.ValvePos_8:
					return ValvePositionEnum.Position8;
				case Serializer.ColumnValvePositionEnum.ValvePos_9:
					return ValvePositionEnum.Position9;
				case Serializer.ColumnValvePositionEnum.ValvePos_10:
					return ValvePositionEnum.Position10;
				case Serializer.ColumnValvePositionEnum.ValvePos_11:
					return ValvePositionEnum.Position11;
				case Serializer.ColumnValvePositionEnum.ValvePos_12:
					return ValvePositionEnum.Position12;
				case Serializer.ColumnValvePositionEnum.ValvePos_13:
					return ValvePositionEnum.Position13;
				case Serializer.ColumnValvePositionEnum.ValvePos_14:
					return ValvePositionEnum.Position14;
				case Serializer.ColumnValvePositionEnum.ValvePos_15:
					return ValvePositionEnum.Position15;
				case Serializer.ColumnValvePositionEnum.ValvePos_16:
					return ValvePositionEnum.Position16;
				case Serializer.ColumnValvePositionEnum.ValvePos_17:
					return ValvePositionEnum.Position17;
				case Serializer.ColumnValvePositionEnum.ValvePos_18:
					return ValvePositionEnum.Position18;
				case Serializer.ColumnValvePositionEnum.ValvePos_19:
					return ValvePositionEnum.Position19;
				case Serializer.ColumnValvePositionEnum.ValvePos_20:
					return ValvePositionEnum.Position20;
				case Serializer.ColumnValvePositionEnum.ValvePos_21:
					return ValvePositionEnum.Position21;
				case Serializer.ColumnValvePositionEnum.ValvePos_22:
					return ValvePositionEnum.Position22;
				case Serializer.ColumnValvePositionEnum.ValvePos_23:
					return ValvePositionEnum.Position23;
				case Serializer.ColumnValvePositionEnum.ValvePos_24:
					return ValvePositionEnum.Position24;
				case Serializer.ColumnValvePositionEnum.ValvePos_25:
					return ValvePositionEnum.Position25;
				case Serializer.ColumnValvePositionEnum.ValvePos_26:
					return ValvePositionEnum.Position26;
				case Serializer.ColumnValvePositionEnum.ValvePos_27:
					return ValvePositionEnum.Position27;
				case Serializer.ColumnValvePositionEnum.ValvePos_28:
					return ValvePositionEnum.Position28;
				case Serializer.ColumnValvePositionEnum.ValvePos_29:
					return ValvePositionEnum.Position29;
				case Serializer.ColumnValvePositionEnum.ValvePos_30:
					return ValvePositionEnum.Position30;
				case Serializer.ColumnValvePositionEnum.ValvePos_31:
					return ValvePositionEnum.Position31;
				case Serializer.ColumnValvePositionEnum.ValvePos_UseCurrent:
					return ValvePositionEnum.CurrentPosition;
				case Serializer.ColumnValvePositionEnum.ValvePos_NextAfterRun:
					return ValvePositionEnum.NextPositionAfterRun;
				default:
					throw new ArgumentOutOfRangeException(
						string.Format("invalid ColumnValvePositionEnum {0}",
						              src));
			}
		}

		/// <summary>
		/// Exact inverse of the overload above, used when writing. A value that reaches the default
		/// branch, such as an undefined number cast to ValvePositionEnum, throws
		/// ArgumentOutOfRangeException instead of producing an unmappable serializer value.
		/// </summary>
		private static Serializer.ColumnValvePositionEnum MapPosition(ValvePositionEnum src)
		{
			switch (src)
			{
				case ValvePositionEnum.Position1:
					return Serializer.ColumnValvePositionEnum.ValvePos_1_2;
				case ValvePositionEnum.Position2:
					return Serializer.ColumnValvePositionEnum.ValvePos_1_6_10;
				case ValvePositionEnum.Position3:
					return Serializer.ColumnValvePositionEnum.ValvePos_3;
				case ValvePositionEnum.Position4:
					return Serializer.ColumnValvePositionEnum.ValvePos_4;
				case ValvePositionEnum.Position5:
					return Serializer.ColumnValvePositionEnum.ValvePos_5;
				case ValvePositionEnum.Position6:
					return Serializer.ColumnValvePositionEnum.ValvePos_6;
				case ValvePositionEnum.Position7:
					return Serializer.ColumnValvePositionEnum.ValvePos_7;
				case ValvePositionEnum.Position8:
					return Serializer.ColumnValvePositionEnum.ValvePos_8;
				case ValvePositionEnum.Position9:
					return Serializer.ColumnValvePositionEnum.ValvePos_9;
				case ValvePositionEnum.Position10:
					return Serializer.ColumnValvePositionEnum.ValvePos_10;
				case ValvePositionEnum.Position11:
					return Serializer.ColumnValvePositionEnum.ValvePos_11;
				case ValvePositionEnum.Position12:
					return Serializer.ColumnValvePositionEnum.ValvePos_12;
				case ValvePositionEnum.Position13:
					return Serializer.ColumnValvePositionEnum.ValvePos_13;
				case ValvePositionEnum.Position14:
					return Serializer.ColumnValvePositionEnum.ValvePos_14;
				case ValvePositionEnum.Position15:
					return Serializer.ColumnValvePositionEnum.ValvePos_15;
				case ValvePositionEnum.Position16:
					return Serializer.ColumnValvePositionEnum.ValvePos_16;
				case ValvePositionEnum.Position17:
					return Serializer.ColumnValvePositionEnum.ValvePos_17;
				case ValvePositionEnum.Position18:
					return Serializer.ColumnValvePositionEnum.ValvePos_18;
				case ValvePositionEnum.Position19:
					return Serializer.ColumnValvePositionEnum.ValvePos_19;
				case ValvePositionEnum.Position20:
					return Serializer.ColumnValvePositionEnum.ValvePos_20;
				case ValvePositionEnum.Position21:
					return Serializer.ColumnValvePositionEnum.ValvePos_21;
				case ValvePositionEnum.Position22:
					return Serializer.ColumnValvePositionEnum.ValvePos_22;
				case ValvePositionEnum.Position23:
					return Serializer.ColumnValvePositionEnum.ValvePos_23;
				case ValvePositionEnum.Position24:
					return Serializer.ColumnValvePositionEnum.ValvePos_24;
				case ValvePositionEnum.Position25:
					return Serializer.ColumnValvePositionEnum.ValvePos_25;
				case ValvePositionEnum.Position26:
					return Serializer.ColumnValvePositionEnum.ValvePos_26;
				case ValvePositionEnum.Position27:
					return Serializer.ColumnValvePositionEnum.ValvePos_27;
				case ValvePositionEnum.Position28:
					return Serializer.ColumnValvePositionEnum.ValvePos_28;
				case ValvePositionEnum.Position29:
					return Serializer.ColumnValvePositionEnum.ValvePos_29;
				case ValvePositionEnum.Position30:
					return Serializer.ColumnValvePositionEnum.ValvePos_30;
				case ValvePositionEnum.Position31:
					return Serializer.ColumnValvePositionEnum.ValvePos_31;
				case ValvePositionEnum.CurrentPosition:
					return Serializer.ColumnValvePositionEnum.ValvePos_UseCurrent;
				case ValvePositionEnum.NextPositionAfterRun:
					return Serializer.ColumnValvePositionEnum.ValvePos_NextAfterRun;
				default:
					throw new ArgumentOutOfRangeException(
						string.Format("invalid ColumnValvePositionEnum {0}",
						              src));
			}
		}

		#endregion

		#region update helper

		/// <summary>
		/// Cached copies of the config's capabilities. Each is written only through its property,
		/// so that a change re-evaluates the matching *Specified property.
		/// </summary>
		private bool m_isColumnSwitchingValveSupportedAndInstalled;
		private bool m_isTemperatureCorrectionSupported;
		private bool m_isRightTemperatureControlSupported;
		private bool m_isDoorStatusCheckSupported;

		/// <summary>
		/// Reads the four capabilities from the current config and assigns them through the
		/// properties. The valve flag is the only one that needs two conditions: device support and
		/// an installed valve. Configuration must be a ColumnCompConfig, or the casts throw
		/// InvalidCastException.
		/// </summary>
		private void UpdateConfigBackingFields()
		{
			IsColumnSwitchingValveSupportedAndInstalled =
				((ColumnCompConfig) Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported
				&&
				((ColumnCompConfig) Configuration).IsColumnSwitchingValveInstalled;

			IsTemperatureCorrectionSupported =
				((ColumnCompConfig) Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsTemperatureCorrectionSupported;

			IsRightTemperatureControlSupported =
				((ColumnCompConfig) Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported;

			IsDoorStatusCheckSupported =
				((ColumnCompConfig) Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsDoorStatusCheckSupported;
		}

		/// <summary>
		/// Runs the base handling first, then refreshes the cached capability flags. Any flag that
		/// changes pushes through to its *Specified property and raises a change notification. This
		/// method does not change stored parameter values or the *Valid flags.
		/// </summary>
		protected override void OnConfigChange()
		{
			base.OnConfigChange();
			UpdateConfigBackingFields();
		}

		/// <summary>
		/// <see langword="true"/> if config allows valve position setting.
		/// </summary>
		private bool IsColumnSwitchingValveSupportedAndInstalled
		{
			get { return m_isColumnSwitchingValveSupportedAndInstalled; }
			set
			{
				// Comparing before assigning keeps the *Specified update, and its notification,
				// from running when the capability is unchanged.
				if (value != m_isColumnSwitchingValveSupportedAndInstalled)
				{
					m_isColumnSwitchingValveSupportedAndInstalled = value;
					UpdateColumnValvePositionSpecified();
				}
			}
		}

		/// <summary>
		/// <see langword="true"/> if config allows temperature correction.
		/// </summary>
		private bool IsTemperatureCorrectionSupported
		{
			get { return m_isTemperatureCorrectionSupported; }
			set
			{
				// Only a real change re-evaluates TemperatureCorrectionSpecified; assigning the
				// same value again does nothing.
				if (value != m_isTemperatureCorrectionSupported)
				{
					m_isTemperatureCorrectionSupported = value;
					UpdateTemperatureCorrectionSpecified();
				}
			}
		}

		/// <summary>
		/// <see langword="true"/> if config allows temperature setting for the right heat exchanger.
		/// </summary>
		private bool IsRightTemperatureControlSupported
		{
			get { return m_isRightTemperatureControlSupported; }
			set
			{
				// Only a real change re-evaluates RightTemperatureControlSpecified, and through it
				// raises a change notification.
				if (value != m_isRightTemperatureControlSupported)
				{
					m_isRightTemperatureControlSupported = value;
					UpdateRightTemperatureControlSpecified();
				}
			}
		}

		/// <summary>
		/// <see langword="true"/> if the door sensor is supported
		/// </summary>
		private bool IsDoorStatusCheckSupported
		{
			get { return m_isDoorStatusCheckSupported; }
			set
			{
				// Only a real change re-evaluates ReadyWhenFrontDoorOpenSpecified.
				if (value != m_isDoorStatusCheckSupported)
				{
					m_isDoorStatusCheckSupported = value;
					UpdateReadyWhenFrontDoorOpenSpecified();
				}
			}
		}

		#endregion

		#region public properties

		/// <summary>
		/// Get or set the column valve position.
		/// </summary>
		public ValvePositionEnum ColumnValvePosition
		{
			get { return m_columnValvePosition; }
			set
			{
				// A notification is raised only on an actual change, so setting the same position
				// again is silent. The value is stored even while ColumnValvePositionSpecified is
				// false.
				if (m_columnValvePosition != value)
				{
					m_columnValvePosition = value;
					OnPropertyChanged("ColumnValvePosition");
				}
			}
		}

		/// <summary>
		/// The stored valve position. It matters only while ColumnValvePositionSpecified is true
		/// and m_columnValvePositionValid is set.
		/// </summary>
		private ValvePositionEnum m_columnValvePosition;

		/// <summary>
		/// True when the method actually holds a valve position, as opposed to the config allowing
		/// one. It is set from serialized data, copied along with the method, and reconciled with
		/// ColumnValvePositionSpecified in OnAdaptToConfig.
		/// </summary>
		private bool m_columnValvePositionValid;

		/// <summary>
		/// Whether the current config allows a valve position. It changes only through
		/// UpdateColumnValvePositionSpecified.
		/// </summary>
		private bool m_columnValvePositionSpecified;

		/// <summary>
		/// Causes the ColumnValvePositionSpecified property to re-evaluate its value. The new 
		/// value is determinded using the ColumnCompConfig.IsColumnSwitchingValveInstalled and
		/// DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported property.
		/// </summary>
		private void UpdateColumnValvePositionSpecified()
		{
			// Passes the cached two-part condition through the private setter, which raises a
			// notification only on change.
			ColumnValvePositionSpecified = IsColumnSwitchingValveSupportedAndInstalled;
		}

		/// <summary>
		/// Indicates whether the column valve position is used. This is
		/// only the case if
		/// this.Configuration.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported is <see langword="true"/>
		/// and
		/// this.Configuration.IsColumnSwitchingValveInstalled is <see langword="true"/>.
		/// </summary>
		public bool ColumnValvePositionSpecified
		{
			get { return m_columnValvePositionSpecified; }
			// The setter is private, so the value follows the config's capabilities alone; callers
			// cannot force it.
			private set
			{
				if (m_columnValvePositionSpecified != value)
				{
					m_columnValvePositionSpecified = value;
					OnPropertyChanged("ColumnValvePositionSpecified");
				}
			}
		}

		/// <summary>
		/// The nested object is readonly and fixed for the method's lifetime. Copying and
		/// deserializing change its contents, never the reference, so bindings to it stay attached.
		/// </summary>
		public TemperatureCorrectionType TemperatureCorrection
		{
			get { return m_temperatureCorrection; }
		}

		ITemperatureCorrection IColumnCompMethod.TemperatureCorrection
		{
			get { return TemperatureCorrection; }
		}

		/// <summary>
		/// Plays the same role as m_columnValvePositionValid. On deserialization it is set when the
		/// serialized correction block is non-null.
		/// </summary>
		private bool m_temperatureCorrectionValid;
		private readonly TemperatureCorrectionType m_temperatureCorrection;
		private bool m_temperatureCorrectionSpecified;

		/// <summary>
		/// Causes the TemperatureCorrectionSpecified property to re-evaluate its value. The new 
		/// value is determinded using the 
		/// DeviceCapability.SupportedColumnCompCapabilities.IsTemperatureCorrectionSupported property.
		/// </summary>
		private void UpdateTemperatureCorrectionSpecified()
		{
			// The value follows device support alone; no installed-hardware condition applies
			// here.
			TemperatureCorrectionSpecified = IsTemperatureCorrectionSupported;
		}

		/// <summary>
		/// Indicates whether the temperature correction settings are used.
		/// </summary>
		public bool TemperatureCorrectionSpecified
		{
			// Read by IgnoreDuringConfigConsistencyCheck, OnIsConsistentWithConfig,
			// OnAdaptToConfig and OnCopyToSerializer to decide how the correction block is
			// treated.
			get { return m_temperatureCorrectionSpecified; }
			private set
			{
				if (m_temperatureCorrectionSpecified != value)
				{
					m_temperatureCorrectionSpecified = value;
					OnPropertyChanged("TemperatureCorrectionSpecified");
				}
			}
		}

		/// <summary>
		/// The left control has no *Specified or *Valid flag. It is always written to the
		/// serializer, always read back, and never reconciled in OnAdaptToConfig.
		/// </summary>
		public ColumnCompTemperatureControlType LeftTemperatureControl
		{
			get { return m_leftTemperatureControl; }
		}

		IColumnCompTemperatureControl IColumnCompMethod.LeftTemperatureControl
		{
			get { return LeftTemperatureControl; }
		}

		public ColumnCompTemperatureControlType RightTemperatureControl
		{
			get { return m_rightTemperatureControl; }
		}

		IColumnCompTemperatureControl IColumnCompMethod.RightTemperatureControl
		{
			get { return RightTemperatureControl; }
		}

		/// <summary>
		/// Tracks whether right-control data is held. Only the right control has such a flag, and
		/// the left control is treated as always present.
		/// </summary>
		private bool m_rightTemperatureControlValid;

		private readonly ColumnCompTemperatureControlType m_leftTemperatureControl;
		private readonly ColumnCompTemperatureControlType m_rightTemperatureControl;

		private bool m_rightTemperatureControlSpecified;

		/// <summary>
		/// Causes the RightTemperatureControlSpecified property to re-evaluate its value. The new 
		/// value is determinded using the 
		/// DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported property.
		/// </summary>
		private void UpdateRightTemperatureControlSpecified()
		{
			// Follows device support for right-side control. Both GetFunctionEnumStringList and
			// GetTemperatureControlModeEnumStringList check the same capability.
			RightTemperatureControlSpecified = IsRightTemperatureControlSupported;
		}

		/// <summary>
		/// Indicates whether the right temperature setting is used.
		/// This is only the case if 
		/// this.Configuration.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported is <see langword="true"/>.
		/// </summary>
		public bool RightTemperatureControlSpecified
		{
			// Read during consistency checks, adaptation and serialization to decide whether the
			// right block counts.
			get { return m_rightTemperatureControlSpecified; }
			private set
			{
				if (m_rightTemperatureControlSpecified != value)
				{
					m_rightTemperatureControlSpecified = value;
					OnPropertyChanged("RightTemperatureControlSpecified");
				}
			}
		}

		/// <summary>
		/// Indicates whether the module is ready while the front door is open.
		/// </summary>
		public bool ReadyWhenFrontDoorOpen
		{
			get { return m_readyWhenFrontDoorOpen; }
			set
			{
				// Notifies only on change. The stored value is kept even while
				// ReadyWhenFrontDoorOpenSpecified is false.
				if (m_readyWhenFrontDoorOpen != value)
				{
					m_readyWhenFrontDoorOpen = value;
					OnPropertyChanged("ReadyWhenFrontDoorOpen");
				}
			}
		}

		/// <summary>
		/// OnAdaptToConfig fills in true when the config starts supporting the door check and the
		/// method holds no value.
		/// </summary>
		private bool m_readyWhenFrontDoorOpen;

		/// <summary>
		/// Set from the serialized specified marker and cleared by OnAdaptToConfig when the door
		/// check is unsupported.
		/// </summary>
		private bool m_readyWhenFrontDoorOpenValid;

		private bool m_readyWhenFrontDoorOpenSpecified;

		/// <summary>
		/// Updates the ReadyWhenFrontDoorOpenSpecified so that it reflects if the configured instrument
		/// supports it or not.
		/// </summary>
		private void UpdateReadyWhenFrontDoorOpenSpecified()
		{
			// Follows the device's door-status support through the private setter.
			ReadyWhenFrontDoorOpenSpecified = IsDoorStatusCheckSupported;
		}

		/// <summary>
		/// Indicated whether the ReadyWhenFrontDoorOpen property is valid.
		/// </summary>
		public bool ReadyWhenFrontDoorOpenSpecified
		{
			get { return m_readyWhenFrontDoorOpenSpecified; }
			private set
			{
				if (m_readyWhenFrontDoorOpenSpecified != value)
				{
					m_readyWhenFrontDoorOpenSpecified = value;
					OnPropertyChanged("ReadyWhenFrontDoorOpenSpecified");
				}
			}
		}

		#endregion // public properties

		#region UpdateConfig

		/// <summary>
		/// Tells the base consistency check to skip the right control or the temperature correction
		/// whenever the method holds no data for that part or the config does not allow it, so an
		/// absent or unsupported part adds no nested inconsistencies. Every other part, including
		/// the left control, goes to the base rule.
		/// </summary>
		protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
		{
			if (nestedObject == RightTemperatureControl)
			{
				if (!m_rightTemperatureControlValid || !RightTemperatureControlSpecified)
					return true;
			}
			else if (nestedObject == TemperatureCorrection)
			{
				if (!m_temperatureCorrectionValid || !TemperatureCorrectionSpecified)
					return true;
			}

			return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
		}

		protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
		{
			// Starts from the base result, and each CheckIfMissing and CheckIfUnnecessary call
			// updates resolution by reference, so the returned value covers the base checks and
			// all four parameters. Both checks receive a parameter's *Specified and *Valid flags.
			// CheckIfMissing always gets PropertyCleared, while CheckIfUnnecessary gets a
			// resolution chosen from the stored value.
			ResolutionEnum resolution = base.OnIsConsistentWithConfig(inconsistencies);

            // Parameter TemperatureCorrection
            CheckIfMissing("TemperatureCorrection", ColumnCompMethodResources.String_TemperatureCorrection, TemperatureCorrectionSpecified,
                m_temperatureCorrectionValid, inconsistencies, ref resolution, ResolutionEnum.PropertyCleared);
            // The correction counts as carrying a real setting when either coefficient is nonzero,
            // meaning it differs from what OnAdaptToConfig fills in. For example, Offset 0 and
            // Linear 0 choose PropertyCleared, while Offset 0.5 with Linear 0 chooses To_Given.
            bool givenNecessary = !(TemperatureCorrection.Offset == 0 && TemperatureCorrection.Linear == 0);
            CheckIfUnnecessary("TemperatureCorrection", ColumnCompMethodResources.String_TemperatureCorrection, TemperatureCorrectionSpecified,
                m_temperatureCorrectionValid, inconsistencies, ref resolution,
                givenNecessary ? ResolutionEnum.To_Given : ResolutionEnum.PropertyCleared);

            // Parameter RightTemperatureControl
            CheckIfMissing("RightTemperatureControl", ColumnCompMethodResources.String_RightTemperatureControl, RightTemperatureControlSpecified,
                m_rightTemperatureControlValid, inconsistencies, ref resolution, ResolutionEnum.PropertyCleared);
			// The right control counts as carrying a real setting if it controls temperature in
			// any mode, or if it has a specified and enabled not-ready limit. For example,
			// NotControlled with the limit switched off chooses PropertyCleared.
			givenNecessary = (RightTemperatureControl.TemperatureControlMode != TemperatureControlModeEnum.NotControlled) ||
                (RightTemperatureControl.NotReadyLimitSpecified && RightTemperatureControl.NotReadyLimit.NotReadyLimitOn) ;
            CheckIfUnnecessary("RightTemperatureControl", ColumnCompMethodResources.String_RightTemperatureControl, RightTemperatureControlSpecified,
                m_rightTemperatureControlValid, inconsistencies, ref resolution,
                givenNecessary ? ResolutionEnum.To_Given : ResolutionEnum.PropertyCleared);

            // Parameter ReadyWhenFrontDoorOpen
            CheckIfMissing("ReadyWhenFrontDoorOpen", ColumnCompMethodResources.Property_ReadyWhenFrontDoorOpen, ReadyWhenFrontDoorOpenSpecified,
                m_readyWhenFrontDoorOpenValid, inconsistencies, ref resolution, ResolutionEnum.PropertyCleared);
            // The test is inverted because true is the value OnAdaptToConfig fills in. Only a
            // stored false is a setting worth keeping and chooses To_Given.
            givenNecessary = !ReadyWhenFrontDoorOpen;
            CheckIfUnnecessary("ReadyWhenFrontDoorOpen", ColumnCompMethodResources.Property_ReadyWhenFrontDoorOpen, ReadyWhenFrontDoorOpenSpecified,
                m_readyWhenFrontDoorOpenValid, inconsistencies, ref resolution,
                givenNecessary ? ResolutionEnum.To_Given : ResolutionEnum.PropertyCleared);

            // Parameter ColumnValvePosition
            CheckIfMissing("ColumnValvePosition", ColumnCompMethodResources.String_ColumnValvePosition, ColumnValvePositionSpecified,
                m_columnValvePositionValid, inconsistencies, ref resolution, ResolutionEnum.PropertyCleared);
            // Position1 is the value OnAdaptToConfig fills in, so any other position, including
            // CurrentPosition and NextPositionAfterRun, chooses To_Given.
            givenNecessary = ColumnValvePosition != ValvePositionEnum.Position1;
            CheckIfUnnecessary("ColumnValvePosition", ColumnCompMethodResources.String_ColumnValvePosition, ColumnValvePositionSpecified,
                m_columnValvePositionValid, inconsistencies, ref resolution,
                givenNecessary ? ResolutionEnum.To_Given : ResolutionEnum.PropertyCleared);
            return resolution;
		}

		protected override void OnAdaptToConfig()
		{
			// After the base runs, each optional parameter is reconciled in the same way. If it is
			// supported but not held, a default is filled in and it is marked valid. If it is held
			// but unsupported, it is only marked invalid and the stored value is left in place. If
			// support later returns, the flag is then false, so the default overwrites that stored
			// value.
			base.OnAdaptToConfig();

			if (TemperatureCorrectionSpecified && !m_temperatureCorrectionValid)
			{
				// Copies the full-default correction and then forces both coefficients to 0.
				// Whatever the full default holds, the filled-in correction therefore matches the
				// state that OnIsConsistentWithConfig treats as unnecessary.
				TemperatureCorrection.CopyFrom(((ColumnCompMethod) FullDefault).TemperatureCorrection);
				TemperatureCorrection.Linear = 0;
				TemperatureCorrection.Offset = 0;
				m_temperatureCorrectionValid = true;
			}
			else if (!TemperatureCorrectionSpecified && m_temperatureCorrectionValid)
			{
				m_temperatureCorrectionValid = false;
			}

			if (RightTemperatureControlSpecified && !m_rightTemperatureControlValid)
			{
				// The right control takes the full-default block as it is, with no values
				// overridden.
				RightTemperatureControl.CopyFrom(((ColumnCompMethod) FullDefault).RightTemperatureControl);
				m_rightTemperatureControlValid = true;
			}
			else if (!RightTemperatureControlSpecified && m_rightTemperatureControlValid)
			{
				m_rightTemperatureControlValid = false;
			}

			if (ReadyWhenFrontDoorOpenSpecified && !m_readyWhenFrontDoorOpenValid)
			{
				// The door setting defaults to true, which is why the consistency check treats
				// only false as a real setting.
				ReadyWhenFrontDoorOpen = true;
				m_readyWhenFrontDoorOpenValid = true;
			}
			else if (!ReadyWhenFrontDoorOpenSpecified && m_readyWhenFrontDoorOpenValid)
			{
				m_readyWhenFrontDoorOpenValid = false;
			}

			if (ColumnValvePositionSpecified && !m_columnValvePositionValid)
			{
				// The valve defaults to Position1, which is the value the consistency check treats
				// as unnecessary.
				ColumnValvePosition = ValvePositionEnum.Position1;
				m_columnValvePositionValid = true;
			}
			else if (!ColumnValvePositionSpecified && m_columnValvePositionValid)
			{
				m_columnValvePositionValid = false;
			}
		}

		#endregion // UpdateConfig

		#region conversion and assignment methods

		/// <summary>
		/// Serializer framework helper methods. Creates a new instance of the
		/// object to serialize. 
		/// </summary>
		/// <returns>a new a new instance of the object to serialize</returns>
		protected override object CreateSerializerObject()
		{
			// Returns a new, empty serializer ColumnCompMethod. This is the type that
			// OnCopyToSerializer and OnCopyFromSerializer cast their argument to.
			return new Serializer.ColumnCompMethod();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			// Runs the base copy first. src must be a ColumnCompMethod, or the cast throws
			// InvalidCastException.
			base.OnCopyFrom(src);

			ColumnCompMethod srcMethod = (ColumnCompMethod) src;

			// Values and *Valid flags are copied together. The *Specified flags are not copied,
			// because they come from this method's own config. After copying from a method with a
			// different config, the two kinds of flag may disagree until OnAdaptToConfig runs.
			ColumnValvePosition = srcMethod.ColumnValvePosition;
			m_columnValvePositionValid = srcMethod.m_columnValvePositionValid;

			// Nested parts are copied into the existing instances through CopyFrom, which keeps
			// the readonly references.
			TemperatureCorrection.CopyFrom(srcMethod.TemperatureCorrection);
			m_temperatureCorrectionValid = srcMethod.m_temperatureCorrectionValid;

			// The left control is copied with no flag, matching its treatment everywhere else.
			LeftTemperatureControl.CopyFrom(srcMethod.LeftTemperatureControl);
			RightTemperatureControl.CopyFrom(srcMethod.RightTemperatureControl);
			m_rightTemperatureControlValid = srcMethod.m_rightTemperatureControlValid;

			ReadyWhenFrontDoorOpen = srcMethod.ReadyWhenFrontDoorOpen;
			m_readyWhenFrontDoorOpenValid = srcMethod.m_readyWhenFrontDoorOpenValid;
		}

		/// <summary>
		/// Serializer framework helper methods. Initializes the object from the
		/// serObj paramater.
		/// </summary>
		/// <param name="serObj"></param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			// Runs the base conversion first. serObj must be the serializer ColumnCompMethod that
			// CreateSerializerObject produces.
			base.OnCopyFromSerializer(serObj);
			Serializer.ColumnCompMethod srcMethod = (Serializer.ColumnCompMethod) serObj;

			// The left control is read unconditionally on both paths below.
			FromSerObject(LeftTemperatureControl, srcMethod.LeftTemperatureControl);
			// The *Valid flags are derived first from what the serialized data contains: specified
			// markers for the valve and door values, and non-null blocks for the correction and
			// right control. They must be set before the backup branch, which passes them to the
			// FromSer helpers.
			m_columnValvePositionValid = srcMethod.ColumnValvePositionSpecified;
			m_temperatureCorrectionValid = srcMethod.TemperatureCorrection != null;
			m_rightTemperatureControlValid = srcMethod.RightTemperatureControl != null;
			m_readyWhenFrontDoorOpenValid = srcMethod.ReadyWhenFrontDoorOpenSpecified;

			// With infrastructure data, each feature is read only when the device supports it, so
			// data for an unsupported feature is not assigned. The *Valid flags set above still
			// reflect the serialized content even for features skipped here.
			if (ContainsInfrastructureData)
			{
				//
				// If this is an infrastructure method then the assignment must take ConfigDependency into
				// consideration and should ignore data that is not supported by the device.
				//
				if (((ColumnCompConfig) Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsTemperatureCorrectionSupported)
					FromSerObject(TemperatureCorrection, srcMethod.TemperatureCorrection);

				// MapPosition is evaluated before FromSerEnum sees the specified marker, so an
				// unknown serialized valve value throws ArgumentOutOfRangeException even when the
				// value is marked as not specified.
				if (((ColumnCompConfig) Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported)
					ColumnValvePosition = FromSerEnum(MapPosition(srcMethod.ColumnValvePosition),
					                                  srcMethod.ColumnValvePositionSpecified);

				if (((ColumnCompConfig) Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
					FromSerObject(RightTemperatureControl, srcMethod.RightTemperatureControl);

				if (((ColumnCompConfig) Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsDoorStatusCheckSupported)
					ReadyWhenFrontDoorOpen = FromSerBool(srcMethod.ReadyWhenFrontDoorOpen,
														 srcMethod.ReadyWhenFrontDoorOpenSpecified);
			}
			else
			{
				//
				// If this is a method backup then currently configured data is not 
				// considered important. Instead all data is restored regardless
				// of the instruments capabilities or current settings.
				//
				FromSerObject(TemperatureCorrection, srcMethod.TemperatureCorrection, ((ColumnCompMethod) FullDefault).TemperatureCorrection, m_temperatureCorrectionValid);
				// On the backup path every value is read regardless of capabilities. The
				// full-default value and the *Valid flag computed above are passed alongside the
				// serialized one, and MapPosition is evaluated eagerly here as well.
				ColumnValvePosition =
					FromSerEnum(MapPosition(srcMethod.ColumnValvePosition),
					            srcMethod.ColumnValvePositionSpecified,
					            ((ColumnCompMethod) FullDefault).ColumnValvePosition, m_columnValvePositionValid);
				FromSerObject(RightTemperatureControl, srcMethod.RightTemperatureControl, ((ColumnCompMethod) FullDefault).RightTemperatureControl, m_rightTemperatureControlValid);
				// The door value is passed with the full-default value and the valid flag rather
				// than with the serialized marker; that marker has already set
				// m_readyWhenFrontDoorOpenValid.
				ReadyWhenFrontDoorOpen = FromSerBool(srcMethod.ReadyWhenFrontDoorOpen, ((ColumnCompMethod)FullDefault).ReadyWhenFrontDoorOpen,
														 m_readyWhenFrontDoorOpenValid);
			}
		}

		/// <summary>
		/// Serializer framework helper methods. Copies the value of the current
		/// object to the provided serializer object.
		/// </summary>
		/// <param name="serObj"></param>
		protected override void OnCopyToSerializer(object serObj)
		{
			// Runs the base conversion first, then fills the serializer fields that belong to this
			// method.
			base.OnCopyToSerializer(serObj);
			Serializer.ColumnCompMethod dstMethod =
				(Serializer.ColumnCompMethod) serObj;

			// The correction and the right control are passed with their config-derived *Specified
			// flags, while the left control is always passed. How a false flag affects the output
			// is up to ToSerObject.
			dstMethod.TemperatureCorrection = ToSerObject<Serializer.TemperatureCorrectionType>(TemperatureCorrection,
			                                                                                    TemperatureCorrectionSpecified);

			dstMethod.LeftTemperatureControl = ToSerObject<LCSerializer.ColumnCompTemperatureControlType>(
				LeftTemperatureControl);
			dstMethod.RightTemperatureControl = ToSerObject<LCSerializer.ColumnCompTemperatureControlType>(
				RightTemperatureControl, RightTemperatureControlSpecified);
			// The valve's specified marker comes from the config-derived flag, not from
			// m_columnValvePositionValid. The value is mapped every time, so MapPosition throws
			// for a stored value outside the known members even when the position is not
			// specified.
			dstMethod.ColumnValvePositionSpecified =
				ColumnValvePositionSpecified;
			dstMethod.ColumnValvePosition = MapPosition(ColumnValvePosition);
			// Both the door marker and its value are written every time; the marker follows device
			// support.
			dstMethod.ReadyWhenFrontDoorOpenSpecified = ReadyWhenFrontDoorOpenSpecified;
			dstMethod.ReadyWhenFrontDoorOpen = ReadyWhenFrontDoorOpen;
		}


		/// <summary>
		/// Creates the timetable for a single data type. root must be a ColumnCompMethod, or the
		/// cast throws.
		/// </summary>
		protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root,
		                                                           MethodPart.DataType type)
		{
			return new ColumnCompTimetable((ColumnCompMethod) root, type);
		}

		/// <summary>
		/// Builds a timetable from four existing timetables, each of which must be a
		/// ColumnCompTimetable, mirroring the four-source ColumnCompMethod constructor.
		/// </summary>
		protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root,
		                                                           MethodBaseTypeTimetable lower,
		                                                           MethodBaseTypeTimetable upper,
		                                                           MethodBaseTypeTimetable fullDefault,
		                                                           MethodBaseTypeTimetable defaultData)
		{
			return new ColumnCompTimetable((ColumnCompMethod) root,
			                               (ColumnCompTimetable) lower,
			                               (ColumnCompTimetable) upper,
			                               (ColumnCompTimetable) fullDefault,
			                               (ColumnCompTimetable) defaultData);
		}

		#endregion
	}
}
