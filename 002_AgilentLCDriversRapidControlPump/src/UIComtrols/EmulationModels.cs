/*
 * A user control for the pump valve cluster method's emulation settings, wired to a help file and
 * its topic pages. When the resulting method is requested, it copies the configuration with
 * emulation mode turned off and validates the method. It then generates the emulated method,
 * checks it against the selected emulation mode and either shows both in a read-only viewer or
 * reports the validation errors.
 */
#region Using Directives

using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.Pump.UIComtrols;
using Agilent.LCDrivers.RapidControl.UIControls;

using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

#endregion

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.UIComtrols
{
    public class EmulationModels : EmulationModelsBase
    {
        #region construction and destruction

        public EmulationModels()
        {
            InitializeComponent();
            // These are the same file and topic that OnGetHelpFile and OnGetEmulationV1HelpIndex
            // return.
            InitHelp(HelpHelper.HelpProvider, "RC1200PumpValveClusterEnu.chm", "LC_BinPump1290ValveCluster_Method_ISET_Emulation.htm");
        }

        #endregion construction and destruction

        #region protected overridden methods

        protected override void OnShowResultingMethod()
        {
            base.OnShowResultingMethod();

            // create a valid configuration: with all configurable units!
            PumpValveClusterConfig config =
                (PumpValveClusterConfig)((PumpValveClusterMethod)Data.Root).Configuration.CreateTemporaryClone();
            // The flag is cleared on the temporary clone, so the viewer gets a configuration with
            // its units configurable while the method's own configuration keeps its setting.
            config.PumpConfig.IsEmulationModeEnabled = false;

            // Validate configuration and method 
            List<BOValidationError> errors = Data.Root.Validate();

            LCMethodBaseType validEmulatedMethod;
            string result;
            // Short-circuiting means the emulated method is generated only when validation found
            // no errors; if either step fails, the method returns without a dialog or a
            // notification.
            if ((errors.Count == 0) && (Data.GenerateEmulationMethod(out validEmulatedMethod, out result)))
            {
                // The same errors list is checked again afterwards, so any entries added here stop
                // the viewer from opening.
                EmulationModeTypeBase.ValidateEmulatedMethod(
                    (LCMethodBaseType)((PumpValveClusterMethod)Data.Root),
                    validEmulatedMethod,
                    ((PumpValveClusterMethod)Data.Root).EmulationMode,
                    errors);

                if ((errors.Count == 0) && (validEmulatedMethod != null))
                {
                    EmulationMethodViewer viewer = new EmulationMethodViewer();
                    // The viewer receives the configuration and the method as serialized settings,
                    // not as objects.
                    viewer.SetConfigSettings(config.Serialize());
                    viewer.SetMethodSettings(validEmulatedMethod.Serialize());
                    viewer.SetReadOnlyMode(true);
                    viewer.ShowDialog();
                }
                else
                {
                    ((IValidationResultClient)this).NotifyValidationResults();
                }
            }
        }

        /// <summary>
        /// Each of these overrides returns a fixed name: the help file, or a topic page inside it.
        /// </summary>
        protected override string OnGetHelpFile()
        {
            return "RC1200PumpValveClusterEnu.chm";
        }

        protected override string OnGetGenericHelpIndex()
        {
            return "LC_BinPump1290ValveCluster_Method_ISET_GenericSystem.htm";
        }

        protected override string OnGetEmulationV1HelpIndex()
        {
            return "LC_BinPump1290ValveCluster_Method_ISET_Emulation.htm";
        }

        protected override string OnGetEmulationV1ParameterHelpIndex()
        {
            return "LC_BinPump1290ValveCluster_Method_ISET_Parameters.htm";
        }

        protected override string OnGetEmulationV1TuningHelpIndex()
        {
            return "LC_BinPump1290ValveCluster_Method_ISET_Tuning.htm";
        }

        #endregion protected overridden methods

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only if it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmulationModels));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        } 
        #endregion InitializeComponent

        // IContainer
        private System.ComponentModel.IContainer components;

        #endregion Component Designer generated code
    }
}
