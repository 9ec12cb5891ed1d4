/*
 * Capability part holding one string, ColumnTagsDriverItems, filled only from another instance or
 * from the serializer's ColumnResourcesType through FromSerString; no serializer output is defined
 * here.
 */
using Agilent.DriverBase.DriverBaseBO;
using inSer = Agilent.LCDrivers.ColumnComp.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	public sealed class ColumnResourcesType : DeviceCapabilitiesPart
	{
		#region Construction and destruction
		public ColumnResourcesType(ColumnCompDeviceCapabilities root)
			: base(root)
		{
		}

		#endregion
		#region Properties
		private string m_columnTagsDriverItems;

		public string ColumnTagsDriverItems
		{
			get { return this.m_columnTagsDriverItems; }
			// Private setter, so the value changes only through the copy methods; PropertyChanged
			// fires only when the new string differs.
			private set
			{
				if (this.m_columnTagsDriverItems != value)
				{
					m_columnTagsDriverItems = value;
					OnPropertyChanged("ColumnTagsDriverItems");
				}
			}
		}
		#endregion

		#region Internal methods

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			var srcModel = (ColumnResourcesType)src;
			ColumnTagsDriverItems = srcModel.ColumnTagsDriverItems;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			var serModel = (inSer.ColumnResourcesType)serObj;
			// The serialized string passes through FromSerString before it is stored.
			ColumnTagsDriverItems = FromSerString(serModel.ColumnTagsDriverItems);
		}

		#endregion

	}

} /* Agilent.LCDrivers.ColumnComp.BusinessObjects */
