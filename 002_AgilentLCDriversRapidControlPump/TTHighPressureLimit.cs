using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>Editor of a "change max. pressure limit" timetable entry (ChangePressureType): the new high pressure limit, in bar as the entry holds it.</summary>
    public class TTHighPressureLimit : PumpValveClusterTTBase
    {
        public TTHighPressureLimit(Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid timeTableUltraGrid)
            : base(entry, timeTableUltraGrid)
        {
            AgtNumericEditor editor = InitializeSingleValueEditor("HighPressureLimit", TimeTableResources.String_TableHeader_HighPressureLimit, 110, 10D, "nnnn", "bar",
                "LC_PumpsValveCluster_Method_TTChangeHighPressureLimit.htm", out _);

            // The entry keeps its limit in bar (its parameter text says so too), so the editor shows bar.
            BindingSource source = CreateBindingSource(entry);
            editor.DataBindings.Add("Value", source, "HighPressureLimit", true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
