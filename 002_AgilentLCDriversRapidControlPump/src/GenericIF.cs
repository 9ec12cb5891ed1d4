/*
 * Extends the generic driver interface for the pump-valve cluster. OnAddServices builds four
 * definition services on one driver storage service, registers them with the provider and keeps
 * them in fields. OnFirstSetConfigSettings then reloads the solvent definitions, and reloads the
 * system descriptions only when emulation mode is on. OnGetItemTypeList builds the item types for
 * the current config, adding optional containers according to the supported pump capabilities.
 * OnAddServices must run before OnFirstSetConfigSettings, because the fields stay null until then.
 */
using System;
using System.Collections.Generic;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    // Derived from RCDriverBase.
    public class GenericIF : RCDriverBase.GenericIFBase
    {
        /// <summary>
        /// Set in OnAddServices and reused by OnFirstSetConfigSettings; a reload before
        /// registration would fail on null.
        /// </summary>
        ISolventTypeDefinitionsService m_solventTypeDefinitionsService = null;
        IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService = null;
        IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService = null;
        IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService = null;

        #region Constructor
        public GenericIF() : base("PumpValveCluster") { }
        #endregion

        #region IBOService BOService { get; }
        protected override IBOService BOService
        {
            // Returns the shared static service of the business-object library rather than a
            // per-instance one.
            get { return Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Services.Service; }
        }
        #endregion

        protected override void OnAddServices(ServiceProvider provider)
        {
            // The base registrations run first, so the storage service fetched below comes from
            // the provider as the base left it.
            base.OnAddServices(provider);

            // All four services below share this one storage instance; the cast throws if a
            // different type is registered under this key.
            IDriverStorageService driverStorageService = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));

            m_solventTypeDefinitionsService = new SolventTypeDefinitionsService(driverStorageService);
            provider.Add(typeof(ISolventTypeDefinitionsService), m_solventTypeDefinitionsService);

            m_extendedSolventTypeDefinitionsService = new ExtendedSolventTypeDefinitionsService(driverStorageService);
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), m_extendedSolventTypeDefinitionsService);

            m_flowSensorSolventCalibrationService = new FlowSensorSolventCalibrationDefinitionsService(driverStorageService);
            provider.Add(typeof(IFlowSensorSolventCalibrationService), m_flowSensorSolventCalibrationService);

            m_iSET1SystemDescriptionsService = new ISET1SystemDescriptionsService(driverStorageService);
            provider.Add(typeof(IISET1SystemDescriptionsService), m_iSET1SystemDescriptionsService);
        }

        #region OnFirstSetConfigSettings()
        protected override void OnFirstSetConfigSettings()
        {
            // Base first-time setup runs before the reloads, so ConfigBO.Config is in place for
            // the emulation check below.
            base.OnFirstSetConfigSettings();

            // no called in ConfigBO_Init() because solvent type definitions not yet available
            m_solventTypeDefinitionsService.Reload();
            // Both solvent lists are reloaded on every first settings call, whatever the emulation
            // state.
            m_extendedSolventTypeDefinitionsService.Reload();

            // Both flags must be true: with IsEmulationModeEnabledSpecified false, a stored
            // IsEmulationModeEnabled of true is ignored and no reload happens.
            if ((true == ((PumpValveClusterConfig)ConfigBO.Config).PumpConfig.IsEmulationModeEnabledSpecified) && (true == ((PumpValveClusterConfig)ConfigBO.Config).PumpConfig.IsEmulationModeEnabled))
            {
                // IF requires system descriptions (if emulation mode is ON)!
                m_iSET1SystemDescriptionsService.Reload();
            }
        }
        #endregion

        #region OnGetItemTypeList
        /// <summary>
        /// Three item types are always listed, followed by up to four optional ones in a fixed
        /// order. For example, with only priming and filter back flush supported, the result is
        /// Control, Power, BottleFillings, Prime and FilterBackFlush, five entries.
        /// </summary>
        protected override List<Type> OnGetItemTypeList()
        {
            List<Type> itemTypes = new List<Type>();
            PumpValveClusterConfig config = (PumpValveClusterConfig)ConfigBO.Config;

            itemTypes.Add(typeof(ControlUIItem));
            itemTypes.Add(typeof(PowerContainerItem));
            itemTypes.Add(typeof(BottleFillingsItem));
            if (true == config.SupportedPumpCapabilities.IsExtendedPurgingSupported)
            {
                itemTypes.Add(typeof(PurgeContainerItem));
            }
            if (true == config.SupportedPumpCapabilities.IsPrimingSupported)
            {
                itemTypes.Add(typeof(PrimeContainerItem));
            }
            if (true == config.SupportedPumpCapabilities.IsConditioningSupported)
            {
                itemTypes.Add(typeof(ConditioningContainerItem));
            }
            if (true == config.SupportedPumpCapabilities.IsFilterBackFlushSupported)
            {
                itemTypes.Add(typeof(FilterBackFlushContainerItem));
            }

            return itemTypes;
        }
        #endregion
    }
}
