/*
 * Device capability of the column compartment. It holds two nested parts, the supported-capability
 * flags and the column resources, both created against the same capabilities root. It fills them
 * either from another instance or from the serializer's ColumnCompDeviceCapabilityType. External
 * contacts board support is fixed as false.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using inSer = Agilent.LCDrivers.ColumnComp.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	#region Public methods

	public sealed class ColumnCompDeviceCapabilityType : LCDeviceCapabilityBaseType, IColumnCompDeviceCapability
	{
		#region Construction and destruction

		internal ColumnCompDeviceCapabilityType(ColumnCompDeviceCapabilities root)
			: base(root)
		{
			// Both parts share this capability's root, and registering them makes them nested
			// objects of this capability.
			m_supportedColumnCompCapabilities = new SupportedColumnCompCapabilitiesType(root);
			m_columnResources = new ColumnResourcesType(root);
			RegisterNestedObject(m_supportedColumnCompCapabilities);
			RegisterNestedObject(m_columnResources);
		}
		/// <summary>
		/// Makes fresh instances of this type; the root must be a ColumnCompDeviceCapabilities or
		/// the cast throws InvalidCastException.
		/// </summary>
		protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
		{
			return new ColumnCompDeviceCapabilityType((ColumnCompDeviceCapabilities)root);
		}
		#endregion

		#region Properties
		private readonly SupportedColumnCompCapabilitiesType m_supportedColumnCompCapabilities;
		public SupportedColumnCompCapabilitiesType SupportedColumnCompCapabilities
		{
			get { return m_supportedColumnCompCapabilities; }
		}
		ISupportedColumnCompCapabilities IColumnCompDeviceCapability.SupportedColumnCompCapabilities
		{
			get { return SupportedColumnCompCapabilities; }
		}

		private readonly ColumnResourcesType m_columnResources;
		public ColumnResourcesType ColumnResources
		{
			get { return m_columnResources; }
		}

		public override bool IsExternalContactsBoardSupported
		{
			get { return false; }
		}
		#endregion

		#region Internal methods

		/// <summary>
		/// Copies base state first, then each nested part from the matching part of src, which must
		/// itself be a ColumnCompDeviceCapabilityType.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			var srcModel = (ColumnCompDeviceCapabilityType)src;

			SupportedColumnCompCapabilities.CopyFrom(srcModel.SupportedColumnCompCapabilities);
			ColumnResources.CopyFrom(srcModel.ColumnResources);
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			var serModel = (inSer.ColumnCompDeviceCapabilityType)serObj;

			// Unlike ColumnResources, the supported capabilities are read without a null check;
			// when the serialized ColumnResources is null, the resources keep their current
			// values.
			SupportedColumnCompCapabilities.FromSerializer(serModel.SupportedColumnCompCapabilities);
			// The ERMs also contain this object, that at this point is null, they don't support column drivers, 
			// but this check is placed here just for stability.
			if (null != serModel.ColumnResources)
			{
				ColumnResources.FromSerializer(serModel.ColumnResources);
			}
		}
		#endregion

	}

	#endregion


} /* Agilent.LCDrivers.ColumnComp.BusinessObjects */
