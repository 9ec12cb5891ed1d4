using System.Windows.Forms;
using Infragistics.Win.Misc;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>Editor of a "change flow" timetable entry (ChangeFlowType): the new flow in the entry's unit.</summary>
    public class TTFlow : PumpValveClusterTTBase
    {
        public TTFlow(Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid timeTableUltraGrid)
            : base(entry, timeTableUltraGrid)
        {
            UltraLabel unitLabel;
            AgtNumericEditor editor = InitializeSingleValueEditor("Flow", TimeTableResources.String_TableHeader_Flow, 90, 0.1D, "nn.nnn", DriverResources.String_FlowUnit_mlmin,
                "LC_PumpsValveCluster_Method_TTChangeFlow.htm", out unitLabel);

            // The mask comes first, so the value is shown with the entry's digits from the start.
            BindingSource source = CreateBindingSource(entry);
            editor.DataBindings.Add("MaskInput", source, "Flow_InputMask", true, DataSourceUpdateMode.Never);
            editor.DataBindings.Add("Value", source, "Flow", true, DataSourceUpdateMode.OnPropertyChanged);
            unitLabel.DataBindings.Add("Text", source, "Flow_Unit", true, DataSourceUpdateMode.Never);
        }
    }
}
