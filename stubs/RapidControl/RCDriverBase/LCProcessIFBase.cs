// Stand-in for the RapidControl driver base's run-time interface (Agilent.LCDrivers.RapidControl.RCDriverBase): config and method business objects for traces during a run.
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// The process (run-time) interface of an LC driver: the host sets the config and the run's method and its
    /// specified run time; the driver answers trace questions from them.
    /// </summary>
    public abstract class LCProcessIFBase<TConfigBO, TMethodBO> : DriverIFBase<TConfigBO>
        where TConfigBO : class, IGenericConfigBO
        where TMethodBO : class, IGenericMethodBO
    {
        protected LCProcessIFBase() : this(string.Empty) { }

        protected LCProcessIFBase(string moduleType) : base(moduleType) { }

        protected TMethodBO MethodBO { get; private set; }

        /// <summary>The run time (min) the run is specified to last.</summary>
        public double SpecifiedRuntime { get; set; }

        protected override void OnFirstSetConfigSettings()
        {
            base.OnFirstSetConfigSettings();
            MethodBO = (TMethodBO)((IMethodBOService)BOService).Create(ConfigBO.CurrentConfig);
        }

        /// <summary>The method of the run.</summary>
        public void SetMethodSettings(string methodSettings)
        {
            if (MethodBO == null) throw new System.InvalidOperationException("The config must be set before the method.");
            var method = MethodBO as IMethodSettingsBO;
            if (method == null) throw new System.InvalidOperationException(typeof(TMethodBO).Name + " does not read method XML.");
            using (new LockedWriteAccess(DataLock))
                method.DeserializeCurrentMethod(methodSettings);
        }
    }
}
