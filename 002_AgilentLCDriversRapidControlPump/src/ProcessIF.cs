using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.DataInterfaces;
using System.Windows.Forms;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.RapidControl.DataHelper;

// needed for accessing device tray config settings: 
using Agilent.LCDrivers.RapidControl.Pump;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster
{
    /// <summary>
    /// Implementation of the RC ProcessIF.
    /// </summary>
    public class ProcessIF : LCProcessIFBase<PumpValveClusterConfigBO, PumpValveClusterMethodBO>, 
        IRCProcessIFChromTrace, IRCProcessIFAuxTrace, IRCProcessIFExpectedTrace
    {
        private ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
        private IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;
        private IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService;
        private IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;

        #region Migration of ProcessIFMain
        /// <summary>
        /// This method is to be implemented by the derived class.  
        /// It is to construct the overall business object service 
        /// that is appropriate for the implementor.
        /// </summary>
        protected override IBOService BOService
        {
            // The config and method business objects used by the base class are created through
            // this group service.
            get { return Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Services.Service; }
        }

        /// <summary>
        /// Add service instance here to read/write storage data.
        /// </summary>
        protected override void OnAddServices(ServiceProvider provider)
        {
            // The base services are added first, because the driver storage service is read from
            // the provider right after this call.
            base.OnAddServices(provider);

            // set up the serviceProvider and needed BusinessObjects
            var driverStorage = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));

            // References are kept in fields so that OnConfigChanged can reload these services
            // later.
            m_solventTypeDefinitionsService = new SolventTypeDefinitionsService(driverStorage);
            provider.Add(typeof(ISolventTypeDefinitionsService), m_solventTypeDefinitionsService);

            m_extendedSolventTypeDefinitionsService = new ExtendedSolventTypeDefinitionsService(driverStorage);
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService),m_extendedSolventTypeDefinitionsService);
            
            m_flowSensorSolventCalibrationService = new FlowSensorSolventCalibrationDefinitionsService(driverStorage);
            provider.Add(typeof(IFlowSensorSolventCalibrationService), m_flowSensorSolventCalibrationService);

            m_iSET1SystemDescriptionsService = new ISET1SystemDescriptionsService(driverStorage);
            provider.Add(typeof(IISET1SystemDescriptionsService), m_iSET1SystemDescriptionsService);
        }

        /// <summary>
        /// To be called at the very end of SetConfigSettings.
        /// </summary>
        /// <param name="firstSetConfigSettings"></param>
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);

            // The solvent definitions are reloaded on every config change, including the first
            // SetConfigSettings.
            m_solventTypeDefinitionsService.Reload();
            m_extendedSolventTypeDefinitionsService.Reload();

            // The ISET system descriptions are reloaded only when emulation mode is both specified
            // and enabled.
            if (ConfigBO.Config.PumpConfig.IsEmulationModeEnabledSpecified && ConfigBO.Config.PumpConfig.IsEmulationModeEnabled)
            {
                m_iSET1SystemDescriptionsService.Reload();
            }
        }

        #endregion

        #region IRCProcessIFChromTrace, IRCProcessIFAuxTrace, IRCProcessIFExpectedTrace

        /// <summary>
        /// Chrom-Trace feature is not used in the Pump.
        /// </summary>
        /// <param name="traceNumber">The trace number to get data for. Starts at 1 for Ch1</param>
        /// <param name="traceInfo">the scope trace info</param>
        public void GetChromTraceRunInfo(int traceNumber, out IRCChromTraceRunInfo traceInfo)
        {
            // No chrom traces are provided, so callers always receive null.
            traceInfo = null;
        }

        /// <summary>
        /// Will populate UI Data Manager aux trace defaults
        /// </summary>
        /// <param name="traceNumber">The trace number to get data for. Starts at 1 for Ch1</param>
        /// <param name="traceInfo">the scope trace info</param>
        public void GetAuxTraceRunInfo(int traceNumber, out IRCAuxTraceRunInfo traceInfo)
        {
            traceInfo = null;

            // get LOCK
            DataLock.EnterReaderLock();

            try
            {
                // traceNumber is 1-based. For example, trace 1 reads AuxTraces[0].
                var traceProperties = (IConfigSignalProperties)ConfigBO.Config.AuxTraces[traceNumber - 1];

                var temp2 = new AuxTraceRunInfoHelper();

                var unitHelper = new PumpValveClusterModuleUnitHelperHelpers();
                temp2.TraceName = traceProperties.TraceName;
                temp2.YAxisMult = traceProperties.YAxisMultiplier;
                temp2.YAxisTitle = UnitHelper.GetUnitString(unitHelper.GetDisplayUnit(traceProperties.YAxisUnit, ConfigBO.Config));
                // The trace follows the specified run time, and AdjustRunTime lets that length be
                // changed.
                temp2.RunTime = SpecifiedRuntime;
                temp2.AdjustRunTime = true;

                if (traceProperties.SampleIntervalSpecified)
                {
                    // The interval is converted to a frequency. For example, an interval of 0.5
                    // gives a SampleFreq of 2.
                    temp2.SampleFreq = 1/traceProperties.SampleInterval;
                }
                else
                {
                    // this CAN happen e.g. the config has not been pushed yet.
                    // throwing the exception at least logs the issue.
                    // scope should protect against this by checking AuxTraceReady
                    var strMsg = String.Format("No AuxTrace SampleInterval for Device {0} defined!",
                                               ConfigBO.Config.DeviceCapability.ModuleType + " AuxTrace:" +
                                               temp2.TraceName);
                    CustomLogger.AddDebugLog(strMsg, LoggingPriorities.Normal);
                    // This exception is logged and then caught below, so the caller receives a
                    // null traceInfo and no exception.
                    throw new Exception(strMsg);
                }

                temp2.Scaling = new TraceRunInfoScaling();

                temp2.Scaling.TraceScaleType = (int) TraceViewScaleType.View_Normal;

                // The pump default scaling has to be set to none.
                temp2.Scaling.TraceMinScaleRange = 0.0;
                // A minimum and maximum of 0.0 leave the trace without a fixed scale range.
                temp2.Scaling.TraceMaxScaleRange = 0.0;

                temp2.PostRunACQ = new TraceRunInfoPostRunACQHelper();

                temp2.PostRunACQ.EnablePostRunACQ = false;
                temp2.PostRunACQ.ClearData = true;

                //Fill "ex" values
                temp2.SignalIndex = ConfigBO.Config.AuxTraces[traceNumber - 1].SignalIndex;
                temp2.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;
                // in an AuxTrace we define the trace name as SignalID (even though SignalID is not really used)
                temp2.SignalID = temp2.TraceName;
                // An aux trace has no detector position, so an empty ID is used.
                temp2.DetectorPositionID = string.Empty;

                // traceInfo is assigned only after every field is filled, so a failure partway
                // through never returns a half-built object.
                traceInfo = temp2;
            }
            catch (Exception)
            {
                // Any failure, including a traceNumber out of range, results in null.
                traceInfo = null;
            }
            finally
            {
                // free LOCK
                DataLock.ExitReaderLock();
            }
        }


        /// <summary>
        /// Get the heights and human readable units needed to display an expected trace
        /// </summary>
        /// <param name="traceNumber">The (1 based) trace number identifying the expected trace to get</param>
        /// <param name="dTime">Signal stream elapsed time values in minutes (min) for the signal</param>
        /// <param name="dData">Signal stream data values as displayed</param>
        /// <returns>false on failure</returns>
        public bool GetExpectedTraceData(int traceNumber, out double[] dTime, out double[] dData)
        {
            // Read access
            using (new LockedReadAccess(DataLock))
            {
                // get properties
                IConfigExpectedTracesProperties traceProperties =
                    (IConfigExpectedTracesProperties)ConfigBO.Config.ExpectedTraces[traceNumber - 1];

                // calctraceData
                var unitHelper = new PumpValveClusterModuleUnitHelperHelpers();
                // An out-of-range traceNumber throws before this point. Unlike GetAuxTraceRunInfo,
                // nothing here catches it, and the method never returns false.
                MethodBO.GetExpectedTraceData(traceProperties, out dTime, out dData);

                // The data values are converted in place into display units. The time values are
                // left unchanged.
                unitHelper.ConvertUnitsForDisplay(traceProperties.YAxisUnit, dData, ConfigBO.Config);

                return true;
            }
        }

        /// <summary>
        /// Method to be called, when a new signal needs to be calculated.
        /// </summary>
        /// <param name="traceNumber"></param>
        /// <param name="scaleType"></param>
        /// <param name="minScaleRange"></param>
        /// <param name="maxScaleRange"></param>
        public void GetExpectedTraceScaling(int traceNumber, out int scaleType, out double minScaleRange, out double maxScaleRange)
        {
            // defaults for Pump
            scaleType = (int)TraceViewScaleType.View_Normal;
            // These are fixed defaults that ignore traceNumber, the same as the aux trace scaling.
            minScaleRange = 0.0;
            maxScaleRange = 0.0;
        }

        #endregion
    }
}
