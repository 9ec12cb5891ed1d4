/*
 * Valve position entry of a run snapshot: a number and a description, copied from another
 * instance, read from the serializer's PositionType and written back to it.
 */
using Agilent.DriverBase.DriverBaseBO;
using inSer = Agilent.LCDrivers.ColumnComp.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	#region Public methods

	public sealed class ValvePositionType: DiagPart, IValvePositionDiag
	{
		#region Construction and destruction
		public ValvePositionType(ColumnCompDiag root)
			: base(root)
		{

		}

		/// <summary>
		/// defaultData is handed to DiagPart as this entry's default record.
		/// </summary>
		public ValvePositionType(ColumnCompDiag root, ValvePositionType defaultData)
			: base(root, defaultData)
		{

		}

		#endregion
		#region Properties

		private int m_number;
		public int Number
		{
			get { return m_number; }
			set
			{
				if (m_number != value)
				{
					m_number = value;
					OnPropertyChanged("Number");
				}
			}
		}

		private string m_description;
		public string Description
		{
			get { return m_description; }
			set
			{
				if (m_description != value)
				{
					m_description = value;
					OnPropertyChanged("Description");
				}
			}
		}

		#endregion

		#region Internal methods

		/// <summary>
		/// The serializer object made here is a PositionType, matching the casts in the serializer
		/// methods below.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new inSer.PositionType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			var srcModel = (ValvePositionType)src;

			Number = srcModel.Number;
			Description = srcModel.Description;
		}

		/// <summary>
		/// Number is read through FromSerInt and Description through FromSerString.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			var serModel = (inSer.PositionType)serObj;
			Number = FromSerInt(serModel.Number); 
            Description = FromSerString(serModel.Description);
		}

		/// <summary>
		/// The number is written directly, while the description goes through ToSerString.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			var serModel = (inSer.PositionType)serObj;
			serModel.Number = Number;
			serModel.Description = ToSerString(Description);
		}

		#endregion
	}

	#endregion

}
