// Stand-in for the parts of the driver framework (Agilent.DriverBase.DriverBaseBO, Agilent.LCDrivers.LCBaseBO) that the
// pump-and-valve cluster driver (002) uses: business-object units and their conversion, trace properties, responses,
// the generic LC config/status containers, external contacts, stop/post time, automatic turn-on, the common
// device-settings command and request.
using System;
using System.Collections.Generic;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.DriverBase.DriverBaseBO.Serializer;
using LCSer = Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>The unit of a business-object value (the serializer's UnitEnum maps onto it).</summary>
    public enum UnitEnum
    {
        Undefined,
        NoUnit,
        Percent,
        TimeMin,
        TimeSec,
        FlowMlMin,
        FlowMulMin,
        VolumeMl,
        VolumeMul,
        PressPa,
        PressMbar,
        PressBar,
        PressKpa,
        PressMpa,
        PressPsi
    }

    /// <summary>Converts values between units of one kind (pressure, flow, time, volume).</summary>
    public static class UnitConversion
    {
        // factor to the base unit of the kind: bar, ml/min, min, ml
        private static readonly Dictionary<UnitEnum, KeyValuePair<string, double>> s_factors = new Dictionary<UnitEnum, KeyValuePair<string, double>>
        {
            { UnitEnum.PressPa, new KeyValuePair<string, double>("p", 1e-5) },
            { UnitEnum.PressMbar, new KeyValuePair<string, double>("p", 1e-3) },
            { UnitEnum.PressBar, new KeyValuePair<string, double>("p", 1.0) },
            { UnitEnum.PressKpa, new KeyValuePair<string, double>("p", 1e-2) },
            { UnitEnum.PressMpa, new KeyValuePair<string, double>("p", 10.0) },
            { UnitEnum.PressPsi, new KeyValuePair<string, double>("p", 0.0689475729) },
            { UnitEnum.FlowMlMin, new KeyValuePair<string, double>("f", 1.0) },
            { UnitEnum.FlowMulMin, new KeyValuePair<string, double>("f", 1e-3) },
            { UnitEnum.TimeMin, new KeyValuePair<string, double>("t", 1.0) },
            { UnitEnum.TimeSec, new KeyValuePair<string, double>("t", 1.0 / 60.0) },
            { UnitEnum.VolumeMl, new KeyValuePair<string, double>("v", 1.0) },
            { UnitEnum.VolumeMul, new KeyValuePair<string, double>("v", 1e-3) },
        };

        /// <summary>The value in unit <paramref name="from"/> expressed in unit <paramref name="to"/>.</summary>
        public static double ConvertUnitValue(UnitEnum from, UnitEnum to, double value)
        {
            if (from == to) return value;
            KeyValuePair<string, double> f, t;
            if (!s_factors.TryGetValue(from, out f) || !s_factors.TryGetValue(to, out t) || f.Key != t.Key)
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Cannot convert {0} to {1}", from, to));
            return value * f.Value / t.Value;
        }

        /// <summary>The business-object unit of a serializer unit.</summary>
        public static UnitEnum FromSerializer(Ser.UnitEnum unit)
        {
            switch (unit)
            {
                case Ser.UnitEnum.NoUnit: return UnitEnum.NoUnit;
                case Ser.UnitEnum.Percent: return UnitEnum.Percent;
                case Ser.UnitEnum.Time_m: return UnitEnum.TimeMin;
                case Ser.UnitEnum.Time_s: return UnitEnum.TimeSec;
                case Ser.UnitEnum.Flow_ml_min: return UnitEnum.FlowMlMin;
                case Ser.UnitEnum.Flow_mul_min: return UnitEnum.FlowMulMin;
                case Ser.UnitEnum.Volume_ml: return UnitEnum.VolumeMl;
                case Ser.UnitEnum.Volume_mul: return UnitEnum.VolumeMul;
                case Ser.UnitEnum.Pressure_mbar: return UnitEnum.PressMbar;
                case Ser.UnitEnum.Pressure_bar: return UnitEnum.PressBar;
                case Ser.UnitEnum.Pressure_kPa: return UnitEnum.PressKpa;
                case Ser.UnitEnum.Pressure_MPa: return UnitEnum.PressMpa;
                case Ser.UnitEnum.Pressure_psi: return UnitEnum.PressPsi;
                default: return UnitEnum.Undefined;
            }
        }
    }

    /// <summary>An aux/chrom/monitor trace of a configuration.</summary>
    public interface IConfigSignalProperties
    {
        int RawdataChannel { get; }
        string TraceName { get; }
        UnitEnum YAxisUnit { get; }
        double YAxisMultiplier { get; }
        bool SampleIntervalSpecified { get; }
        double SampleInterval { get; }
        int SignalIndex { get; }
    }

    /// <summary>An expected trace of a configuration: which method value (and timetable entry property) it draws.</summary>
    public interface IConfigExpectedTracesProperties
    {
        string TTEntryType { get; }
        string TTEntryProperty { get; }
        string MethodProperty_Home { get; }
        Ser.ExpectedTracesPropertiesTraceRampType TraceRampType { get; }
        string TraceName { get; }
        UnitEnum YAxisUnit { get; }
        double YAxisMultiplier { get; }
    }

    /// <summary>An answer of the module to a request.</summary>
    public interface IResponse
    {
    }

    /// <summary>Receives the answer to a request it sent.</summary>
    public interface IResponseRequester
    {
        void SetResponse(IResponse response);
    }

    /// <summary>The answer to a device-settings request: the settings XML.</summary>
    public interface IResponseReturnDeviceSettings : IResponse
    {
        string DeviceSettings { get; }
    }
}

namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    public partial class SignalProperties : global::Agilent.DriverBase.DriverBaseBO.IConfigSignalProperties
    {
        global::Agilent.DriverBase.DriverBaseBO.UnitEnum global::Agilent.DriverBase.DriverBaseBO.IConfigSignalProperties.YAxisUnit
        {
            get { return global::Agilent.DriverBase.DriverBaseBO.UnitConversion.FromSerializer(YAxisUnit); }
        }
    }

    public partial class ExpectedTracesProperties : global::Agilent.DriverBase.DriverBaseBO.IConfigExpectedTracesProperties
    {
        global::Agilent.DriverBase.DriverBaseBO.UnitEnum global::Agilent.DriverBase.DriverBaseBO.IConfigExpectedTracesProperties.YAxisUnit
        {
            get { return global::Agilent.DriverBase.DriverBaseBO.UnitConversion.FromSerializer(YAxisUnit); }
        }
    }
}

namespace Agilent.LCDrivers.LCBaseBO
{
    public enum ExtContactsEnum { ExtContact_A, ExtContact_B, ExtContact_C, ExtContact_D }

    /// <summary>The state an external contact is set to: closed (High), open (Low) or left as it is (DontCare).</summary>
    public enum ExtContactsModeEnum { DontCare, High, Low }

    public enum DeviceConnectionStates { Unknown, Connected, Disconnected }

    public enum DeviceSeriesEnum { LC11001200, LC1120, GradServ }

    /// <summary>A config container whose config is an LC config.</summary>
    public interface IGenericLCConfigBO : IGenericConfigBO
    {
        LCConfigBaseType Config { get; }
    }

    /// <summary>The state every LC status has: connection and acquisition.</summary>
    public interface IGenericLCStatus : ILCStatus
    {
        DeviceConnectionStates ConnectionState { get; }
        bool IsAcquisitionJobExecuting { get; }
    }

    /// <summary>A status container whose status is an LC status.</summary>
    public interface IGenericLCStatusBO : IGenericStatusBO
    {
        IGenericLCStatus Status { get; }
    }

    internal static class ExtContactsMapping
    {
        public static LCSer.ExtContactsModeEnum ToSer(ExtContactsModeEnum m)
        {
            return m == ExtContactsModeEnum.High ? LCSer.ExtContactsModeEnum.ExtCont_Closed
                : m == ExtContactsModeEnum.Low ? LCSer.ExtContactsModeEnum.ExtCont_Open : LCSer.ExtContactsModeEnum.ExtCont_NotSet;
        }

        public static ExtContactsModeEnum FromSer(LCSer.ExtContactsModeEnum m)
        {
            return m == LCSer.ExtContactsModeEnum.ExtCont_Closed ? ExtContactsModeEnum.High
                : m == LCSer.ExtContactsModeEnum.ExtCont_Open ? ExtContactsModeEnum.Low : ExtContactsModeEnum.DontCare;
        }
    }

    /// <summary>Timetable entry: set one external contact.</summary>
    public class ChangeExternalContacts : TimeTableEntryBaseType
    {
        private ExtContactsEnum m_contact;
        private ExtContactsModeEnum m_contactState;

