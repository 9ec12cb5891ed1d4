namespace Agilent.LCDrivers.ColumnComp.Serializer
{
    using System.Xml.Serialization;
    using System;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ColumnCompConfig", Namespace="", IsNullable=false)]
    public class ColumnCompConfig : Agilent.LCDrivers.LCBaseBO.Serializer.LCConfigBaseType {
        
        private bool isColumnSwitchingValveInstalledField;
        
        private ValveVersionEnum columnValveVersionField;
        
        private int maxPressureField;
        
        private bool maxPressureFieldSpecified;
        
        private int genericValve_NumPositionsField;
        
        private bool genericValve_NumPositionsFieldSpecified;
        
        private int genericValve_NumPortsField;
        
        private bool genericValve_NumPortsFieldSpecified;
        
        private int genericValve_MaxPressureField;
        
        private bool genericValve_MaxPressureFieldSpecified;
        
        /// <remarks/>
        public bool IsColumnSwitchingValveInstalled {
            get {
                return this.isColumnSwitchingValveInstalledField;
            }
            set {
                this.isColumnSwitchingValveInstalledField = value;
            }
        }
        
        /// <remarks/>
        public ValveVersionEnum ColumnValveVersion {
            get {
                return this.columnValveVersionField;
            }
            set {
                this.columnValveVersionField = value;
            }
        }
        
        /// <remarks/>
        public int MaxPressure {
            get {
                return this.maxPressureField;
            }
            set {
                this.maxPressureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxPressureSpecified {
            get {
                return this.maxPressureFieldSpecified;
            }
            set {
                this.maxPressureFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int GenericValve_NumPositions {
            get {
                return this.genericValve_NumPositionsField;
            }
            set {
                this.genericValve_NumPositionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenericValve_NumPositionsSpecified {
            get {
                return this.genericValve_NumPositionsFieldSpecified;
            }
            set {
                this.genericValve_NumPositionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int GenericValve_NumPorts {
            get {
                return this.genericValve_NumPortsField;
            }
            set {
                this.genericValve_NumPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenericValve_NumPortsSpecified {
            get {
                return this.genericValve_NumPortsFieldSpecified;
            }
            set {
                this.genericValve_NumPortsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int GenericValve_MaxPressure {
            get {
                return this.genericValve_MaxPressureField;
            }
            set {
                this.genericValve_MaxPressureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenericValve_MaxPressureSpecified {
            get {
                return this.genericValve_MaxPressureFieldSpecified;
            }
            set {
                this.genericValve_MaxPressureFieldSpecified = value;
            }
        }
    }
}
