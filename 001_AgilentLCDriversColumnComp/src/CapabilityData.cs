using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.ColumnComp
{
    namespace Serializer {
        [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]

        public class ColumnResourcesType {
    
            private string columnTagsDriverItemsField;
    
            public string ColumnTagsDriverItems {
                get {
                    return this.columnTagsDriverItemsField;
                }
                set {
                    this.columnTagsDriverItemsField = value;
                }
            }
        }
    
        [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]

        public class SupportedColumnCompCapabilitiesType {
    
            private bool isRightTemperatureControlSupportedField;

            private bool isColumnSwitchingValveSupportedField;

            private bool isNotReadyLimitSupportedField;

            private bool isRemoteTemperatureControlSupportedField;

            private bool isTemperatureCorrectionSupportedField;

            private bool isCoolingSupportedField;

            private bool isColumnIdTagSupportedField;
            
            private bool isColumnSwitchingValveTagSupportedField;

            private bool isDoorStatusCheckSupportedField;

            private bool isPressureClusterPartnerSupportedField;

            public bool IsRightTemperatureControlSupported {
                get {
                    return this.isRightTemperatureControlSupportedField;
                }
                set {
                    this.isRightTemperatureControlSupportedField = value;
                }
            }
    
            public bool IsColumnSwitchingValveSupported {
                get {
                    return this.isColumnSwitchingValveSupportedField;
                }
                set {
                    this.isColumnSwitchingValveSupportedField = value;
                }
            }
    
            public bool IsNotReadyLimitSupported {
                get {
                    return this.isNotReadyLimitSupportedField;
                }
                set {
                    this.isNotReadyLimitSupportedField = value;
                }
            }
    
            public bool IsRemoteTemperatureControlSupported {
                get {
                    return this.isRemoteTemperatureControlSupportedField;
                }
                set {
                    this.isRemoteTemperatureControlSupportedField = value;
                }
            }
    
            public bool IsTemperatureCorrectionSupported {
                get {
                    return this.isTemperatureCorrectionSupportedField;
                }
                set {
                    this.isTemperatureCorrectionSupportedField = value;
                }
            }
    
            public bool IsCoolingSupported {
                get {
                    return this.isCoolingSupportedField;
                }
                set {
                    this.isCoolingSupportedField = value;
                }
            }
    
            public bool IsColumnIdTagSupported {
                get {
                    return this.isColumnIdTagSupportedField;
                }
                set {
                    this.isColumnIdTagSupportedField = value;
                }
            }
            
            public bool IsColumnSwitchingValveTagSupported {
                get {
                    return this.isColumnSwitchingValveTagSupportedField;
                }
                set {
                    this.isColumnSwitchingValveTagSupportedField = value;
                }
            }
    
            public bool IsDoorStatusCheckSupported {
                get {
                    return this.isDoorStatusCheckSupportedField;
                }
                set {
                    this.isDoorStatusCheckSupportedField = value;
                }
            }
    
            public bool IsPressureClusterPartnerSupported {
                get {
                    return this.isPressureClusterPartnerSupportedField;
                }
                set {
                    this.isPressureClusterPartnerSupportedField = value;
                }
            }
        }
 
        [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]

        public class ColumnCompDeviceCapabilityType : LCDeviceCapabilityBaseType {
  
            private SupportedColumnCompCapabilitiesType supportedColumnCompCapabilitiesField;
    
            private ColumnResourcesType columnResourcesField;
    
            public SupportedColumnCompCapabilitiesType SupportedColumnCompCapabilities {
                get {
                    return this.supportedColumnCompCapabilitiesField;
                }
                set {
                    this.supportedColumnCompCapabilitiesField = value;
                }
            }

            public ColumnResourcesType ColumnResources {
                get {
                    return this.columnResourcesField;
                }
                set {
                    this.columnResourcesField = value;
                }
            }
        }
    }
}
