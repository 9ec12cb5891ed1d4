// Own resource class of the cluster's business objects (missing from the first commit): their
// validation messages and display texts, read from PumpValveClusterResources.resx beside this file.
#pragma warning disable 1591

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class PumpValveClusterResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PumpValveClusterResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterResources", typeof(PumpValveClusterResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channel {0}.
        /// </summary>
        public static string String_ChannelDescription {
            get {
                return ResourceManager.GetString("String_ChannelDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closed.
        /// </summary>
        public static string String_ContactClosed {
            get {
                return ResourceManager.GetString("String_ContactClosed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No change.
        /// </summary>
        public static string String_ContactNoChange {
            get {
                return ResourceManager.GetString("String_ContactNoChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        public static string String_ContactOpen {
            get {
                return ResourceManager.GetString("String_ContactOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solvent composition changes delayed by {0:0.00} min ({1:0} µl at {2:0.000} ml/min)..
        /// </summary>
        public static string String_EmulationDelay {
            get {
                return ResourceManager.GetString("String_EmulationDelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The method has no flow, so the delay of the emulated system cannot be converted into time..
        /// </summary>
        public static string String_EmulationNoFlow {
            get {
                return ResourceManager.GetString("String_EmulationNoFlow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string String_MixerNone {
            get {
                return ResourceManager.GetString("String_MixerNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the emulation mode.
        /// </summary>
        public static string String_OptionEmulationMode {
            get {
                return ResourceManager.GetString("String_OptionEmulationMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to an external contacts board.
        /// </summary>
        public static string String_OptionExternalContactsBoard {
            get {
                return ResourceManager.GetString("String_OptionExternalContactsBoard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to a seal wash.
        /// </summary>
        public static string String_OptionSealWash {
            get {
                return ResourceManager.GetString("String_OptionSealWash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to a solvent selection valve.
        /// </summary>
        public static string String_OptionSolventSelectionValve {
            get {
                return ResourceManager.GetString("String_OptionSolventSelectionValve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic.
        /// </summary>
        public static string String_StrokeAutomatic {
            get {
                return ResourceManager.GetString("String_StrokeAutomatic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual.
        /// </summary>
        public static string String_StrokeManual {
            get {
                return ResourceManager.GetString("String_StrokeManual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} ports / {1} positions.
        /// </summary>
        public static string String_ValveVersion {
            get {
                return ResourceManager.GetString("String_ValveVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Contacts.
        /// </summary>
        public static string TT_ChangeContacts {
            get {
                return ResourceManager.GetString("TT_ChangeContacts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Flow.
        /// </summary>
        public static string TT_ChangeFlow {
            get {
                return ResourceManager.GetString("TT_ChangeFlow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Max. Pressure Limit.
        /// </summary>
        public static string TT_ChangePressure {
            get {
                return ResourceManager.GetString("TT_ChangePressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Solvent Composition.
        /// </summary>
        public static string TT_ChangeSolventComposition {
            get {
                return ResourceManager.GetString("TT_ChangeSolventComposition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A: {0:0.0} %, B: {1:0.0} %, C: {2:0.0} %, D: {3:0.0} %.
        /// </summary>
        public static string TT_SolventCompositionParameter {
            get {
                return ResourceManager.GetString("TT_SolventCompositionParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bottle {0}: the filling {1} must lie between 0 and the capacity {2}..
        /// </summary>
        public static string Validation_BottleFilling {
            get {
                return ResourceManager.GetString("Validation_BottleFilling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} goes through valve &apos;{1}&apos;, which is not configured..
        /// </summary>
        public static string Validation_ChannelValveNotConfigured {
            get {
                return ResourceManager.GetString("Validation_ChannelValveNotConfigured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry {0}: B, C and D together are {1} %, more than 100 %..
        /// </summary>
        public static string Validation_CompositionAbove100 {
            get {
                return ResourceManager.GetString("Validation_CompositionAbove100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A custom mixer needs a name..
        /// </summary>
        public static string Validation_CustomMixerName {
            get {
                return ResourceManager.GetString("Validation_CustomMixerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The extended purge composition exceeds 100 %..
        /// </summary>
        public static string Validation_ExtendedPurgeComposition {
            get {
                return ResourceManager.GetString("Validation_ExtendedPurgeComposition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry {0}: {1} is not possible with the current configuration..
        /// </summary>
        public static string Validation_FunctionNotPossible {
            get {
                return ResourceManager.GetString("Validation_FunctionNotPossible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The low pressure limit ({0} bar) must be below the high pressure limit ({1} bar)..
        /// </summary>
        public static string Validation_LowPressureLimit {
            get {
                return ResourceManager.GetString("Validation_LowPressureLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No pump is configured..
        /// </summary>
        public static string Validation_NoPump {
            get {
                return ResourceManager.GetString("Validation_NoPump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pump type {0} cannot have {1}..
        /// </summary>
        public static string Validation_PumpOptionNotSupported {
            get {
                return ResourceManager.GetString("Validation_PumpOptionNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pump type {0} is not supported..
        /// </summary>
        public static string Validation_PumpTypeNotSupported {
            get {
                return ResourceManager.GetString("Validation_PumpTypeNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The serial number {0} is used twice..
        /// </summary>
        public static string Validation_SerialNumberUsedTwice {
            get {
                return ResourceManager.GetString("Validation_SerialNumberUsedTwice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This pump needs its solvent selection valve..
        /// </summary>
        public static string Validation_SolventSelectionValveMandatory {
            get {
                return ResourceManager.GetString("Validation_SolventSelectionValveMandatory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two {0} entries at {1} min..
        /// </summary>
        public static string Validation_TimetableEntryTwice {
            get {
                return ResourceManager.GetString("Validation_TimetableEntryTwice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} valves are configured, at most {1} are possible..
        /// </summary>
        public static string Validation_TooManyValves {
            get {
                return ResourceManager.GetString("Validation_TooManyValves", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valve &apos;{0}&apos; is assigned to more than one channel..
        /// </summary>
        public static string Validation_ValveAssignedTwice {
            get {
                return ResourceManager.GetString("Validation_ValveAssignedTwice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The valve description &apos;{0}&apos; is empty or used twice..
        /// </summary>
        public static string Validation_ValveDescription {
            get {
                return ResourceManager.GetString("Validation_ValveDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valve type {0} is not supported..
        /// </summary>
        public static string Validation_ValveTypeNotSupported {
            get {
                return ResourceManager.GetString("Validation_ValveTypeNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valve type {0} has no version {1}..
        /// </summary>
        public static string Validation_ValveVersionNotSupported {
            get {
                return ResourceManager.GetString("Validation_ValveVersionNotSupported", resourceCulture);
            }
        }
    }
}