        public ChangeExternalContacts(MethodBaseType root, DataType type) : base(root, type) { }

        public ChangeExternalContacts(MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        public ExtContactsEnum Contact
        {
            get { return m_contact; }
            set { if (m_contact != value) { m_contact = value; OnPropertyChanged("Contact"); } }
        }

        public ExtContactsModeEnum ContactState
        {
            get { return m_contactState; }
            set { if (m_contactState != value) { m_contactState = value; OnPropertyChanged("ContactState"); } }
        }

        protected override string GetParameter() { return string.Format(CultureInfo.CurrentCulture, "{0}: {1}", Contact, ContactState); }

        protected override object CreateSerializerObject() { return new LCSer.ChangeExternalContacts(); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = (ChangeExternalContacts)src;
            Contact = s.Contact;
            ContactState = s.ContactState;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var s = (LCSer.ChangeExternalContacts)serObj;
            Contact = (ExtContactsEnum)(int)s.Contact;
            ContactState = ExtContactsMapping.FromSer(s.ContactState);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var s = (LCSer.ChangeExternalContacts)serObj;
            s.Contact = (LCSer.ExtContactsEnum)(int)Contact;
            s.ContactState = ExtContactsMapping.ToSer(ContactState);
        }
    }

    /// <summary>The external contacts' states at the method start.</summary>
    public class ExtContactsType : MethodPart
    {
        private readonly ExtContactsModeEnum[] m_contacts = new ExtContactsModeEnum[4];

        public ExtContactsType(MethodBaseType root, DataType type) : base(root, type) { }

        public ExtContactsType(MethodBaseType root, ExtContactsType lower, ExtContactsType upper, ExtContactsType fullDefault, ExtContactsType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        public ExtContactsModeEnum Contact1 { get { return m_contacts[0]; } set { Set(0, value); } }
        public ExtContactsModeEnum Contact2 { get { return m_contacts[1]; } set { Set(1, value); } }
        public ExtContactsModeEnum Contact3 { get { return m_contacts[2]; } set { Set(2, value); } }
        public ExtContactsModeEnum Contact4 { get { return m_contacts[3]; } set { Set(3, value); } }

        private void Set(int i, ExtContactsModeEnum value)
        {
            if (m_contacts[i] == value) return;
            m_contacts[i] = value;
            OnPropertyChanged("Contact" + (i + 1));
        }

        protected override object CreateSerializerObject() { return new LCSer.LCMethodBaseTypeExtContacts(); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            var s = (ExtContactsType)src;
            Contact1 = s.Contact1; Contact2 = s.Contact2; Contact3 = s.Contact3; Contact4 = s.Contact4;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            var s = (LCSer.LCMethodBaseTypeExtContacts)serObj;
            Contact1 = ExtContactsMapping.FromSer(s.Contact1);
            Contact2 = ExtContactsMapping.FromSer(s.Contact2);
            Contact3 = ExtContactsMapping.FromSer(s.Contact3);
            Contact4 = ExtContactsMapping.FromSer(s.Contact4);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            var s = (LCSer.LCMethodBaseTypeExtContacts)serObj;
            s.Contact1 = ExtContactsMapping.ToSer(Contact1);
            s.Contact2 = ExtContactsMapping.ToSer(Contact2);
            s.Contact3 = ExtContactsMapping.ToSer(Contact3);
            s.Contact4 = ExtContactsMapping.ToSer(Contact4);
        }
    }

    /// <summary>The method's stop time: no limit or a set time (min).</summary>
    public class StopTimeType : MethodPart
    {
        private LCSer.StopTimeModeEnum m_mode;
        private double m_value;

        public StopTimeType(MethodBaseType root, DataType type) : base(root, type) { }

