/*
 * Holds the setup of a pump-and-valve cluster: one pump whose type sets the capabilities through
 * DeviceCapability, a list of valves with unique descriptions, each pump channel's routing to a
 * valve and one solvent entry per inlet. Adding or removing the pump refreshes the capabilities
 * first and then resizes the channel and solvent lists from them. Valve changes rebuild ValveList,
 * the routing choices, and raise change notifications for the properties derived from pump
 * presence and valve count. Copying, cloning and XML reading rebuild every list, detaching the
 * handlers of old valves, and OnCheckConfigConsistency reports rule breaks as validation errors
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Ser = Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>What the module access reads of the cluster config.</summary>
    public interface IPumpValveClusterConfig : ILCConfiguration
    {
        bool PumpConfigSpecified { get; }
        PumpSubConfig PumpConfig { get; }
        SupportedPumpCapabilitiesType SupportedPumpCapabilities { get; }
        BindingList<ValveSubConfig> ValveConfigs { get; }
        BindingList<ChannelConfig> ChannelConfigs { get; }
        BindingList<ConfigExtendedSolvent> SolventConfigs { get; }
        PumpValveClusterConnectionInfo ConnectionInfo { get; }
    }

    /// <summary>
    /// The cluster configuration: one pump (its type decides the capabilities and channels) and up to one valve per
    /// pump channel, the channel-to-valve routing and the solvents of each inlet.
    /// </summary>
    public class PumpValveClusterConfig : LCConfigBaseType, IPumpValveClusterConfig
    {
        /// <summary>The module type of the cluster itself.</summary>
        public const string ClusterModuleType = "PumpValveCluster";

        /// <summary>The channel-to-valve entry of a channel that goes through no valve.</summary>
        public const string NoValve = "None";

        /// <summary>
        /// Set to true only by AddPumpModule and to false by RemovePumpModule, or taken over in
        /// OnCopyFrom. AddValvePossible, IsExternalContactsBoardInstalled, the written XML and the
        /// validation all depend on it.
        /// </summary>
        private bool m_pumpConfigSpecified;

        /// <summary>
        /// The sub-objects are created once here and never replaced, because their properties are
        /// getter-only. Copying and reading only change their contents.
        /// </summary>
        internal PumpValveClusterConfig(IConfigurationCapability configCapability, bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
            SupportedPumpCapabilities = new SupportedPumpCapabilitiesType();
            PumpConfig = new PumpSubConfig(this);
            ConnectionInfo = new PumpValveClusterConnectionInfo();
            RegisterNestedObject(PumpConfig);
            RegisterNestedObject(ConnectionInfo);
            // Every add, remove or item change in the three lists is re-raised as a property
            // change named after the list, so anything observing the config sees edits to the
            // lists.
            ValveConfigs.ListChanged += (s, e) => OnPropertyChanged("ValveConfigs");
            ChannelConfigs.ListChanged += (s, e) => OnPropertyChanged("ChannelConfigs");
            SolventConfigs.ListChanged += (s, e) => OnPropertyChanged("SolventConfigs");
            // "None" is seeded so a channel has a routing choice before any valve exists.
            // UpdateValveList keeps it as the first entry.
            ValveList.Add(new ValveConfig(NoValve));
        }

        /// <summary>
        /// The cast requires the capability passed to the constructor to be a
        /// PumpValveClusterDeviceCapabilityType; any other type throws InvalidCastException on
        /// first use.
        /// </summary>
        [NoLimitCheck(true)]
        public new PumpValveClusterDeviceCapabilityType DeviceCapability { get { return (PumpValveClusterDeviceCapabilityType)base.DeviceCapability; } }

        public bool PumpConfigSpecified { get { return m_pumpConfigSpecified; } }

        public PumpSubConfig PumpConfig { get; }

        /// <summary>What the configured pump type can do (one object for the config's life, its values follow the pump type).</summary>
        public SupportedPumpCapabilitiesType SupportedPumpCapabilities { get; }

        public BindingList<ValveSubConfig> ValveConfigs { get; } = new BindingList<ValveSubConfig>();

        /// <summary>The choices of a channel's valve: "None" and each valve's description.</summary>
        public BindingList<ValveConfig> ValveList { get; } = new BindingList<ValveConfig>();

        public BindingList<ChannelConfig> ChannelConfigs { get; } = new BindingList<ChannelConfig>();

        public BindingList<ConfigExtendedSolvent> SolventConfigs { get; } = new BindingList<ConfigExtendedSolvent>();

        public new PumpValveClusterConnectionInfo ConnectionInfo { get; }

        /// <summary>
        /// False whenever no pump is configured, whatever value PumpConfig still holds.
        /// </summary>
        public bool IsExternalContactsBoardInstalled { get { return PumpConfigSpecified && PumpConfig.IsExternalContactsBoardInstalled; } }

        public bool IsExternalContactsBoardInstalledSpecified { get { return SupportedPumpCapabilities.IsExternalContactsBoardSupported; } }

        public int MaxTimeTableEntries { get { return DeviceCapability.MaxTimeTableEntries; } }

        /// <summary>At most one valve per pump channel.</summary>
        public int MaxNumberOfValves { get { return SupportedPumpCapabilities.NumberOfPumpChannels; } }

        /// <summary>
        /// For example, a pump with two channels and one valve gives true, and the same pump with
        /// two valves gives false. With no pump it is false even when there are no valves.
        /// </summary>
        public bool AddValvePossible { get { return PumpConfigSpecified && ValveConfigs.Count < MaxNumberOfValves; } }

        public bool HasAtLeastNumPumpChannels(int count) { return SupportedPumpCapabilities.NumberOfPumpChannels >= count; }

        public bool HasAtLeastNumDriveAssembles(int count) { return SupportedPumpCapabilities.NumberOfDriveAssemblies >= count; }

        #region modules

        /// <summary>Configures a pump of the given type: its capabilities, channels and solvent inlets follow it.</summary>
        public void AddPumpModule(string moduleType)
        {
            // The capabilities are fetched first because UpdateChannelConfigs and SolventInlets
            // read NumberOfPumpChannels. PumpConfig.Reset runs before the solvent update because
            // SolventInlets reads its solvent selection valve option. OnModulesChanged comes last
            // so observers only see the finished state.
            DeviceCapability.GetPumpCapabilities(moduleType, SupportedPumpCapabilities);
            m_pumpConfigSpecified = true;
            PumpConfig.Reset(moduleType);
            UpdateChannelConfigs();
            UpdateSolventListWithMissingEntries();
            OnModulesChanged();
        }

        /// <summary>Removes the pump: no capabilities and no channels until a pump is added again.</summary>
        public void RemovePumpModule()
        {
            // The channel list is resized to whatever channel count the capabilities report for a
            // null type.
            m_pumpConfigSpecified = false;
            DeviceCapability.GetPumpCapabilities(null, SupportedPumpCapabilities);
            PumpConfig.Reset(string.Empty);
            UpdateChannelConfigs();
            OnModulesChanged();
        }

        /// <summary>
        /// No version is requested, so the valve keeps the default version of ValveSubConfig.
        /// </summary>
        public void AddValveModule(string moduleType) { AddValveModule(moduleType, null); }

        /// <summary>Adds a valve with the next free description; a version is taken when the type has it (matched by name).</summary>
        public void AddValveModule(string moduleType, object valveVersion)
        {
            // The description is set before AttachValve, so setting it does not trigger
            // Valve_PropertyChanged; OnModulesChanged rebuilds ValveList afterwards instead.
            var valve = new ValveSubConfig(this) { ModuleType = moduleType, ValveDescription = NextValveDescription() };
            ValveVersionEnum version;
            // The version is taken only when it is non-null, its ToString text parses as a
            // ValveVersionEnum, and the module type lists that version. Otherwise the default is
            // kept and no error is raised.
            if (valveVersion != null && Enum.TryParse(valveVersion.ToString(), out version) && DeviceCapability.GetValveVersions(moduleType).Contains(version))
                valve.ValveVersion = version;
            AttachValve(valve);
            OnModulesChanged();
        }

        /// <summary>Removes a valve; channels that went through it go through no valve.</summary>
        public void RemoveValveModule(int index)
        {
            // The index must be valid for ValveConfigs, or the list throws. The handler is
            // detached first so the removed valve can no longer rebuild ValveList.
            ValveSubConfig valve = ValveConfigs[index];
            valve.PropertyChanged -= Valve_PropertyChanged;
            ValveConfigs.RemoveAt(index);
            // Matching is by description, so this relies on descriptions being unique. If two
            // valves shared one, the channels routed to the remaining valve would also fall back
            // to "None".
            foreach (ChannelConfig c in ChannelConfigs)
                if (c.ValveDescription == valve.ValveDescription) c.ValveDescription = NoValve;
            OnModulesChanged();
        }

        /// <summary>
        /// Every valve enters ValveConfigs through here so its handler is attached.
        /// RemoveValveModule and RemoveValveSilently detach it again.
        /// </summary>
        private void AttachValve(ValveSubConfig valve)
        {
            valve.PropertyChanged += Valve_PropertyChanged;
            ValveConfigs.Add(valve);
        }

        /// <summary>
        /// A rename rebuilds the routing choices, but channels still routed to the old name keep
        /// that text, and the consistency check then reports them.
        /// </summary>
        private void Valve_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == ValveSubConfig.ValveDescriptionPropName) UpdateValveList();
        }

        /// <summary>
        /// Returns the lowest unused number. For example, with "Valve 1" and "Valve 3" present, the
        /// loop returns "Valve 2". The loop always ends because only finitely many valves exist.
        /// The invariant culture keeps the digits the same in every locale.
        /// </summary>
        private string NextValveDescription()
        {
            for (int n = 1; ; n++)
            {
                string text = "Valve " + n.ToString(CultureInfo.InvariantCulture);
                bool used = false;
                foreach (ValveSubConfig v in ValveConfigs) used |= v.ValveDescription == text;
                if (!used) return text;
            }
        }

        private void UpdateValveList()
        {
            // Events are suppressed while clearing and refilling, so bound controls get a single
            // reset notification instead of one per item.
            ValveList.RaiseListChangedEvents = false;
            ValveList.Clear();
            ValveList.Add(new ValveConfig(NoValve));
            foreach (ValveSubConfig v in ValveConfigs) ValveList.Add(new ValveConfig(v.ValveDescription));
            ValveList.RaiseListChangedEvents = true;
            ValveList.ResetBindings();
        }

        /// <summary>One channel config per pump channel; existing routings are kept.</summary>
        private void UpdateChannelConfigs()
        {
            // Channels are trimmed from the end or appended, so the channels that remain keep
            // their routing. For example, going from 4 channels to 2 drops the last two. A new
            // channel gets the enum value of its index, which OnCopyFromSerializer relies on when
            // it indexes channels by (int)Channel.
            int n = SupportedPumpCapabilities.NumberOfPumpChannels;
            while (ChannelConfigs.Count > n) ChannelConfigs.RemoveAt(ChannelConfigs.Count - 1);
            while (ChannelConfigs.Count < n) ChannelConfigs.Add(new ChannelConfig(this, (PumpChannelEnum)ChannelConfigs.Count));
        }

        /// <summary>
        /// Raises notifications for the properties that depend on pump presence, the pump's
        /// capabilities and the number of valves.
        /// </summary>
        private void OnModulesChanged()
        {
            UpdateValveList();
            OnPropertyChanged("PumpConfigSpecified");
            OnPropertyChanged("AddValvePossible");
            OnPropertyChanged("IsExternalContactsBoardInstalled");
            OnPropertyChanged("IsExternalContactsBoardInstalledSpecified");
        }

        /// <summary>
        /// The solvent inlets depend on the solvent selection valve option, so a pump option change
        /// refreshes the solvent list.
        /// </summary>
        internal void OnPumpOptionChanged()
        {
            UpdateSolventListWithMissingEntries();
            OnPropertyChanged("IsExternalContactsBoardInstalled");
        }

        #endregion

        #region solvents

        /// <summary>The solvent inlets of the pump: one per channel, two ("A1", "A2") with a solvent selection valve.</summary>
        private List<string> SolventInlets()
        {
            // For example, with two channels named A and B the result is A1, A2, B1, B2 when the
            // valve is installed and A, B otherwise. Inlet names come from the PumpChannelEnum
            // names.
            var inlets = new List<string>();
            bool ssv = PumpConfig.IsSolventSelectionValveInstalled;
            for (int i = 0; i < SupportedPumpCapabilities.NumberOfPumpChannels; i++)
            {
                string ch = ((PumpChannelEnum)i).ToString();
                if (ssv) { inlets.Add(ch + "1"); inlets.Add(ch + "2"); }
                else inlets.Add(ch);
            }
            return inlets;
        }

        /// <summary>Adds a solvent entry for every inlet that lacks one and drops those of inlets the pump no longer has.</summary>
        public void UpdateSolventListWithMissingEntries()
        {
            // The first pass removes entries whose inlet is gone, iterating backwards so RemoveAt
            // does not shift indices not yet visited. Switching the solvent selection valve, such
            // as A to A1 and A2, therefore drops the old settings and new defaults are created.
            List<string> inlets = SolventInlets();
            for (int i = SolventConfigs.Count - 1; i >= 0; i--)
                if (!inlets.Contains(SolventConfigs[i].Channel)) SolventConfigs.RemoveAt(i);
            // Makes position i hold inlet i by moving an existing entry there or creating a
            // default one. For example, [B, A] with inlets [A, B] moves A to index 0, giving [A,
            // B]. Entries beyond the last inlet, such as a second entry for the same inlet, stay
            // at the end.
            for (int i = 0; i < inlets.Count; i++)
            {
                if (i < SolventConfigs.Count && SolventConfigs[i].Channel == inlets[i]) continue;
                ConfigExtendedSolvent existing = FindSolvent(SolventConfigs, inlets[i]);
                if (existing != null) SolventConfigs.Remove(existing);
                else existing = new ConfigExtendedSolvent(this, inlets[i]) { SolventName = "Solvent " + inlets[i] };
                SolventConfigs.Insert(i, existing);
            }
        }

        /// <summary>Takes the solvent settings of the given entries for the inlets this config has.</summary>
        public void CopyFromSolventConfigs(IList<ConfigExtendedSolvent> solventConfigs)
        {
            // A null argument does nothing. Entries are neither added nor removed, and source
            // entries for unknown inlets are ignored. If the source holds two entries for one
            // inlet, the later one wins.
            if (solventConfigs == null) return;
            foreach (ConfigExtendedSolvent src in solventConfigs)
            {
                ConfigExtendedSolvent target = FindSolvent(SolventConfigs, src.Channel);
                if (target != null) target.CopyFrom(src);
            }
        }

        /// <summary>
        /// Returns the first entry whose Channel equals the given name by ordinal comparison, or
        /// null if there is none.
        /// </summary>
        private static ConfigExtendedSolvent FindSolvent(IList<ConfigExtendedSolvent> list, string channel)
        {
            foreach (ConfigExtendedSolvent s in list) if (s.Channel == channel) return s;
            return null;
        }

        #endregion

        #region clone, copy, XML

        /// <summary>A working copy (e.g. for an options dialog); copy it back with CopyFrom.</summary>
        public PumpValveClusterConfig CreateTemporaryClone()
        {
            // The clone always passes false for isInfrastructure and shares the same
            // DeviceCapability and Default. It starts with empty lists, and CopyFrom fills them.
            var clone = new PumpValveClusterConfig(ConfigurationCapability, false, DeviceCapability, (ConfigBaseType)Default);
            clone.CopyFrom(this);
            return clone;
        }

        /// <summary>The config as XML.</summary>
        public string Serialize() { return XmlUtil.Serialize(Ser.Serializers.Config(), ToSerializer()); }

        /// <summary>
        /// This object type has to match the casts in OnCopyFromSerializer and OnCopyToSerializer.
        /// </summary>
        protected override object CreateSerializerObject() { return new Ser.PumpValveClusterConfig(); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The source must be a PumpValveClusterConfig, or the cast throws.
            base.OnCopyFrom(src);
            var s = (PumpValveClusterConfig)src;
            // The flag and capabilities are copied directly rather than through AddPumpModule, so
            // the lists come verbatim from the source instead of being recomputed from
            // DeviceCapability.
            m_pumpConfigSpecified = s.PumpConfigSpecified;
            SupportedPumpCapabilities.CopyFrom(s.SupportedPumpCapabilities);
            PumpConfig.CopyFrom(s.PumpConfig);
            ConnectionInfo.CopyFrom(s.ConnectionInfo);
            while (ValveConfigs.Count > 0) RemoveValveSilently(0);
            // Each valve, channel and solvent entry is a new object built with this config and
            // then filled by CopyFrom, so edits to a clone never reach the source's objects. The
            // description is copied before AttachValve, so no handler fires.
            foreach (ValveSubConfig v in s.ValveConfigs)
            {
                var copy = new ValveSubConfig(this);
                copy.CopyFrom(v);
                AttachValve(copy);
            }
            ChannelConfigs.Clear();
            foreach (ChannelConfig c in s.ChannelConfigs)
            {
                var copy = new ChannelConfig(this, c.Channel);
                copy.CopyFrom(c);
                ChannelConfigs.Add(copy);
            }
            SolventConfigs.Clear();
            foreach (ConfigExtendedSolvent e in s.SolventConfigs)
            {
                var copy = new ConfigExtendedSolvent(this, e.Channel);
                copy.CopyFrom(e);
                SolventConfigs.Add(copy);
            }
            // ValveList is rebuilt once here rather than after every removal and addition.
            OnModulesChanged();
        }

        /// <summary>
        /// Unlike RemoveValveModule, this leaves channel routings alone and raises no module
        /// notifications; its callers rebuild those afterwards.
        /// </summary>
        private void RemoveValveSilently(int index)
        {
            ValveConfigs[index].PropertyChanged -= Valve_PropertyChanged;
            ValveConfigs.RemoveAt(index);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            // The source must be a Ser.PumpValveClusterConfig, or the cast throws.
            base.OnCopyFromSerializer(serObj);
            var s = (Ser.PumpValveClusterConfig)serObj;
            ConnectionInfo.CopyFrom(s.ConnectionInfo);
            // AddPumpModule first sets the capabilities, channel count and default solvents, and
            // PumpConfig.Read then overwrites the options with the stored ones. A missing or empty
            // module type means no pump.
            if (s.PumpConfig != null && !string.IsNullOrEmpty(s.PumpConfig.ModuleType))
            {
                AddPumpModule(s.PumpConfig.ModuleType);
                PumpConfig.Read(s.PumpConfig);
            }
            else RemovePumpModule();
            while (ValveConfigs.Count > 0) RemoveValveSilently(0);
            // Null lists in the XML count as empty. The version is assigned without checking
            // whether it is supported; the consistency check reports unsupported versions.
            foreach (Ser.ValveSubConfig v in s.ValveConfigs ?? new List<Ser.ValveSubConfig>())
            {
                var valve = new ValveSubConfig(this) { ModuleType = v.ModuleType, SerialNumber = v.SerialNumber, FirmwareRevision = v.FirmwareRevision, ValveDescription = v.ValveDescription };
                valve.ValveVersion = v.ValveVersion;
                AttachValve(valve);
            }
            // Routings are applied by channel index. Entries whose index is not below the channel
            // count are ignored, and channels missing from the XML keep their current routing.
            UpdateChannelConfigs();
            foreach (Ser.ChannelConfig c in s.ChannelConfigs ?? new List<Ser.ChannelConfig>())
                if ((int)c.Channel < ChannelConfigs.Count) ChannelConfigs[(int)c.Channel].ValveDescription = c.ValveDescription;
            SolventConfigs.Clear();
            foreach (Ser.ConfigExtendedSolvent e in s.SolventConfigs ?? new List<Ser.ConfigExtendedSolvent>())
            {
                var solvent = new ConfigExtendedSolvent(this, e.Channel);
                solvent.Read(e);
                SolventConfigs.Add(solvent);
            }
            // Needed because the earlier solvent update ran before the stored options were read.
            // For example, two channels with the solvent selection valve and only A1 in the XML
            // give A1 from the XML and defaults for A2, B1 and B2.
            UpdateSolventListWithMissingEntries();
            OnModulesChanged();
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var s = (Ser.PumpValveClusterConfig)serObj;
            // The schema version written is always "1.0".
            s.schemaVersion = "1.0";
            s.ConnectionInfo = ConnectionInfo.Write();
            // No pump is written as null, which OnCopyFromSerializer reads back as
            // RemovePumpModule.
            s.PumpConfig = PumpConfigSpecified ? PumpConfig.Write() : null;
            s.ValveConfigs = new List<Ser.ValveSubConfig>();
            foreach (ValveSubConfig v in ValveConfigs)
                s.ValveConfigs.Add(new Ser.ValveSubConfig
                {
                    ModuleType = v.ModuleType, SerialNumber = ToSerString(v.SerialNumber), FirmwareRevision = ToSerString(v.FirmwareRevision),
                    ValveDescription = v.ValveDescription, ValveVersion = v.ValveVersion
                });
            s.ChannelConfigs = new List<Ser.ChannelConfig>();
            foreach (ChannelConfig c in ChannelConfigs) s.ChannelConfigs.Add(new Ser.ChannelConfig { Channel = c.Channel, ValveDescription = c.ValveDescription });
            s.SolventConfigs = new List<Ser.ConfigExtendedSolvent>();
            foreach (ConfigExtendedSolvent e in SolventConfigs) s.SolventConfigs.Add(e.Write());
        }

        #endregion

        #region consistency

        /// <summary>
        /// Errors are only appended to the list and nothing is thrown. Without a pump, only one
        /// pump error is added and the option checks are skipped, but valves and channels are still
        /// checked.
        /// </summary>
        protected override void OnCheckConfigConsistency(IValidationContext context, List<BOValidationError> errors)
        {
            base.OnCheckConfigConsistency(context, errors);
            SupportedPumpCapabilitiesType caps = SupportedPumpCapabilities;
            if (!PumpConfigSpecified)
            {
                errors.Add(new BOValidationError("PumpConfig", PumpValveClusterResources.Validation_NoPump, this, this));
            }
            else
            {
                if (!DeviceCapability.IsPumpTypeSupported(PumpConfig.ModuleType))
                    errors.Add(new BOValidationError("ModuleType", string.Format(CultureInfo.CurrentCulture, PumpValveClusterResources.Validation_PumpTypeNotSupported, PumpConfig.ModuleType), PumpConfig, this));
                if (caps.IsSolventSelectionValveMandatory && !PumpConfig.IsSolventSelectionValveInstalled)
                    errors.Add(new BOValidationError("IsSolventSelectionValveInstalled", PumpValveClusterResources.Validation_SolventSelectionValveMandatory, PumpConfig, this));
                CheckOption(errors, PumpConfig.IsSolventSelectionValveInstalled, caps.IsSolventSelectionValveSupported, "IsSolventSelectionValveInstalled", PumpValveClusterResources.String_OptionSolventSelectionValve);
                CheckOption(errors, PumpConfig.IsSealWashInstalled, caps.IsSealWashSupported, "IsSealWashInstalled", PumpValveClusterResources.String_OptionSealWash);
                CheckOption(errors, PumpConfig.IsExternalContactsBoardInstalled, caps.IsExternalContactsBoardSupported, "IsExternalContactsBoardInstalled", PumpValveClusterResources.String_OptionExternalContactsBoard);
                CheckOption(errors, PumpConfig.IsEmulationModeEnabled, caps.IsEmulationModeSupported, "IsEmulationModeEnabled", PumpValveClusterResources.String_OptionEmulationMode);
                if (PumpConfig.InstalledMixer.CustomMixerSpecified && string.IsNullOrEmpty(PumpConfig.InstalledMixer.CustomMixer))
                    errors.Add(new BOValidationError("CustomMixer", PumpValveClusterResources.Validation_CustomMixerName, PumpConfig.InstalledMixer, this));
            }

            // MaxNumberOfValves follows the capabilities, so any valve at all is too many when the
            // reported channel count is zero.
            if (ValveConfigs.Count > MaxNumberOfValves)
                errors.Add(new BOValidationError("ValveConfigs", string.Format(CultureInfo.CurrentCulture, PumpValveClusterResources.Validation_TooManyValves, ValveConfigs.Count, MaxNumberOfValves), this, this));
            var descriptions = new List<string>();
            var serials = new List<string>();
            foreach (ValveSubConfig v in ValveConfigs)
            {
                // A valve's version is checked only when its module type is supported.
                if (!DeviceCapability.IsValveTypeSupported(v.ModuleType))
                    errors.Add(new BOValidationError(ValveSubConfig.ModuleTypePropName, string.Format(CultureInfo.CurrentCulture, PumpValveClusterResources.Validation_ValveTypeNotSupported, v.ModuleType), v, this));
                else if (!DeviceCapability.GetValveVersions(v.ModuleType).Contains(v.ValveVersion))
                    errors.Add(new BOValidationError(ValveSubConfig.ValveVersionDisplayNamePropName, string.Format(CultureInfo.CurrentCulture, PumpValveClusterResources.Validation_ValveVersionNotSupported, v.ModuleType, v.ValveVersionDisplayName), v, this));
                // For example, with two valves both named "Valve 1", only the second is reported.
                // A description is recorded even when it is invalid, so channels routed to it
                // count as configured.
                if (string.IsNullOrEmpty(v.ValveDescription) || v.ValveDescription == NoValve || descriptions.Contains(v.ValveDescription))
                    errors.Add(new BOValidationError(ValveSubConfig.ValveDescriptionPropName, string.Format(CultureInfo.CurrentCulture, PumpValveClusterResources.Validation_ValveDescription, v.ValveDescription), v, this));
                descriptions.Add(v.ValveDescription);
                // Empty serial numbers are not compared. Any other serial may not repeat among the
                // valves or equal the pump's serial, and that pump serial is compared even when no
                // pump is configured.
                if (!string.IsNullOrEmpty(v.SerialNumber))
                {
                    if (serials.Contains(v.SerialNumber) || v.SerialNumber == PumpConfig.SerialNumber)
                        errors.Add(new BOValidationError(ValveSubConfig.SerialNumberPropName, string.Format(CultureInfo.CurrentCulture, PumpValveClusterResources.Validation_SerialNumberUsedTwice, v.SerialNumber), v, this));
                    serials.Add(v.SerialNumber);
                }
            }

            // Channels routed to "None" are skipped. When a configured valve is used by two
            // channels, the error is attached to the second channel.
            var usedValves = new List<string>();
            foreach (ChannelConfig c in ChannelConfigs)
            {
                if (c.ValveDescription == NoValve) continue;
                if (!descriptions.Contains(c.ValveDescription))
                    errors.Add(new BOValidationError(ChannelConfig.ValveDescriptionPropName, string.Format(CultureInfo.CurrentCulture, PumpValveClusterResources.Validation_ChannelValveNotConfigured, c.ChannelDescription, c.ValveDescription), c, this));
                else if (usedValves.Contains(c.ValveDescription))
                    errors.Add(new BOValidationError(ChannelConfig.ValveDescriptionPropName, string.Format(CultureInfo.CurrentCulture, PumpValveClusterResources.Validation_ValveAssignedTwice, c.ValveDescription), c, this));
                usedValves.Add(c.ValveDescription);
            }
        }

        /// <summary>
        /// Reports only an option that is installed but not supported by the current pump type. An
        /// option that is supported but not installed is never an error.
        /// </summary>
        private void CheckOption(List<BOValidationError> errors, bool installed, bool supported, string property, string text)
        {
            if (installed && !supported)
                errors.Add(new BOValidationError(property, string.Format(CultureInfo.CurrentCulture, PumpValveClusterResources.Validation_PumpOptionNotSupported, PumpConfig.ModuleType, text), PumpConfig, this));
        }

        #endregion
    }
}
