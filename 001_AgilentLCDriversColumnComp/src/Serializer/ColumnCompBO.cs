namespace Agilent.LCDrivers.ColumnComp.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ColumnCompMethod : Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseType {
        
        private ColumnValvePositionEnum columnValvePositionField;
        
        private bool columnValvePositionFieldSpecified;
        
        private TemperatureCorrectionType temperatureCorrectionField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType leftTemperatureControlField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType rightTemperatureControlField;
        
        private bool readyWhenFrontDoorOpenField;
        
        private bool readyWhenFrontDoorOpenFieldSpecified;
        
        public ColumnValvePositionEnum ColumnValvePosition {
            get {
                return this.columnValvePositionField;
            }
            set {
                this.columnValvePositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColumnValvePositionSpecified {
            get {
                return this.columnValvePositionFieldSpecified;
            }
            set {
                this.columnValvePositionFieldSpecified = value;
            }
        }
        
        public TemperatureCorrectionType TemperatureCorrection {
            get {
                return this.temperatureCorrectionField;
            }
            set {
                this.temperatureCorrectionField = value;
            }
        }
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType LeftTemperatureControl {
            get {
                return this.leftTemperatureControlField;
            }
            set {
                this.leftTemperatureControlField = value;
            }
        }
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType RightTemperatureControl {
            get {
                return this.rightTemperatureControlField;
            }
            set {
                this.rightTemperatureControlField = value;
            }
        }
        
        public bool ReadyWhenFrontDoorOpen {
            get {
                return this.readyWhenFrontDoorOpenField;
            }
            set {
                this.readyWhenFrontDoorOpenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReadyWhenFrontDoorOpenSpecified {
            get {
                return this.readyWhenFrontDoorOpenFieldSpecified;
            }
            set {
                this.readyWhenFrontDoorOpenFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TemperatureCorrectionType {
        
        private double linearField;
        
        private double offsetField;
        
        public double Linear {
            get {
                return this.linearField;
            }
            set {
                this.linearField = value;
            }
        }
        
        public double Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TemperatureControlType {
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum temperatureControlModeField;
        
        private double temperatureField;
        
        private bool temperatureFieldSpecified;
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum TemperatureControlMode {
            get {
                return this.temperatureControlModeField;
            }
            set {
                this.temperatureControlModeField = value;
            }
        }
        
        public double Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemperatureSpecified {
            get {
                return this.temperatureFieldSpecified;
            }
            set {
                this.temperatureFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangeValvePosition : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private ColumnValvePositionTTEnum columnValvePositionField;
        
        public ColumnValvePositionTTEnum ColumnValvePosition {
            get {
                return this.columnValvePositionField;
            }
            set {
                this.columnValvePositionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangeLeftTemperature : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private TemperatureControlType temperatureControlField;
        
        public TemperatureControlType TemperatureControl {
            get {
                return this.temperatureControlField;
            }
            set {
                this.temperatureControlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangeRightTemperature : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private TemperatureControlType temperatureControlField;
        
        public TemperatureControlType TemperatureControl {
            get {
                return this.temperatureControlField;
            }
            set {
                this.temperatureControlField = value;
            }
        }
    }
}
