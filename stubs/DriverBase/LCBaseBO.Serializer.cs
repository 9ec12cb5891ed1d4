// Stand-in for the driver framework's serializer DTOs (Agilent.LCDrivers.LCBaseBO.Serializer): the members the generated serializers read and write.
namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    public class AutomaticTurnOnType
    {
        public bool TurnOn { get; set; }
        public System.DateTime DateTime { get; set; }
    }

    public class ChangeExternalContacts : global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType
    {
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Contact { get; set; }
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum ContactState { get; set; }
    }

    public class ColumnCompNotReadyLimitType
    {
        public bool NotReadyLimitOn { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool NotReadyLimitValueSpecified { get; set; }
        public double NotReadyLimitValue { get; set; }
    }

    public class ColumnCompTemperatureControlType
    {
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum TemperatureControlMode { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool TemperatureSpecified { get; set; }
        public double Temperature { get; set; }
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType NotReadyLimit { get; set; }
    }

    public class ConnectionInfoType
    {
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum ConnectionType { get; set; }
        public string Hostname { get; set; }
        public string IPAddress { get; set; }
    }

    public class DeviceSettingsBaseType
    {
        public string schemaVersion { get; set; }
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType AutomaticTurnOn { get; set; }
    }

    public class EMFStatusType
    {
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum EMFState { get; set; }
        public string EMFStateDescription { get; set; }
    }

    public class LCCapabilitiesBaseType : global::Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType
    {
        public System.Collections.Generic.List<int> EMFEvents { get; set; }
    }

    public class LCConfigBaseType : global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType
    {
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType ConnectionInfo { get; set; }
        public string FirmwareRevision { get; set; }
        public string FirmwareRevisionOfHostedModule { get; set; }
    }

    public class LCDeviceCapabilityBaseType : global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType
    {
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum FirmwarePlatform { get; set; }
        public string MinimumRequiredFirmwareRevision { get; set; }
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum DeviceSeries { get; set; }
    }

    public class LCDeviceType
    {
        public string ModuleType { get; set; }
        public string SerialNumber { get; set; }
    }

    public class LCDiagBaseType : global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType
    {
    }

    public class LCMethodBaseType : global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType
    {
        public string ModuleOptions { get; set; }
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams StopTime { get; set; }
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams PostTime { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool MainSpecified { get; set; }
        public int Main { get; set; }
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts ExtContacts { get; set; }
    }

    public class LCMethodBaseTypeExtContacts
    {
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Contact1 { get; set; }
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Contact2 { get; set; }
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Contact3 { get; set; }
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Contact4 { get; set; }
    }

    public class LCSelectedDeviceType : global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType
    {
        public bool IsSelected { get; set; }
    }

    public class LCStatusBaseType : global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType
    {
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates NotReadyState { get; set; }
        public int NotReadyType { get; set; }
        public string NotReadyText { get; set; }
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates ErrorState { get; set; }
        public string ErrorText { get; set; }
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates RunState { get; set; }
        public double Runtime { get; set; }
        public double Posttime { get; set; }
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates ConnectionState { get; set; }
        public string ConnectionStateText { get; set; }
        public double MethodRuntime { get; set; }
        public double MethodPosttime { get; set; }
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum AcquisitionJobState { get; set; }
        public int NotifyOnAccessRightsChanged { get; set; }
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType EMFStatus { get; set; }
        public string FirmwareVersion { get; set; }
        public bool ErrorMethodDefined { get; set; }
        public bool ErrorMethodSupported { get; set; }
    }

    public class LCValveTagInfoType
    {
        public string Id { get; set; }
        public string SerialNumber { get; set; }
        public int NumberOfPorts { get; set; }
        public int NumberOfPositions { get; set; }
        public double MaximumPressure { get; set; }
    }

    public class PostTimeParams
    {
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode PostTimeMode { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool PostTimeValueSpecified { get; set; }
        public double PostTimeValue { get; set; }
    }

    public class PressureClusterPartnerType
    {
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum Mode { get; set; }
        public System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType> PossiblePressureClusterPartner { get; set; }
    }

    public class StopTimeParams
    {
        public global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum StopTimeMode { get; set; }
        [System.Xml.Serialization.XmlIgnore] public bool StopTimeValueSpecified { get; set; }
        public double StopTimeValue { get; set; }
    }

    public enum AcquisitionJobStateEnum { Idle, Paused, Running }

    public enum ColumnCompTemperatureControlModeEnum { NotControlled, TemperatureSet, AsDetectorCell, Combined }

    public enum ConnectionTypeEnum { Item0, Item1 }

    public enum DeviceConnectionStates { eUnknown, eOnline, eOffline }

    public enum DeviceErrorStates { eUnknown, eError, eNoError }

    public enum DeviceReadyStates { eUnknown, eReady, eNotReady }

    public enum DeviceRunStates { eUnknown, eRStandby, eRIdle, eRPrerun, eRInjecting, eRRun, eRPostrun }

    public enum DeviceSeriesEnum { LC11001200, Item1120 }

    public enum EMFStateEnum { Ok, Warning, Unknown }

    public enum ExtContactsEnum { ExtContact_A, ExtContact_B, ExtContact_C, ExtContact_D }

    public enum ExtContactsModeEnum { ExtCont_Open, ExtCont_Closed, ExtCont_NotSet }

    public enum FirmwarePlatformEnum { Unknown, Leonardo, Nucleus }

    public enum PostTimeMode { PostTime_Off, PostTime_Set }

    public enum PressureClusterPartnerModeEnum { Off, Auto, UseSelected }

    public enum StopTimeModeEnum { StopTime_NoLimit, StopTime_Set }
}
