// Stand-in for the application customization settings (Agilent.LCDrivers.ApplicationCustomization), read from the host's application configuration.
using System.Configuration;

namespace Agilent.LCDrivers.ApplicationCustomization
{
    public class ApplicationCustomizationSettings
    {
        /// <summary>True when signal data may be shown in the units the user configured (appSettings key "SignalDataUnitsConfigurable").</summary>
        public bool SignalDataUnitsConfigurable { get; set; }
    }

    public static class ApplicationCustomization
    {
        private static ApplicationCustomizationSettings s_settings;

        public static ApplicationCustomizationSettings Settings
        {
            get
            {
                if (s_settings == null)
                {
                    bool.TryParse(ConfigurationManager.AppSettings["SignalDataUnitsConfigurable"], out bool configurable);
                    s_settings = new ApplicationCustomizationSettings { SignalDataUnitsConfigurable = configurable };
                }
                return s_settings;
            }
        }
    }
}
