// Stand-in for the RapidControl trace data helpers (Agilent.LCDrivers.RapidControl.DataHelper): the run info a driver hands to the host for a trace.
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.LCDrivers.RapidControl.DataHelper
{
    /// <summary>Scaling of a trace view.</summary>
    public class TraceRunInfoScaling : IRCTraceRunInfoScaling
    {
        public int TraceScaleType { get; set; }
        public double TraceMinScaleRange { get; set; }
        public double TraceMaxScaleRange { get; set; }
    }

    /// <summary>Acquisition after the run.</summary>
    public class TraceRunInfoPostRunACQHelper : IRCTraceRunInfoPostRunACQ
    {
        public bool EnablePostRunACQ { get; set; }
        public bool ClearData { get; set; }
    }

    /// <summary>Run info of an auxiliary trace, filled by the driver's process interface.</summary>
    public class AuxTraceRunInfoHelper : IRCAuxTraceRunInfo
    {
        public string TraceName { get; set; }
        public string YAxisTitle { get; set; }
        public double YAxisMult { get; set; }
        public double RunTime { get; set; }
        public bool AdjustRunTime { get; set; }
        public double SampleFreq { get; set; }
        public int SignalIndex { get; set; }
        public string DeviceShortName { get; set; }
        public string SignalID { get; set; }
        public string DetectorPositionID { get; set; }
        public TraceRunInfoScaling Scaling { get; set; }
        public TraceRunInfoPostRunACQHelper PostRunACQ { get; set; }

        IRCTraceRunInfoScaling IRCTraceRunInfo.TraceScaling { get { return Scaling; } }
        IRCTraceRunInfoPostRunACQ IRCTraceRunInfo.TracePostRunACQ { get { return PostRunACQ; } }
    }
}
