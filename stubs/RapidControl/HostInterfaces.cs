// Stand-in for the host program's driver interfaces (Agilent.RapidControl.ConfigInterfaces, .DataInterfaces, .ProcessInterfaces).
namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>How the host scales a trace view.</summary>
    public enum TraceViewScaleType
    {
        View_Normal
    }

    /// <summary>Description of a trace a driver can deliver.</summary>
    public interface IRCTraceInfo
    {
        string TraceName { get; }
        string YAxisTitle { get; }
        double YAxisMultiplier { get; }
        /// <summary>Seconds between two data points; 0 when not known.</summary>
        double SampleInterval { get; }
        int SignalIndex { get; }
    }

    public interface IRCChromTraceInfo : IRCTraceInfo { }
    public interface IRCAuxTraceInfo : IRCTraceInfo { }
    public interface IRCMonitorTraceInfo : IRCTraceInfo { }
    public interface IRCExpectedTraceInfo : IRCTraceInfo { }

    public interface IRCTraceRunInfoScaling
    {
        int TraceScaleType { get; }
        double TraceMinScaleRange { get; }
        double TraceMaxScaleRange { get; }
    }

    public interface IRCTraceRunInfoPostRunACQ
    {
        bool EnablePostRunACQ { get; }
        bool ClearData { get; }
    }

    /// <summary>What the host needs to record a trace during a run.</summary>
    public interface IRCTraceRunInfo
    {
        string TraceName { get; }
        string YAxisTitle { get; }
        double YAxisMult { get; }
        double RunTime { get; }
        bool AdjustRunTime { get; }
        double SampleFreq { get; }
        int SignalIndex { get; }
        string DeviceShortName { get; }
        string SignalID { get; }
        string DetectorPositionID { get; }
        IRCTraceRunInfoScaling TraceScaling { get; }
        IRCTraceRunInfoPostRunACQ TracePostRunACQ { get; }
    }

    public interface IRCChromTraceRunInfo : IRCTraceRunInfo { }
    public interface IRCAuxTraceRunInfo : IRCTraceRunInfo { }
}

namespace Agilent.RapidControl.ConfigInterfaces
{
    using Agilent.RapidControl.DataInterfaces;

    /// <summary>Options a driver sets for the host.</summary>
    public interface IRCConfigOptions
    {
        string UniqueStorageName { get; set; }
        bool HideExpectedTraceGraph { get; set; }
        bool EnablePDA { get; set; }
        bool EnableSEC { get; set; }
        bool SampleIdentification { get; set; }
    }

    /// <summary>Config settings in and out, also from an auto-configuration read-out.</summary>
    public interface IRCConfigIFAutoCFGBase
    {
        void GetConfigSettings(out string configSettings);
        void SetAutoConfigSettings(string autoConfigSettings);
    }

    public interface IRCConfigIFChromTrace
    {
        void GetChromTraceInfo(int traceNumber, out IRCChromTraceInfo traceConfig);
        int GetTotalNumberOfChromTraces();
    }

    public interface IRCConfigIFAuxTrace
    {
        void GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig);
        int GetTotalNumberOfAuxTraces();
    }

    public interface IRCConfigIFMonitorTrace
    {
        void GetMonitorTraceInfo(int traceNumber, out IRCMonitorTraceInfo traceConfig);
        int GetTotalNumberOfMonitorTraces();
    }

    public interface IRCConfigIFExpectedTrace
    {
        void GetExpectedTraceInfo(int traceNumber, out IRCExpectedTraceInfo traceConfig);
        int GetTotalNumberOfExpectedTraces();
    }

    /// <summary>The page the host shows after an auto-configuration: device information in, driver settings out.</summary>
    public interface IPostAutoConfigUIInterface
    {
        void GetDeviceInformation(out string[] deviceID, out string[] autoConfigSettings);
        void SetDeviceInformation(string[] deviceID, string[] autoConfigSettings);
        void ShowHelp();
        bool ValidateConfigSettings();
        string DialogTitle { get; }
    }
}

namespace Agilent.RapidControl.ProcessInterfaces
{
    using Agilent.RapidControl.DataInterfaces;

    public interface IRCProcessIFChromTrace
    {
        void GetChromTraceRunInfo(int traceNumber, out IRCChromTraceRunInfo traceInfo);
    }

    public interface IRCProcessIFAuxTrace
    {
        void GetAuxTraceRunInfo(int traceNumber, out IRCAuxTraceRunInfo traceInfo);
    }

    public interface IRCProcessIFExpectedTrace
    {
        bool GetExpectedTraceData(int traceNumber, out double[] dTime, out double[] dData);
        void GetExpectedTraceScaling(int traceNumber, out int scaleType, out double minScaleRange, out double maxScaleRange);
    }
}
