// Stand-in for the RapidControl driver base's action-menu interface (Agilent.LCDrivers.RapidControl.RCDriverBase): the driver's action items, created by type and tied to the control interface.
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// The generic (action menu) interface of an LC driver. After the config is set the host asks for the items;
    /// each is created from the driver's type list and initialized with the config, the status of the control
    /// interface given by SetControlIF (or a status of its own) and a service provider carrying the command service.
    /// </summary>
    public abstract class GenericIFBase : DriverIFBase<IGenericLCConfigBO>
    {
        private IControlIF m_controlIF;
        private IGenericLCStatusBO m_ownStatusBO;

        protected GenericIFBase(string moduleType) : base(moduleType) { }

        /// <summary>The control interface whose status and command service the items use.</summary>
        public void SetControlIF(IControlIF controlIF)
        {
            m_controlIF = controlIF;
        }

        /// <summary>The item types of the driver's menu, in menu order.</summary>
        protected virtual List<Type> OnGetItemTypeList() { return new List<Type>(); }

        /// <summary>Creates and initializes the driver's action items.</summary>
        public List<BaseAction> GetItems()
        {
            if (ConfigBO == null) throw new InvalidOperationException("The config must be set before the items are created.");
            IGenericLCStatusBO statusBO = GetStatusBO();
            var provider = new ServiceProvider(DriverServices);
            if (m_controlIF != null)
            {
                provider.Add(typeof(IControlIF), m_controlIF);
                provider.Add(typeof(ICommandService), m_controlIF.CommandService);
            }
            var items = new List<BaseAction>();
            foreach (Type type in OnGetItemTypeList())
            {
                var item = (BaseAction)Activator.CreateInstance(type);
                item.Initialize(ConfigBO, statusBO, provider);
                items.Add(item);
            }
            return items;
        }

        private IGenericLCStatusBO GetStatusBO()
        {
            if (m_controlIF?.StatusBO != null) return (IGenericLCStatusBO)m_controlIF.StatusBO;
            if (m_ownStatusBO == null)
                m_ownStatusBO = (IGenericLCStatusBO)((IStatusBOService)BOService).Create(ConfigBO);
            return m_ownStatusBO;
        }
    }
}
