// Stand-in for the ISET base driver's emulation mode (Agilent.LCDrivers.ISETBase.BusinessObjects): the emulated system of a pump method, its display text and the emulated method check.
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    public enum EmulationModeTypeEnum
    {
        /// <summary>A generic system, described by its delay volume.</summary>
        Generic,
        /// <summary>A system of the ISET1 system descriptions.</summary>
        EmulationV1
    }

    /// <summary>
    /// The emulation part of a pump method: which system the pump emulates. The pump method derives from it and builds the emulated method.
    /// </summary>
    public abstract class EmulationModeTypeBase : MethodPart
    {
        private EmulationModeTypeEnum m_mode;
        private string m_systemDescription;
        private double m_delayVolume;
        private List<ISET1SystemDescription> m_descriptions;

        protected EmulationModeTypeBase(MethodBaseType root, DataType type) : base(root, type) { }

        protected EmulationModeTypeBase(MethodBaseType root, EmulationModeTypeBase lower, EmulationModeTypeBase upper, EmulationModeTypeBase fullDefault, EmulationModeTypeBase defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        public EmulationModeTypeEnum Mode
        {
            get { return m_mode; }
            set { if (m_mode != value) { m_mode = value; OnPropertyChanged("Mode"); } }
        }

        /// <summary>Name of the emulated ISET1 system description (mode EmulationV1).</summary>
        public string SystemDescription
        {
            get { return m_systemDescription; }
            set { if (m_systemDescription != value) { m_systemDescription = value; OnPropertyChanged("SystemDescription"); } }
        }

        /// <summary>Delay volume of the generic system, µl (mode Generic).</summary>
        public double DelayVolume
        {
            get { return m_delayVolume; }
            set { if (m_delayVolume != value) { m_delayVolume = value; OnPropertyChanged("DelayVolume"); } }
        }

        /// <summary>Names of the ISET1 system descriptions, as of the last UpdateISETDescriptions.</summary>
        [NoLimitCheck(true)]
        public List<string> AvailableSystemDescriptions
        {
            get { return Descriptions.ConvertAll(d => d.Name); }
        }

        /// <summary>Curve entries in the timetable can be emulated only when the emulated system runs curves.</summary>
        [NoLimitCheck(true)]
        public bool SupportsTimetableCurveEntries
        {
            get
            {
                if (Mode != EmulationModeTypeEnum.EmulationV1) return false;
                ISET1SystemDescription description = FindDescription();
                return description != null && description.SupportsTimetableCurveEntries;
            }
        }

        private List<ISET1SystemDescription> Descriptions
        {
            get
            {
                if (m_descriptions == null) UpdateISETDescriptions();
                return m_descriptions;
            }
        }

        /// <summary>Re-reads the ISET1 system descriptions from the descriptions service of the method's configuration.</summary>
        public void UpdateISETDescriptions()
        {
            var service = Root.Configuration?.ServiceProvider?.GetService(typeof(IISET1SystemDescriptionsService)) as IISET1SystemDescriptionsService;
            m_descriptions = service != null ? new List<ISET1SystemDescription>(service.Descriptions.Items) : new List<ISET1SystemDescription>();
            OnPropertyChanged("AvailableSystemDescriptions");
        }

        public string GetEmulationDisplayText(bool emulationModeSpecified)
        {
            if (!emulationModeSpecified) return "No emulation";
            if (Mode == EmulationModeTypeEnum.Generic) return string.Format("ISET: generic system, delay volume {0} µl", DelayVolume);
            return "ISET: " + (string.IsNullOrEmpty(SystemDescription) ? "no system selected" : SystemDescription);
        }

        /// <summary>The delay volume of the emulated system, µl; null when the selected system description is unknown.</summary>
        public double? EmulatedDelayVolume
        {
            get
            {
                if (Mode == EmulationModeTypeEnum.Generic) return DelayVolume;
                ISET1SystemDescription description = FindDescription();
                return description != null ? description.DelayVolume : (double?)null;
            }
        }

        /// <summary>Builds the method the pump runs to emulate the selected system; false (with the reason in result) when it cannot.</summary>
        public bool GenerateEmulationMethod(out LCMethodBaseType emulatedMethod, out string result)
        {
            emulatedMethod = null;
            double? volume = EmulatedDelayVolume;
            if (volume == null)
            {
                result = string.Format("The ISET system description '{0}' is not available.", SystemDescription);
                return false;
            }
            emulatedMethod = OnGenerateEmulationMethod(volume.Value, out result);
            return emulatedMethod != null;
        }

        /// <summary>The pump method that, run on this pump, behaves like the original method on a system with the given delay volume (µl).</summary>
        protected abstract LCMethodBaseType OnGenerateEmulationMethod(double emulatedDelayVolume, out string result);

        /// <summary>Checks a generated emulated method against its original and the emulation settings; findings are added to errors.</summary>
        public static void ValidateEmulatedMethod(LCMethodBaseType originalMethod, LCMethodBaseType emulatedMethod, EmulationModeTypeBase emulationMode, List<BOValidationError> errors)
        {
            if (emulatedMethod == null)
            {
                errors.Add(new BOValidationError("EmulationMode", "No emulated method could be generated.", emulationMode, originalMethod));
                return;
            }
            if (emulationMode.Mode == EmulationModeTypeEnum.EmulationV1 && emulationMode.FindDescription() == null)
                errors.Add(new BOValidationError("SystemDescription", string.Format("The ISET system description '{0}' is not available.", emulationMode.SystemDescription), emulationMode, originalMethod));

            int maxEntries = originalMethod.Configuration.DeviceCapability.MaxTimeTableEntries;
            int entries = emulatedMethod.Timetable != null ? emulatedMethod.Timetable.Count : 0;
            if (maxEntries > 0 && entries > maxEntries)
                errors.Add(new BOValidationError("Timetable", string.Format("The emulated method needs {0} timetable entries; the pump takes at most {1}.", entries, maxEntries), emulationMode, originalMethod));

            for (int i = 0; i < entries; i++)
            {
                if (emulatedMethod.Timetable[i].Time < 0)
                {
                    errors.Add(new BOValidationError("Timetable", string.Format("The emulated method has a timetable entry before the start of the run ({0:0.00} min).", emulatedMethod.Timetable[i].Time), emulationMode, originalMethod));
                    break;
                }
            }
        }

        private ISET1SystemDescription FindDescription()
        {
            return Descriptions.Find(d => d.Name == SystemDescription);
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = (EmulationModeTypeBase)src;
            Mode = s.Mode;
            SystemDescription = s.SystemDescription;
            DelayVolume = s.DelayVolume;
        }
    }
}
