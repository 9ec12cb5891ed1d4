/*
 * Column compartment capability flags, read from the serializer or copied from another instance,
 * with two counts derived from them. Every flag's setter raises PropertyChanged only on change.
 * All setters except IsColumnSwitchingValveTagSupported's are private, so outside code changes the
 * flags only through the copy methods or that one public setter. The OnPropertyChanged override
 * chains notifications so that listeners of the derived counts hear about changes to the flags
 * those counts depend on. RunStartStopType listens to this object for changes in right temperature
 * support.
 */
using Agilent.DriverBase.DriverBaseBO;
using inSer = Agilent.LCDrivers.ColumnComp.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	public sealed class SupportedColumnCompCapabilitiesType : DeviceCapabilitiesPart, ISupportedColumnCompCapabilities
	{
		#region Construction and destruction
		public SupportedColumnCompCapabilitiesType(ColumnCompDeviceCapabilities root)
			: base(root)
		{
		}

		#endregion
		#region Properties
		private bool m_isRightTemperatureControlSupported;

		public bool IsRightTemperatureControlSupported
		{
			get { return m_isRightTemperatureControlSupported; }
			private set
			{
				if (m_isRightTemperatureControlSupported != value)
				{
					m_isRightTemperatureControlSupported = value;
					OnPropertyChanged("IsRightTemperatureControlSupported");
				}
			}
		}

		/// <summary>
		/// Always at least one temperature control; returns 2 when right temperature control is
		/// supported, otherwise 1.
		/// </summary>
		public int NumberOfTemperatureControlsSupported
		{
			get
			{
				if (!m_isRightTemperatureControlSupported)
					return 1;

				return 2;
			}
		}

		private bool m_isColumnSwitchingValveSupported;

		public bool IsColumnSwitchingValveSupported
		{
			get { return m_isColumnSwitchingValveSupported; }
			private set
			{
				if (m_isColumnSwitchingValveSupported != value)
				{
					m_isColumnSwitchingValveSupported = value;
					OnPropertyChanged("IsColumnSwitchingValveSupported");
				}
			}
		}

		private bool m_isNotReadyLimitSupported;

		public bool IsNotReadyLimitSupported
		{
			get { return m_isNotReadyLimitSupported; }
			private set
			{
				if (m_isNotReadyLimitSupported != value)
				{
					m_isNotReadyLimitSupported = value;
					OnPropertyChanged("IsNotReadyLimitSupported");
				}
			}
		}

		private bool m_isRemoteTemperatureControlSupported;

		public bool IsRemoteTemperatureControlSupported
		{
			get { return m_isRemoteTemperatureControlSupported; }
			private set
			{
				if (m_isRemoteTemperatureControlSupported != value)
				{
					m_isRemoteTemperatureControlSupported = value;
					OnPropertyChanged("IsRemoteTemperatureControlSupported");
				}
			}
		}

		private bool m_isTemperatureCorrectionSupported;

		public bool IsTemperatureCorrectionSupported
		{
			get { return m_isTemperatureCorrectionSupported; }
			private set
			{
				if (m_isTemperatureCorrectionSupported != value)
				{
					m_isTemperatureCorrectionSupported = value;
					OnPropertyChanged("IsTemperatureCorrectionSupported");
				}
			}
		}

		private bool m_isCoolingSupported;

		public bool IsCoolingSupported
		{
			get { return m_isCoolingSupported; }
			private set
			{
				if (m_isCoolingSupported != value)
				{
					m_isCoolingSupported = value;
					OnPropertyChanged("IsCoolingSupported");
				}
			}
		}

		private bool m_isColumnIdTagSupported;

		public bool IsColumnIdTagSupported
		{
			get { return m_isColumnIdTagSupported; }
			private set
			{
				if (m_isColumnIdTagSupported != value)
				{
					m_isColumnIdTagSupported = value;
					OnPropertyChanged("IsColumnIdTagSupported");
				}
			}
		}

		/// <summary>
		/// Zero without column ID tag support, otherwise one tag per temperature control: tags plus
		/// right control gives 2, tags alone gives 1.
		/// </summary>
		public int NumberOfColumnIdTagsSupported
		{
			get
			{
				if (!m_isColumnIdTagSupported)
					return 0;
				return NumberOfTemperatureControlsSupported;
			}
		}

		private bool m_isColumnSwitchingValveTagSupported;

		/// <summary>
		/// Unlike the other flags, this setter is public, so this flag can also change outside the
		/// copy methods.
		/// </summary>
		public bool IsColumnSwitchingValveTagSupported
		{
			get { return m_isColumnSwitchingValveTagSupported; }
			set
			{
				if (m_isColumnSwitchingValveTagSupported != value)
				{
					m_isColumnSwitchingValveTagSupported = value;
					OnPropertyChanged("IsColumnSwitchingValveTagSupported");
				}
			}
		}

		private bool m_isDoorStatusCheckSupported;

		public bool IsDoorStatusCheckSupported
		{
			get { return m_isDoorStatusCheckSupported; }
			private set
			{
				if (m_isDoorStatusCheckSupported != value)
				{
					m_isDoorStatusCheckSupported = value;
					OnPropertyChanged("IsDoorStatusCheckSupported");
				}
			}
		}

		private bool m_isPressureClusterPartnerSupported;
		public bool IsPressureClusterPartnerSupported
		{
			get { return m_isPressureClusterPartnerSupported; }
			private set
			{
				if (m_isPressureClusterPartnerSupported != value)
				{
					m_isPressureClusterPartnerSupported = value;
					OnPropertyChanged("IsPressureClusterPartnerSupported");
				}
			}
		}

		/// <summary>
		/// Trace: setting IsRightTemperatureControlSupported raises its own change, then
		/// recursively NumberOfTemperatureControlsSupported, whose case raises
		/// NumberOfColumnIdTagsSupported; that name has no case, so the recursion stops. The base
		/// call comes first, so listeners see each flag change before the derived ones. Derived
		/// notifications fire even when the count is unchanged, for example
		/// NumberOfColumnIdTagsSupported stays 0 while tags are unsupported.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			switch (propertyName)
			{
				case "IsRightTemperatureControlSupported":
					OnPropertyChanged("NumberOfTemperatureControlsSupported");
					break;
				case "NumberOfTemperatureControlsSupported":
				case "IsColumnIdTagSupported":
					OnPropertyChanged("NumberOfColumnIdTagsSupported");
					break;
			}
		}

		#endregion

		/// <summary>
		/// Each flag goes through its setter, so every change fires its notification chain as it is
		/// applied; because right support is copied before column ID tags,
		/// NumberOfColumnIdTagsSupported can be announced twice in one copy.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			var srcModel = (SupportedColumnCompCapabilitiesType)src;
			IsRightTemperatureControlSupported = srcModel.IsRightTemperatureControlSupported;
			IsColumnSwitchingValveSupported = srcModel.IsColumnSwitchingValveSupported;
			IsNotReadyLimitSupported = srcModel.IsNotReadyLimitSupported;
			IsRemoteTemperatureControlSupported = srcModel.IsRemoteTemperatureControlSupported;
			IsTemperatureCorrectionSupported = srcModel.IsTemperatureCorrectionSupported;
			IsCoolingSupported = srcModel.IsCoolingSupported;
			IsColumnIdTagSupported = srcModel.IsColumnIdTagSupported;
			IsColumnSwitchingValveTagSupported = srcModel.IsColumnSwitchingValveTagSupported;
			IsDoorStatusCheckSupported = srcModel.IsDoorStatusCheckSupported;
			IsPressureClusterPartnerSupported = srcModel.IsPressureClusterPartnerSupported;
		}

		/// <summary>
		/// Same order as OnCopyFrom, with each serialized value passed through FromSerBool before
		/// it is set.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			var serModel = (inSer.SupportedColumnCompCapabilitiesType)serObj;
			IsRightTemperatureControlSupported = FromSerBool(serModel.IsRightTemperatureControlSupported);
			IsColumnSwitchingValveSupported = FromSerBool(serModel.IsColumnSwitchingValveSupported);
			IsNotReadyLimitSupported = FromSerBool(serModel.IsNotReadyLimitSupported);
			IsRemoteTemperatureControlSupported = FromSerBool(serModel.IsRemoteTemperatureControlSupported);
			IsTemperatureCorrectionSupported = FromSerBool(serModel.IsTemperatureCorrectionSupported);
			IsCoolingSupported = FromSerBool(serModel.IsCoolingSupported);
			IsColumnIdTagSupported = FromSerBool(serModel.IsColumnIdTagSupported);
			IsColumnSwitchingValveTagSupported = FromSerBool(serModel.IsColumnSwitchingValveTagSupported);
			IsDoorStatusCheckSupported = FromSerBool(serModel.IsDoorStatusCheckSupported);
			IsPressureClusterPartnerSupported = FromSerBool(serModel.IsPressureClusterPartnerSupported);
		}

	}

} /* Agilent.LCDrivers.ColumnComp.BusinessObjects */
