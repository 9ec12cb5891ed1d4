/*
 * Snapshot of column compartment temperatures and valve position, taken at run start or stop. Left
 * and right temperatures are stored values. Whether the right one is specified is read live from
 * the device capability's IsRightTemperatureControlSupported, and changes there are relayed as a
 * RightTemperatureSpecified change. The unit, format and input-mask strings travel only through
 * OnCopyFrom; the serializer methods handle just the temperatures and the valve position.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using inSer = Agilent.LCDrivers.ColumnComp.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	#region Public methods

	public sealed class RunStartStopType : DiagPart, IRunStartStop
	{
		#region Construction and destruction
		/// <summary>
		/// Root.Configuration must be a ColumnCompConfig whose DeviceCapability already exists,
		/// because the handler is attached during construction; the valve position shares this
		/// snapshot's root diag.
		/// </summary>
		public RunStartStopType(ColumnCompDiag root)
			: base(root)
		{
			((ColumnCompConfig)Root.Configuration).DeviceCapability.SupportedColumnCompCapabilities.PropertyChanged
				+= SupportedColumnCompCapabilities_PropertyChanged;
			m_valvePosition = new ValvePositionType(root);
			RegisterNestedObject(m_valvePosition);
		}

		/// <summary>
		/// Same as the first constructor, except that the valve position takes defaultData's valve
		/// position as its default, so defaultData must not be null.
		/// </summary>
		public RunStartStopType(ColumnCompDiag root, RunStartStopType defaultData)
			: base(root, defaultData)
		{
			((ColumnCompConfig)Root.Configuration).DeviceCapability.SupportedColumnCompCapabilities.PropertyChanged
				+= SupportedColumnCompCapabilities_PropertyChanged;
			m_valvePosition = new ValvePositionType(root, defaultData.ValvePosition);
			RegisterNestedObject(m_valvePosition);
		}

		#endregion

		#region Properties
		IValvePositionDiag IRunStartStop.ValvePosition { get { return ValvePosition; } }
		private readonly ValvePositionType m_valvePosition;
		public ValvePositionType ValvePosition
		{
			get { return m_valvePosition; }
		}

		private double leftTemperatureField;
		public double LeftTemperature
		{
			get { return this.leftTemperatureField; }
			set
			{
				if (this.leftTemperatureField != value)
				{
					this.leftTemperatureField = value;
					this.OnPropertyChanged("LeftTemperature");
				}
			}
		}

		private double rightTemperatureField;

		public double RightTemperature
		{
			get { return this.rightTemperatureField; }
			set
			{
				if ((this.rightTemperatureField != value))
				{
					this.rightTemperatureField = value;
					this.OnPropertyChanged("RightTemperature");

				}
			}
		}

		/// <summary>
		/// Has no backing field: the value follows the device capability, so it can change when
		/// capabilities are reloaded without this snapshot being touched.
		/// </summary>
		public bool RightTemperatureSpecified
		{
			get { return ((ColumnCompConfig)Root.Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported; }
		}

		private string leftTemperature_UnitField;

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string LeftTemperature_Unit
		{
			get { return this.leftTemperature_UnitField; }
			set
			{
				if (this.leftTemperature_UnitField != value)
				{
					this.leftTemperature_UnitField = value;
					this.OnPropertyChanged("LeftTemperature_Unit");
				}
			}
		}

		private string leftTemperature_FormatStringField;

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string LeftTemperature_FormatString
		{
			get { return this.leftTemperature_FormatStringField; }
			set
			{
				if (this.leftTemperature_FormatStringField != value)
				{
					this.leftTemperature_FormatStringField = value;
					this.OnPropertyChanged("LeftTemperature_FormatString");
				}
			}
		}

		private string leftTemperature_InputMaskField;

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string LeftTemperature_InputMask
		{
			get { return this.leftTemperature_InputMaskField; }
			set
			{
				if (this.leftTemperature_InputMaskField != value)
				{
					this.leftTemperature_InputMaskField = value;
					this.OnPropertyChanged("LeftTemperature_InputMask");
				}
			}
		}

		private string rightTemperature_UnitField;

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string RightTemperature_Unit
		{
			get { return this.rightTemperature_UnitField; }
			set
			{
				if (this.rightTemperature_UnitField != value)
				{
					this.rightTemperature_UnitField = value;
					this.OnPropertyChanged("RightTemperature_Unit");
				}
			}
		}

		private string rightTemperature_FormatStringField;

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string RightTemperature_FormatString
		{
			get { return this.rightTemperature_FormatStringField; }
			set
			{
				if (this.rightTemperature_FormatStringField != value)
				{
					this.rightTemperature_FormatStringField = value;
					this.OnPropertyChanged("RightTemperature_FormatString");
				}
			}
		}

		private string rightTemperature_InputMaskField;

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string RightTemperature_InputMask
		{
			get { return this.rightTemperature_InputMaskField; }
			set
			{
				if (this.rightTemperature_InputMaskField != value)
				{
					this.rightTemperature_InputMaskField = value;
					this.OnPropertyChanged("RightTemperature_InputMask");
				}
			}
		}
		#endregion
		#endregion

		#region Internal methods

		/// <summary>
		/// Only IsRightTemperatureControlSupported matters here; every other capability change is
		/// ignored.
		/// </summary>
		void SupportedColumnCompCapabilities_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "IsRightTemperatureControlSupported":
					OnPropertyChanged("RightTemperatureSpecified");
					break;
			}
		}

		protected override object CreateSerializerObject()
		{
			return new inSer.RunStartStopType();
		}

		/// <summary>
		/// Copies every stored value, including the unit, format and mask strings, then the valve
		/// position; RightTemperatureSpecified is not copied because it is derived.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			var srcModel = (RunStartStopType)src;
			LeftTemperature = srcModel.LeftTemperature;
			LeftTemperature_Unit = srcModel.LeftTemperature_Unit;
			LeftTemperature_FormatString = srcModel.LeftTemperature_FormatString;
			LeftTemperature_InputMask = srcModel.LeftTemperature_InputMask;
			RightTemperature = srcModel.RightTemperature;
			RightTemperature_Unit = srcModel.RightTemperature_Unit;
			RightTemperature_FormatString = srcModel.RightTemperature_FormatString;
			RightTemperature_InputMask = srcModel.RightTemperature_InputMask;
			ValvePosition.CopyFrom(srcModel.ValvePosition);
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			var serModel = (inSer.RunStartStopType)serObj;
			// Left temperature is read unconditionally. The right one is given the serialized
			// flag, the default snapshot's RightTemperature and the current capability flag, so
			// the result can depend on whether the file carried a value and whether the device
			// supports right temperature control.
			LeftTemperature = FromSerDouble(serModel.LeftTemperature);
			RightTemperature = FromSerDouble(serModel.RightTemperature, 
				serModel.RightTemperatureSpecified, ((RunStartStopType)Default).RightTemperature, RightTemperatureSpecified);
			FromSerObject(ValvePosition, serModel.ValvePosition);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			var serModel = (inSer.RunStartStopType)serObj;
			serModel.LeftTemperature = LeftTemperature;
			serModel.RightTemperature = RightTemperature;
			// The written flag comes from the capability, not from whether a right temperature was
			// ever set.
			serModel.RightTemperatureSpecified = RightTemperatureSpecified;
			serModel.ValvePosition = ToSerObject<inSer.PositionType>(ValvePosition);

		}
		#endregion

	}
}
