using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>
    /// Base of the editors the classic timetable shows for one timetable entry (TTFlow, TTHighPressureLimit,
    /// TTSolventComposition, TTExternalContacts). The timetable control creates an editor with the entry and its grid;
    /// the grid shows the edited entry again when the editor is hidden.
    /// </summary>
    public class PumpValveClusterTTBase : ParameterEditorControl
    {
        private readonly TimeTableEntryBaseType m_entry;

        public PumpValveClusterTTBase(TimeTableEntryBaseType entry, UltraGrid timeTableUltraGrid)
            : base(timeTableUltraGrid)
        {
            m_entry = entry;
        }

        /// <summary>The edited timetable entry.</summary>
        protected TimeTableEntryBaseType Entry
        {
            get { return m_entry; }
        }

        /// <summary>The method the entry belongs to.</summary>
        protected PumpValveClusterMethod Method
        {
            get { return m_entry == null ? null : m_entry.Root as PumpValveClusterMethod; }
        }

        /// <summary>
        /// What the pump of the method's configuration can do (number of channels and drives, options). Without a
        /// method (or its configuration) the capabilities of no pump: no channels, nothing supported.
        /// </summary>
        protected SupportedPumpCapabilitiesType DeviceCapability
        {
            get
            {
                PumpValveClusterMethod method = Method;
                PumpValveClusterConfig config = method == null ? null : method.Configuration;
                return config != null ? config.SupportedPumpCapabilities : new SupportedPumpCapabilitiesType();
            }
        }

        /// <summary>A binding source over the entry; its error provider shows the entry's validation errors.</summary>
        protected BindingSource CreateBindingSource(TimeTableEntryBaseType entry)
        {
            return base.CreateBindingSource((object)entry);
        }
    }
}
