// Stands in for the maker's shared dialog base Agilent.LCDrivers.RapidControl.UIControls.CommonUIForm: the dialog's help topic.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>Base of the drivers' dialogs: the help topic of the dialog.</summary>
    public class CommonUIForm : Form
    {
        private readonly HelpTopic m_help = new HelpTopic();
        private readonly List<Action> m_unhook = new List<Action>();

        /// <summary>Gives the dialog its help topic (F1 on the dialog, and <see cref="ShowHelp"/>).</summary>
        protected void InitHelp(HelpProvider helpProvider, string helpFile, string helpKeyword)
        {
            m_help.Set(helpProvider, this, helpFile, helpKeyword);
        }

        /// <summary>Shows the dialog's help topic.</summary>
        protected void ShowHelp()
        {
            m_help.Show(this);
        }

        /// <summary>
        /// The bindings of the dialog's controls follow their data objects: when a bound object raises PropertyChanged the
        /// controls bound to that property show the new value. (Mono's bindings do not re-read on INotifyPropertyChanged.)
        /// A focused control that writes the value is the one that changed it and is left alone.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var bindings = new List<Binding>();
            CollectBindings(this, bindings);
            var hooked = new HashSet<object>();
            foreach (Binding binding in bindings)
            {
                object source = binding.DataSource is BindingSource bs ? bs.Current : binding.DataSource;
                var notifying = source as INotifyPropertyChanged;
                if (notifying == null || !hooked.Add(notifying)) continue;
                PropertyChangedEventHandler handler = (s, args) => ReadBindings(bindings, s, args.PropertyName);
                notifying.PropertyChanged += handler;
                m_unhook.Add(() => notifying.PropertyChanged -= handler);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            foreach (Action unhook in m_unhook) unhook();
            m_unhook.Clear();
            base.OnFormClosed(e);
        }

        private static void CollectBindings(Control control, List<Binding> bindings)
        {
            foreach (Binding binding in control.DataBindings) bindings.Add(binding);
            foreach (Control child in control.Controls) CollectBindings(child, bindings);
        }

        private static void ReadBindings(List<Binding> bindings, object sender, string property)
        {
            foreach (Binding binding in bindings)
            {
                object source = binding.DataSource is BindingSource bs ? bs.Current : binding.DataSource;
                if (!ReferenceEquals(source, sender)) continue;
                if (!string.IsNullOrEmpty(property) && binding.BindingMemberInfo.BindingField != property) continue;
                if (binding.DataSourceUpdateMode != DataSourceUpdateMode.Never && binding.Control != null && binding.Control.ContainsFocus) continue;
                binding.ReadValue();
            }
        }
    }
}
