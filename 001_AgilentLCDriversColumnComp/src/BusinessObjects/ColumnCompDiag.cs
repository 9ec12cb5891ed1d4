/*
 * Diagnostic record of a column compartment that keeps two snapshots, one for run start and one
 * for run stop, each with a flag telling whether it holds data. NotifyRunStart and NotifyRunStop
 * set those flags. Reading from the serializer sets each flag from whether the serialized snapshot
 * is present. Writing hands each snapshot to ToSerObject together with its flag. When built with
 * default data, the snapshots take the matching default snapshots as their defaults.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using inSer = Agilent.LCDrivers.ColumnComp.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
	public sealed class ColumnCompDiag : LCDiagBaseType, IColumnCompDiag
	{
		#region Construction and destruction
		public ColumnCompDiag(ColumnCompConfig configuration)
			: base(configuration)
		{
			m_runStart = new RunStartStopType(this);
			m_runStop = new RunStartStopType(this);
			RegisterNestedObject(m_runStart);
			RegisterNestedObject(m_runStop);
		}

		/// <summary>
		/// defaultData must not be null, since its RunStart and RunStop are dereferenced here.
		/// </summary>
		public ColumnCompDiag(ColumnCompConfig configuration, ColumnCompDiag defaultData)
			: base(configuration, defaultData)
		{
			// The run records take their defaults from the default records, as RunStartStopType
			// reads a missing right temperature from its default.
			m_runStart = new RunStartStopType(this, defaultData.RunStart);
			m_runStop = new RunStartStopType(this, defaultData.RunStop);
			RegisterNestedObject(m_runStart);
			RegisterNestedObject(m_runStop);
		}


		#endregion

		#region Properties


		#region RunStart

		private readonly RunStartStopType m_runStart;

		public RunStartStopType RunStart
		{
			get { return m_runStart; }
		}

		IRunStartStop IColumnCompDiag.RunStart
		{
			get { return RunStart; }
		}

		/// <summary>
		/// Set by a run start or by a serialized RunStart being present; the setter raises
		/// PropertyChanged only on an actual change.
		/// </summary>
		private bool m_runStartValid;

		public bool RunStartSpecified
		{
			get { return m_runStartValid; }
			private set
			{
				if (m_runStartValid != value)
				{
					m_runStartValid = value;
					OnPropertyChanged("RunStartSpecified");
				}
			}
		}
		#endregion

		#region RunStop

		private readonly RunStartStopType m_runStop;


		public RunStartStopType RunStop
		{
			get { return this.m_runStop; }
		}

		IRunStartStop IColumnCompDiag.RunStop
		{
			get { return this.RunStop; }
		}

		private bool m_runStopValid;

		public bool RunStopSpecified
		{
			get { return m_runStopValid; }
			private set
			{
				if (m_runStopValid != value)
				{
					m_runStopValid = value;
					OnPropertyChanged("RunStopSpecified");
				}
			}
		}
		#endregion

		#endregion

		#region Public methods

		/// <summary>
		/// Clears the stop flag before setting the start flag, so a new run begins with only the
		/// start snapshot marked: after a finished run (both true), this leaves start true and stop
		/// false.
		/// </summary>
		public void NotifyRunStart()
		{
			RunStopSpecified = false;
			RunStartSpecified = true;
		}

		/// <summary>
		/// Leaves RunStartSpecified as it is, so a stop without an earlier start yields stop true
		/// and start false.
		/// </summary>
		public void NotifyRunStop()
		{
			RunStopSpecified = true;
		}
		#endregion

		#region Internal methods

		protected override object CreateSerializerObject()
		{
			return new inSer.ColumnCompDiag();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			var srcModel = (ColumnCompDiag)src;

			// Flags are copied before the snapshots, and the snapshots are copied whatever the
			// flags say.
			RunStartSpecified = srcModel.RunStartSpecified;
			RunStopSpecified = srcModel.RunStopSpecified;

			RunStart.CopyFrom(srcModel.RunStart);
			RunStop.CopyFrom(srcModel.RunStop);
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			var serModel = (inSer.ColumnCompDiag)serObj;

			// A snapshot missing from the serialized object marks it unspecified; FromSerObject
			// then gets that flag and the matching snapshot of Default, which must be a
			// ColumnCompDiag.
			RunStartSpecified = serModel.RunStart != null;
			RunStopSpecified = serModel.RunStop != null;

			FromSerObject(RunStart, serModel.RunStart, ((ColumnCompDiag)Default).RunStart, RunStartSpecified);
			FromSerObject(RunStop, serModel.RunStop, ((ColumnCompDiag)Default).RunStop, RunStopSpecified);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			var serModel = (inSer.ColumnCompDiag)serObj;

			// Each snapshot is passed with its flag, so an unspecified snapshot is handed over
			// marked as such.
			serModel.RunStart = ToSerObject<inSer.RunStartStopType>(RunStart, RunStartSpecified);
			serModel.RunStop = ToSerObject<inSer.RunStartStopType>(RunStop, RunStopSpecified);

		}
		#endregion

	}
}
