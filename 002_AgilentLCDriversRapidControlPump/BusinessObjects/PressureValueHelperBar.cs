using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Holds a pressure value in bar and shows it in the pump's pressure unit (DisplayValue); tells its owner when the
    /// display value and unit of the named property change with the config.
    /// </summary>
    public class PressureValueHelperBar
    {
        private readonly PumpValveClusterConfig m_config;
        private readonly string m_propertyName;
        private Action<string> m_notify;

        public PressureValueHelperBar(PumpValveClusterConfig config, BusinessObject owner, string propertyName)
        {
            m_config = config;
            Owner = owner;
            m_propertyName = propertyName;
        }

        public BusinessObject Owner { get; }

        /// <summary>The value in bar.</summary>
        public double Value { get; set; }

        /// <summary>The value in the pump's pressure unit.</summary>
        public double DisplayValue
        {
            get { return UnitConversion.ConvertUnitValue(UnitEnum.PressBar, m_config.PumpConfig.PressureDisplayUnit, Value); }
            set { Value = UnitConversion.ConvertUnitValue(m_config.PumpConfig.PressureDisplayUnit, UnitEnum.PressBar, value); }
        }

        public string Unit { get { return m_config.PumpConfig.PressureUnit.ToString(); } }

        /// <summary>Sets the callback that is told "&lt;property&gt;_DisplayValue" and "&lt;property&gt;_Unit" on a config change.</summary>
        public void Init(Action<string> notifyPropertyChanged) { m_notify = notifyPropertyChanged; }

        public void NotifyConfigChanged()
        {
            if (m_notify == null) return;
            m_notify(m_propertyName + "_DisplayValue");
            m_notify(m_propertyName + "_Unit");
        }
    }
}
