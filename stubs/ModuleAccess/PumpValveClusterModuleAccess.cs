// Stand-in for the pump-and-valve cluster's module access (Agilent.LCDrivers.PumpValveCluster.ModuleAccess.PumpValveClusterModuleAccess): the driver's link to the instrument, here to the PumpValveClusterModule stand-in.
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.PumpValveCluster.ModuleAccess
{
    /// <summary>
    /// Hands the driver's connect, commands and requests to the module and its status back. The module is the
    /// PumpValveClusterModule found in the driver's services (a host may register one), otherwise a new one.
    /// </summary>
    public class PumpValveClusterModuleAccess : IModuleAccess
    {
        public PumpValveClusterModuleAccess(LCDeviceDriver devDrv, IPumpValveClusterConfig config)
        {
            IServiceProvider services = devDrv?.Services;
            Module = services?.GetService(typeof(PumpValveClusterModule)) as PumpValveClusterModule ?? new PumpValveClusterModule();
            Module.SetConfig(config, services);
            Module.StatusChanged += (s, e) => StatusChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The module this access talks to.</summary>
        public PumpValveClusterModule Module { get; }

        public event EventHandler StatusChanged;

        public void Connect() { Module.Connect(); }

        public void Disconnect() { Module.Disconnect(); }

        public string GetStatusXml() { return Module.GetStatusXml(); }

        public void DoDirectControl(CommandBaseType command) { Module.Execute(command); }

        /// <summary>Answers at once: the requester's SetResponse is called before this returns.</summary>
        public void RequestResponse(CommandBaseType request, IResponseRequester requester)
        {
            IResponse response = Module.Request(request);
            requester.SetResponse(response);
        }

        /// <summary>Tells the module the sampler of the system (ControlIF passes the first one, or none).</summary>
        public void SetSamplerConfig(bool present, string moduleId, double syringeVolume, double seatVolume)
        {
            Module.SetSamplerConfig(present, moduleId, syringeVolume, seatVolume);
        }
    }
}
