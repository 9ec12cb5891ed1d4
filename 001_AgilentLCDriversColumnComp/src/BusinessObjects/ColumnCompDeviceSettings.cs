using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

using Agilent.LCDrivers.ColumnComp.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Device settings for the ColumnComp.
    /// </summary>
    /// <remarks>
    /// There exist two instances per module (one for each side).
    /// </remarks>
    public sealed class ColumnCompDeviceSettings : LCDeviceSettingsType, IColumnCompDeviceSettings
    {
        #region Startup Settings
        /// <summary>
        /// Backing field for the power-on flag; every write goes through the property so that a
        /// change raises a notification and an equal value does not.
        /// </summary>
        private bool atPowerOn_TurnOnTemperatureControlField;
        private LeakSensorEventModeEnum leakSensorEventModeField;

        /// <summary>
        /// Maps the serializer enum to the business enum. An undefined numeric value in the
        /// serializer object throws instead of passing through unchanged.
        /// </summary>
        private static LeakSensorEventModeEnum MapLeakSensorEventMode(Serializer.LeakSensorEventModeEnum src)
        {
            switch (src)
            {
                case Serializer.LeakSensorEventModeEnum.LeakErrorEvent: return LeakSensorEventModeEnum.LeakErrorEvent;
                case Serializer.LeakSensorEventModeEnum.CondensationInfoEvent: return LeakSensorEventModeEnum.CondensationInfoEvent;
                default: throw new Exception("Invalid leak sensor event mode enum");
            }
        }
        /// <summary>
        /// Reverse mapping used when writing to the serializer; it must list the same members as
        /// the one above, or a round trip throws.
        /// </summary>
        private static Serializer.LeakSensorEventModeEnum MapLeakSensorEventMode(LeakSensorEventModeEnum src)
        {
            switch (src)
            {
                case LeakSensorEventModeEnum.LeakErrorEvent: return Serializer.LeakSensorEventModeEnum.LeakErrorEvent;
                case LeakSensorEventModeEnum.CondensationInfoEvent: return Serializer.LeakSensorEventModeEnum.CondensationInfoEvent;
                default: throw new Exception("Invalid leak sensor event mode enum");
            }
        }
        /// <summary>
        /// At power on turn on temperature control.
        /// </summary>
        /// <remarks>A value of <see langword="true"/> denotes that temperature control should be tured on 'as configured' at powerup of the system.</remarks>
        public bool AtPowerOn_TurnOnTemperatureControl
        {
            get { return atPowerOn_TurnOnTemperatureControlField; }
            set
            {
                // Raises the change notification only on a real change, so copying identical
                // settings triggers no notification.
                if (atPowerOn_TurnOnTemperatureControlField != value)
                {
                    atPowerOn_TurnOnTemperatureControlField = value;
                    OnPropertyChanged("AtPowerOn_TurnOnTemperatureControl");
                }
            }
        }
        /// <summary>
        /// Leak sensor event mode.
        /// </summary>
        /// <remarks>Specifies if leak sensor events are treated as errors or information events.</remarks>
        public LeakSensorEventModeEnum LeakSensorEventMode
        {
            get { return leakSensorEventModeField; }
            set
            {
                // Same rule as the power-on flag: assigning the current mode again raises no
                // notification.
                if (leakSensorEventModeField != value)
                {
                    leakSensorEventModeField = value;
                    OnPropertyChanged("LeakSensorEventMode");
                }
            }
        }
        #endregion
        #region Pressure Cluster
        /// <summary>
        /// Created once in the constructor and never replaced, so copy and deserialization fill
        /// this instance in place instead of swapping it.
        /// </summary>
        private readonly PressureClusterPartnerType m_pressureClusterPartner;
        /// <summary>
        /// A Pressure Cluster partner device is specified flag.
        /// </summary>
        /// <value>Set to <see langword="true"/> if a Pressure Cluster partner device is required for this device settings object, <see langword="false"/> otherwise.</value>
        public bool PressureClusterPartnerSpecified { get { return ((ColumnCompConfig)Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsPressureClusterPartnerSupported; } }
        /// <summary>
        /// Explicit implementation so that read-only callers receive the interface view of the same
        /// partner instance.
        /// </summary>
        IPressureClusterPartner IColumnCompDeviceSettings.PressureClusterPartner { get { return PressureClusterPartner; } }
        /// <summary>
        /// Pressure Cluster partner device (Mode and possible Partners).
        /// </summary>
        public PressureClusterPartnerType PressureClusterPartner { get { return m_pressureClusterPartner; } }
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="configuration">Configuration</param>
        public ColumnCompDeviceSettings(ColumnCompConfig configuration)
            : base(configuration)
        {
            // Passing this makes the partner's parent these settings; registering it makes
            // base-class handling such as change tracking cover it.
            m_pressureClusterPartner = new PressureClusterPartnerType(this);
            RegisterNestedObject(m_pressureClusterPartner);
        }

        #region BusinessObject overrides
        /// <summary>
        ///  Create a new serializer object of the type that is expected by OnCopyToSerializer.
        /// </summary>
        /// <returns>New serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ColumnCompDeviceSettings();
        }
        /// <summary>
        /// Override.
        /// </summary>
        /// <param name="src">The BusinessObject to copy from.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws if src is not a ColumnCompDeviceSettings, so copying is only
            // supported between instances of this class.
            ColumnCompDeviceSettings copy_src = (ColumnCompDeviceSettings)src;
            AtPowerOn_TurnOnTemperatureControl = copy_src.AtPowerOn_TurnOnTemperatureControl;
            LeakSensorEventMode = copy_src.LeakSensorEventMode;
            // Copied into the existing partner object, because the reference is readonly.
            PressureClusterPartner.CopyFrom(copy_src.PressureClusterPartner);
        }
        /// <summary>
        /// Override.
        /// </summary>
        /// <param name="serObj">The object to copy values from.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // The base part is read first, so the configuration is in place before
            // PressureClusterPartnerSpecified is asked below.
            base.OnCopyFromSerializer(serObj);
            Serializer.ColumnCompDeviceSettings temp = (Serializer.ColumnCompDeviceSettings)serObj;
            AtPowerOn_TurnOnTemperatureControl = FromSerBool(temp.AtPowerOn_TurnOnTemperatureControl);
            LeakSensorEventMode = FromSerEnum(MapLeakSensorEventMode(temp.LeakSensorEventMode));
            // When the device capability does not support a pressure cluster partner, the
            // serialized partner is ignored and the current partner values stay as they are.
            if (PressureClusterPartnerSpecified) PressureClusterPartner.FromSerializer(temp.PressureClusterPartner);
        }
        /// <summary>
        /// Override.
        /// </summary>
        /// <param name="serObj">The object to copy values to.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ColumnCompDeviceSettings temp = (Serializer.ColumnCompDeviceSettings)serObj;
            temp.AtPowerOn_TurnOnTemperatureControl = AtPowerOn_TurnOnTemperatureControl;
            temp.LeakSensorEventMode = MapLeakSensorEventMode(LeakSensorEventMode);
            // Whether the partner is written follows the capability flag, matching the condition
            // used when reading.
            temp.PressureClusterPartner = ToSerObject<LCBaseBO.Serializer.PressureClusterPartnerType>(PressureClusterPartner, PressureClusterPartnerSpecified);
        }
        /// <summary>
        /// Override.
        /// </summary>
        /// <returns>List of <see cref="BOValidationError"/>s, with the parts in inconsistent modes. The List is empty if all parts are in consistent mode.</returns>
        protected override List<BOValidationError> OnValidate()
        {
            // The capability comes from the root configuration, not from Configuration as in
            // PressureClusterPartnerSpecified; both casts throw if the configuration is not the
            // ColumnComp type.
            ColumnCompDeviceCapabilityType devCap = (ColumnCompDeviceCapabilityType)((ILCDeviceSettings)this).Root.Configuration.DeviceCapability;
            List<BOValidationError> result = base.OnValidate();
            if (devCap.SupportedColumnCompCapabilities.IsPressureClusterPartnerSupported)
            {
                //Check if PressureClusterPartner selected...
                if (PressureClusterPartner.PossiblePressureClusterPartnersSpecified)
                {
                    // The check runs only when there is a list of possible partners. With support
                    // on, at least one must be selected.
                    bool oneSelected = false;
                    foreach (LCBaseBO.LCSelectedDeviceType clusterPartner in PressureClusterPartner.PossiblePressureClusterPartners)
                    {
                        if (clusterPartner.IsSelected)
                        {
                            oneSelected = true;
                            break;
                        }
                    }
                    // An empty list also fails. The loop below then adds nothing, so only the
                    // error on Mode is reported.
                    if ((PressureClusterPartner.PossiblePressureClusterPartners.Count == 0) || (!oneSelected))
                    {
                        // Adds one error per listed partner on its IsSelected property, so every
                        // candidate is marked in the user interface.
                        foreach (LCBaseBO.LCSelectedDeviceType clusterPartner in PressureClusterPartner.PossiblePressureClusterPartners)
                        {
                            string message = String.Format(Resources.ColumnCompDeviceSettingsResources.Validation_ClusterModeNotAllowedNoPartners, Resources.ColumnCompDeviceSettingsResources.String_PressureClusterUseSelected);
                            result.Add(new BOValidationError("IsSelected", "IsSelected", null, message, clusterPartner, Root));
                        }
                        string message2 = String.Format(Resources.ColumnCompDeviceSettingsResources.Validation_ClusterModeNotAllowedNoPartners, Resources.ColumnCompDeviceSettingsResources.String_PressureClusterUseSelected);
                        // One more error on the partner's Mode, regardless of how many partner
                        // errors were added above.
                        result.Add(new BOValidationError("Mode", "Mode", null, message2, PressureClusterPartner, Root));
                    }
                }
            }
            return result;
        }
        #endregion
    }
}
