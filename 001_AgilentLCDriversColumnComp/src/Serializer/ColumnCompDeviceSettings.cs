namespace Agilent.LCDrivers.ColumnComp.Serializer {
    using System.Xml.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AgtCodeGen", "1.0.2788.25655")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ColumnCompDeviceSettings : Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSettingsBaseType {
        
        private bool atPowerOn_TurnOnTemperatureControlField;
        
        private LeakSensorEventModeEnum leakSensorEventModeField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType pressureClusterPartnerField;
        
        public bool AtPowerOn_TurnOnTemperatureControl {
            get {
                return this.atPowerOn_TurnOnTemperatureControlField;
            }
            set {
                this.atPowerOn_TurnOnTemperatureControlField = value;
            }
        }
        
        public LeakSensorEventModeEnum LeakSensorEventMode {
            get {
                return this.leakSensorEventModeField;
            }
            set {
                this.leakSensorEventModeField = value;
            }
        }
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType PressureClusterPartner {
            get {
                return this.pressureClusterPartnerField;
            }
            set {
                this.pressureClusterPartnerField = value;
            }
        }
    }
}
