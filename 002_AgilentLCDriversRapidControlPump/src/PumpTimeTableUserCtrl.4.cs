/*
 * Sets up the Infragistics grid timeTable for its "PumpTimeTableRow" band, whose columns are
 * looked up by the property names of the bound row objects, so the band and every named column
 * must already exist when InitGrid runs. InitGrid first chooses which properties appear as
 * columns. It then sets captions, editor styles, number formats, sorting, empty-cell handling,
 * alignment and editability for those columns, and ends with grid-wide rules for what users may
 * resize, move or select. The raw Flow and HighPressureLimit columns are hidden and every later
 * setting goes to their *_DisplayValue columns, so edits of those two values pass through the
 * display properties of the row object.
 */
using System;
using System.Windows.Forms;

using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.PumpValveCluster.ModuleAccess;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Drawing;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;


namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
	/// <summary>
	/// This class represents the Time Table UI
	/// </summary>
	public partial class PumpTimeTableUserCtrl : CommonBaseControl
	{
		#region Inner functions
		/// <summary>
		/// Makes some initializations on the grid
		/// </summary>
		void InitGrid()
		{
			#region Displays columns and visibility
			//display all columns
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].ColHeaderLines = 2;
			// Setting Hidden = false on each user-facing column makes the shown set explicit,
			// whatever the grid's default visibility is; each name must match a property of the
			// bound row type exactly, because the lookup is by string key and a renamed property
			// no longer matches.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].Hidden = false;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Hidden = false;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Hidden = false;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Hidden = false;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Hidden = false;
			// CurveType is shown here and later gets the only drop-down editor and the only
			// whole-number format.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].Hidden = false;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].Hidden = false;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].Hidden = false;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].Hidden = false;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].Hidden = false;
			// Only the display form of the flow is shown; the captions, format, mask, null
			// handling and alignment below all target Flow_DisplayValue, so a change to how flow
			// is presented belongs on that column and not on Flow.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].Hidden = false;
			// Same pairing as for flow: the stored pressure-limit value stays bound but hidden,
			// and users see and edit HighPressureLimit_DisplayValue.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].Hidden = false;
			// The four contact columns get only a caption, a check-box style and disabled sorting
			// further down; no format, null handling or alignment is set for them.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactA"].Hidden = false;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactB"].Hidden = false;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactC"].Hidden = false;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactD"].Hidden = false;
			//hide the rest
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ObjectID"].Hidden = true;
			// From here on, the other properties of the row object (Contains* and Change*ObjectID
			// entries, their *Specified partners, and the IsFixed, Error, Modified and IsEmpty
			// values) stay in the band but are hidden, so a new property added to the row type
			// needs its own line here to stay out of view.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsTimeValue"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsSolventValues"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsCurveType"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsQuickMixSolventValues"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsFlowValue"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsHighPressureLimitValue"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactAValue"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactBValue"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactCValue"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactDValue"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["IsFixed"].Hidden = true;
			// The Error property is not shown as a column; the grid setting near the end of this
			// method displays row and cell errors through the data-error mechanism instead.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Error"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeSolventObjectID"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeQuickMixSolventObjectID"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeFlowObjectID"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeHighPressureLimitObjectID"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeContactAObjectID"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeContactBObjectID"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeContactCObjectID"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeContactDObjectID"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeSolventObjectIDSpecified"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeQuickMixSolventObjectIDSpecified"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeFlowObjectIDSpecified"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeHighPressureLimitObjectIDSpecified"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeContactAObjectIDSpecified"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeContactBObjectIDSpecified"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeContactCObjectIDSpecified"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeContactDObjectIDSpecified"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Modified"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["IsEmpty"].Hidden = true;
			// The *Specified columns pair with each percentage and with the curve type; hiding
			// them leaves only the values themselves visible.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentASpecified"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentBSpecified"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentCSpecified"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentDSpecified"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveTypeSpecified"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1Specified"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2Specified"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3Specified"].Hidden = true;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4Specified"].Hidden = true;
			#endregion
			
			#region displayed texts
			// Each caption is built by passing String_NotAvailable as the single argument to that
			// column's header template, so a {0} placeholder in the template receives that text, a
			// template without placeholders is shown unchanged, and a template that refers to {1}
			// or higher makes string.Format throw a FormatException.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].Header.Caption = string.Format(TimeTableResources.String_TableHeader_Time, TimeTableResources.String_NotAvailable);
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Header.Caption = string.Format(TimeTableResources.String_TableHeader_PercentA, TimeTableResources.String_NotAvailable);
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Header.Caption = string.Format(TimeTableResources.String_TableHeader_PercentB, TimeTableResources.String_NotAvailable);
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Header.Caption = string.Format(TimeTableResources.String_TableHeader_PercentC, TimeTableResources.String_NotAvailable);
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Header.Caption = string.Format(TimeTableResources.String_TableHeader_PercentD, TimeTableResources.String_NotAvailable);
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].Header.Caption = string.Format(TimeTableResources.String_TableHeader_CurveType, TimeTableResources.String_NotAvailable);
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].Header.Caption = string.Format(TimeTableResources.String_TableHeader_PercentSolvent1, TimeTableResources.String_NotAvailable);
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].Header.Caption = string.Format(TimeTableResources.String_TableHeader_PercentSolvent2, TimeTableResources.String_NotAvailable);
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].Header.Caption = string.Format(TimeTableResources.String_TableHeader_PercentSolvent3, TimeTableResources.String_NotAvailable);
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].Header.Caption = string.Format(TimeTableResources.String_TableHeader_PercentSolvent4, TimeTableResources.String_NotAvailable);
			// The flow and pressure-limit captions are put on the display columns, because the raw
			// Flow and HighPressureLimit columns are hidden.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].Header.Caption = string.Format(TimeTableResources.String_TableHeader_Flow, TimeTableResources.String_NotAvailable);
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].Header.Caption = string.Format(TimeTableResources.String_TableHeader_HighPressureLimit, TimeTableResources.String_NotAvailable);
			// Contact captions are taken from the resources as they are, without string.Format, so
			// any braces in them appear literally.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactA"].Header.Caption = TimeTableResources.String_TableHeader_ContactA;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactB"].Header.Caption = TimeTableResources.String_TableHeader_ContactB;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactC"].Header.Caption = TimeTableResources.String_TableHeader_ContactC;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactD"].Header.Caption = TimeTableResources.String_TableHeader_ContactD;
			#endregion

			#region Cell types
			// The Edit style gives a text editor to Time and to every numeric column below, so
			// their values are typed and then parsed into the bound property.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
			// DropDownList lets the user only pick an entry from the list and not type free text
			// into CurveType.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
			// The contacts are check boxes that switch state with a click; this is the only editor
			// the contact columns get.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactB"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactC"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			#endregion

			#region Formats
			// The custom numeric format "##0.00" always shows at least one integer digit and
			// exactly two decimals: 5 shows as "5.00", 0.257 as "0.26", and 1234.5 as "1234.50",
			// because leading # placeholders never cut off integer digits.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].Format = "##0.00";
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Format = "##0.00";
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Format = "##0.00";
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Format = "##0.00";
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Format = "##0.00";
			// "####0" shows CurveType as a whole number with no decimal part, for example 3 as
			// "3".
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].Format = "####0";
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].Format = "##0.00";
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].Format = "##0.00";
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].Format = "##0.00";
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].Format = "##0.00";
			// "#0.000" gives the flow three decimals, for example 0.5 as "0.500" and 12.3456 as
			// "12.346"; this matches the three fractional positions of the input mask set further
			// down.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].Format = "#0.000";
			// "####0.00" shows the pressure limit with two decimals, for example 400 as "400.00".
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].Format = "####0.00";
			#endregion

			#region Sorting
			// Time alone is set to SortIndicator.None, which shows no sort arrow, while every
			// other shown column is Disabled and cannot be sorted from its header; header clicks
			// are set to select further down.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.None;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactA"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactB"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactC"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactD"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			#endregion

			#region Allow empty cells
			// Nullable.Nothing makes an emptied cell write null to the bound property, so each of
			// these properties must accept null, or clearing the cell fails when the value is
			// committed.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			#endregion

			#region Nulltexts
			// When a cell's value is null, the grid shows String_EmptyCell in place of a blank
			// cell; the contact check boxes have no null text.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].NullText = TimeTableResources.String_EmptyCell;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].NullText = TimeTableResources.String_EmptyCell;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].NullText = TimeTableResources.String_EmptyCell;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].NullText = TimeTableResources.String_EmptyCell;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].NullText = TimeTableResources.String_EmptyCell;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].NullText = TimeTableResources.String_EmptyCell;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].NullText = TimeTableResources.String_EmptyCell;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].NullText = TimeTableResources.String_EmptyCell;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].NullText = TimeTableResources.String_EmptyCell;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].NullText = TimeTableResources.String_EmptyCell;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].NullText = TimeTableResources.String_EmptyCell;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].NullText = TimeTableResources.String_EmptyCell;
			#endregion

			#region Horizontal alignment of cells
			// Every cell in a column uses the same fixed number of decimals, so right alignment
			// puts the decimal separators of that column in one vertical line, which keeps the
			// rows easy to compare.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
			#endregion

			#region Cell activations
			// PercentA and PercentSolvent1 are disabled, so users can neither focus nor edit them;
			// their shown values change only when the bound row objects change.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			#endregion

			#region Cell appearances
			// The light-gray background marks the two disabled columns so that users can see they
			// are not editable.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].CellAppearance.BackColor = Color.LightGray;
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].CellAppearance.BackColor = Color.LightGray;
			#endregion

			#region Maked inputs
			// The mask "nn.nnn" allows two integer and three fractional digit positions, so the
			// editor rejects flow values above 99.999 even though the display format "#0.000"
			// could show more integer digits.
			timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].MaskInput = "nn.nnn";
			#endregion

			// RowsAndCells lets the grid read error information from the row objects and mark
			// errors on whole rows and on single cells; this is how the hidden Error column's
			// content reaches the user.
			timeTable.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			// Users cannot drag columns wider or narrower, so the widths set for the columns stay
			// as they are.
			timeTable.DisplayLayout.Override.AllowColSizing = AllowColSizing.None;
			// With column moving and swapping turned off, the column order set by the band stays
			// fixed for the user.
			timeTable.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			timeTable.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			timeTable.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
			// A header click selects the column rather than sorting it, which fits the sort
			// settings above.
			timeTable.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
			// Fixed row sizing keeps every row at one height and stops users from resizing rows.
			timeTable.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
			// Multi-cell operations such as copying, pasting or clearing several cells at once are
			// turned off, so every change goes through a single cell's editor and that cell's
			// mask, null handling and error display.
			timeTable.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.None;
		}
		#endregion
	}
}
