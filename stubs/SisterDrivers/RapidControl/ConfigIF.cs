// Stand-in for the pump and valve drivers' config interfaces (Agilent.LCDrivers.RapidControl.Pump.ConfigIF, .Valve.ConfigIF): the auto-config part, turning a module's auto-config settings into its config settings.
using Agilent.DriverBase.DriverBaseBO;
using Agilent.RapidControl.ConfigInterfaces;
using PumpBO = Agilent.LCDrivers.Pump.BusinessObjects;
using ValveBO = Agilent.LCDrivers.Valve.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// The pump driver's config interface as auto-configuration uses it: the auto-config settings a pump reports are its config XML;
    /// they are read (schema-checked, module type taken from them) and handed back as the pump's config settings.
    /// </summary>
    public class ConfigIF : IRCConfigIFAutoCFGBase
    {
        private PumpBO.PumpConfigBO m_configBO;

        private PumpBO.PumpConfigBO ConfigBO
        {
            get { return m_configBO ?? (m_configBO = (PumpBO.PumpConfigBO)((IConfigBOService)PumpBO.Services.Service).Create(new ServiceProvider())); }
        }

        public void SetAutoConfigSettings(string autoConfigSettings)
        {
            if (!string.IsNullOrEmpty(autoConfigSettings)) ConfigBO.DeserializeCurrentConfig(autoConfigSettings);
        }

        public void GetConfigSettings(out string configSettings)
        {
            configSettings = ConfigBO.SerializeCurrentConfig();
        }
    }
}

namespace Agilent.LCDrivers.RapidControl.Valve
{
    /// <summary>The valve driver's config interface as auto-configuration uses it (see the pump's ConfigIF).</summary>
    public class ConfigIF : IRCConfigIFAutoCFGBase
    {
        private ValveBO.ValveConfigBO m_configBO;

        private ValveBO.ValveConfigBO ConfigBO
        {
            get { return m_configBO ?? (m_configBO = (ValveBO.ValveConfigBO)((IConfigBOService)ValveBO.Services.Service).Create(new ServiceProvider())); }
        }

        public void SetAutoConfigSettings(string autoConfigSettings)
        {
            if (!string.IsNullOrEmpty(autoConfigSettings)) ConfigBO.DeserializeCurrentConfig(autoConfigSettings);
        }

        public void GetConfigSettings(out string configSettings)
        {
            configSettings = ConfigBO.SerializeCurrentConfig();
        }
    }
}

namespace Agilent.LCDrivers.RapidControl.Pump.Localization.Resources
{
    /// <summary>The pump driver's localized texts; the stand-in needs none of them.</summary>
    internal static class PumpResources
    {
    }
}