        public StopTimeType(MethodBaseType root, StopTimeType lower, StopTimeType upper, StopTimeType fullDefault, StopTimeType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        public LCSer.StopTimeModeEnum StopTimeMode
        {
            get { return m_mode; }
            set { if (m_mode != value) { m_mode = value; OnPropertyChanged("StopTimeMode"); OnPropertyChanged("StopTimeValueSpecified"); } }
        }

        public double StopTimeValue
        {
            get { return m_value; }
            set { if (m_value != value) { m_value = value; OnPropertyChanged("StopTimeValue"); } }
        }

        [NoLimitCheck(true)]
        public bool StopTimeValueSpecified { get { return StopTimeMode == LCSer.StopTimeModeEnum.StopTime_Set; } }

        protected override object CreateSerializerObject() { return new LCSer.StopTimeParams(); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            var s = (StopTimeType)src;
            StopTimeMode = s.StopTimeMode;
            StopTimeValue = s.StopTimeValue;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            var s = (LCSer.StopTimeParams)serObj;
            StopTimeMode = s.StopTimeMode;
            if (s.StopTimeValueSpecified || s.StopTimeMode == LCSer.StopTimeModeEnum.StopTime_Set) StopTimeValue = s.StopTimeValue;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            var s = (LCSer.StopTimeParams)serObj;
            s.StopTimeMode = StopTimeMode;
            s.StopTimeValue = StopTimeValue;
            s.StopTimeValueSpecified = StopTimeValueSpecified;
        }
    }

    /// <summary>The method's post time: off or a set time (min).</summary>
    public class PostTimeType : MethodPart
    {
        private LCSer.PostTimeMode m_mode;
        private double m_value;

        public PostTimeType(MethodBaseType root, DataType type) : base(root, type) { }

        public PostTimeType(MethodBaseType root, PostTimeType lower, PostTimeType upper, PostTimeType fullDefault, PostTimeType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        public LCSer.PostTimeMode PostTimeMode
        {
            get { return m_mode; }
            set { if (m_mode != value) { m_mode = value; OnPropertyChanged("PostTimeMode"); OnPropertyChanged("PostTimeValueSpecified"); } }
        }

        public double PostTimeValue
        {
            get { return m_value; }
            set { if (m_value != value) { m_value = value; OnPropertyChanged("PostTimeValue"); } }
        }

        [NoLimitCheck(true)]
        public bool PostTimeValueSpecified { get { return PostTimeMode == LCSer.PostTimeMode.PostTime_Set; } }

        protected override object CreateSerializerObject() { return new LCSer.PostTimeParams(); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            var s = (PostTimeType)src;
            PostTimeMode = s.PostTimeMode;
            PostTimeValue = s.PostTimeValue;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            var s = (LCSer.PostTimeParams)serObj;
            PostTimeMode = s.PostTimeMode;
            if (s.PostTimeValueSpecified || s.PostTimeMode == LCSer.PostTimeMode.PostTime_Set) PostTimeValue = s.PostTimeValue;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            var s = (LCSer.PostTimeParams)serObj;
            s.PostTimeMode = PostTimeMode;
            s.PostTimeValue = PostTimeValue;
            s.PostTimeValueSpecified = PostTimeValueSpecified;
        }
    }

    /// <summary>Device setting: turn the module on automatically at a given time.</summary>
    public class AutomaticTurnOnType : BusinessObject
    {
        private bool m_turnOn;
        private DateTime m_dateTime;

        public bool TurnOn
        {
            get { return m_turnOn; }
            set { if (m_turnOn != value) { m_turnOn = value; OnPropertyChanged("TurnOn"); } }
        }

        public DateTime DateTime
        {
            get { return m_dateTime; }
            set { if (m_dateTime != value) { m_dateTime = value; OnPropertyChanged("DateTime"); } }
        }

        protected override object CreateSerializerObject() { return new LCSer.AutomaticTurnOnType(); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            var s = (AutomaticTurnOnType)src;
            TurnOn = s.TurnOn;
            DateTime = s.DateTime;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            var s = (LCSer.AutomaticTurnOnType)serObj;
            TurnOn = s.TurnOn;
            DateTime = s.DateTime;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            var s = (LCSer.AutomaticTurnOnType)serObj;
            s.TurnOn = TurnOn;
            s.DateTime = DateTime;
        }
    }

    /// <summary>Command: replace the module's device settings by the given settings XML.</summary>
    public class CommonCommand_UpdateDeviceSettingsType : CommandBaseType
    {
        public CommonCommand_UpdateDeviceSettingsType(ConfigBaseType configuration) : base(configuration) { }

        public string DeviceSettings { get; set; }

        protected override void OnCopyFrom(IBusinessObject src) { DeviceSettings = ((CommonCommand_UpdateDeviceSettingsType)src).DeviceSettings; }
    }

    /// <summary>Request: the module answers with its device settings (IResponseReturnDeviceSettings).</summary>
    public class CommonRequest_GetDeviceSettingsType : CommandBaseType
    {
        public CommonRequest_GetDeviceSettingsType(ConfigBaseType configuration) : base(configuration) { }
    }
}
