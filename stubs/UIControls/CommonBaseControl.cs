// Stands in for the maker's shared base control Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl: binding sources that show validation errors, the control's help topic, right-aligned captions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>Base of the drivers' user controls: binding sources with an error provider each, and the help topic of the control.</summary>
    public class CommonBaseControl : UserControl, ISupportInitialize, IValidationResultClient
    {
        private readonly IContainer m_bindingComponents = new Container();
        private readonly List<ErrorProvider> m_errorProviders = new List<ErrorProvider>();
        private readonly HelpTopic m_help = new HelpTopic();
        private readonly HashSet<BindingSource> m_sources = new HashSet<BindingSource>();
        private readonly Dictionary<Tuple<BindingSource, string>, BindingSource> m_memberSources = new Dictionary<Tuple<BindingSource, string>, BindingSource>();
        private bool m_bindingMemberPaths;

        /// <summary>A binding source over the given type; the data object is set later through DataSource.</summary>
        protected BindingSource CreateBindingSource(Type dataSourceType)
        {
            BindingSource source = CreateBindingSource();
            source.DataSource = dataSourceType;
            return source;
        }

        /// <summary>A binding source over the given data object.</summary>
        protected BindingSource CreateBindingSource(object dataSource)
        {
            BindingSource source = CreateBindingSource();
            source.DataSource = dataSource;
            return source;
        }

        /// <summary>A child binding source following the member of the parent source's current item.</summary>
        protected BindingSource CreateBindingSource(BindingSource dataSource, string dataMember)
        {
            // Mono's parent/child binding sources do not follow a parent whose data source changes from a type to an
            // object (and can throw doing so): the child is pointed at the member's value by hand.
            BindingSource source = CreateBindingSource();
            Action follow = () =>
            {
                object current = dataSource.Position >= 0 && dataSource.Position < dataSource.Count ? dataSource[dataSource.Position] : null;
                PropertyDescriptor member = current != null
                    ? TypeDescriptor.GetProperties(current).Find(dataMember, false)
                    : ListBindingHelper.GetListItemProperties(dataSource).Find(dataMember, false);
                object value = current != null && member != null ? member.GetValue(current) : null;
                object wanted = value ?? (member != null ? (object)member.PropertyType : typeof(object));
                if (!Equals(source.DataSource, wanted)) source.DataSource = wanted;
                BindMemberPaths();
            };
            dataSource.DataSourceChanged += (s, e) => follow();
            dataSource.CurrentChanged += (s, e) => follow();
            dataSource.ListChanged += (s, e) => { if (e.ListChangedType == ListChangedType.Reset) follow(); };
            follow();
            return source;
        }

        private BindingSource CreateBindingSource()
        {
            var source = new BindingSource(m_bindingComponents);
            m_sources.Add(source);
            var errorProvider = new ErrorProvider(m_bindingComponents);
            errorProvider.ContainerControl = this;
            errorProvider.BindToDataAndErrors(source, string.Empty);
            m_errorProviders.Add(errorProvider);
            source.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.ItemChanged) ReadBindings(this, source, e.PropertyDescriptor == null ? null : e.PropertyDescriptor.Name);
            };
            return source;
        }

        /// <summary>
        /// A property of the bound object changed: the controls bound to it show the new value. (Mono's bindings do not
        /// re-read on INotifyPropertyChanged.) A focused control that writes the value is the one that changed it and is left alone.
        /// </summary>
        private static void ReadBindings(Control control, BindingSource source, string property)
        {
            foreach (Binding binding in control.DataBindings)
            {
                if (binding.DataSource != source) continue;
                if (property != null && binding.BindingMemberInfo.BindingField != property) continue;
                if (binding.DataSourceUpdateMode != DataSourceUpdateMode.Never && control.ContainsFocus) continue;
                binding.ReadValue();
            }
            foreach (Control child in control.Controls) ReadBindings(child, source, property);
        }

        /// <summary>
        /// Mono's bindings to a member path of a binding source (e.g. "Definition.Name") never follow the source's item: each
        /// such binding is bound anew to the path's last member through child binding sources that follow the path.
        /// </summary>
        private void BindMemberPaths()
        {
            if (m_bindingMemberPaths) return;
            m_bindingMemberPaths = true;
            try
            {
                var bindings = new List<Binding>();
                CollectBindings(this, bindings);
                foreach (Binding b in bindings)
                {
                    var source = b.DataSource as BindingSource;
                    string path = b.BindingMemberInfo.BindingPath;
                    if (source == null || string.IsNullOrEmpty(path) || !m_sources.Contains(source)) continue;
                    BindingSource member = source;
                    foreach (string part in path.Split('.'))
                    {
                        var key = Tuple.Create(member, part);
                        BindingSource child;
                        if (!m_memberSources.TryGetValue(key, out child)) m_memberSources[key] = child = CreateBindingSource(member, part);
                        member = child;
                    }
                    Control control = b.Control;
                    control.DataBindings.Remove(b);
                    // Every rebound binding writes null, not Mono's default DBNull, into the path's member when its control
                    // is empty (DBNull cannot be set into a string property).
                    control.DataBindings.Add(new Binding(b.PropertyName, member, b.BindingMemberInfo.BindingField, b.FormattingEnabled,
                        b.DataSourceUpdateMode, b.NullValue, b.FormatString, b.FormatInfo) { DataSourceNullValue = null });
                }
            }
            finally { m_bindingMemberPaths = false; }
        }

        private static void CollectBindings(Control control, List<Binding> bindings)
        {
            foreach (Binding binding in control.DataBindings) bindings.Add(binding);
            foreach (Control child in control.Controls) CollectBindings(child, bindings);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            BindMemberPaths();
        }

        /// <summary>The data objects were validated: the error providers read the errors of their sources again.</summary>
        protected virtual void OnNotifyValidationResults()
        {
            foreach (ErrorProvider provider in m_errorProviders)
            {
                if (!((BindingSource)provider.DataSource).IsBindingSuspended) provider.UpdateBinding();
            }
        }

        void IValidationResultClient.NotifyValidationResults()
        {
            OnNotifyValidationResults();
        }

        /// <summary>Gives the control its help topic (F1 on the control, and <see cref="ShowHelp"/>).</summary>
        protected void InitHelp(HelpProvider helpProvider, string helpFile, string helpKeyword)
        {
            m_help.Set(helpProvider, this, helpFile, helpKeyword);
        }

        /// <summary>Shows the control's help topic.</summary>
        protected void ShowHelp()
        {
            m_help.Show(this);
        }

        /// <summary>Right-aligns the text of a caption; a text wider than the caption widens it to the left, keeping its right edge.</summary>
        public static void UpdateRightAlignedText(Control control)
        {
            var label = control as Label;
            if (label != null)
            {
                ContentAlignment a = label.TextAlign;
                bool top = a == ContentAlignment.TopLeft || a == ContentAlignment.TopCenter || a == ContentAlignment.TopRight;
                bool bottom = a == ContentAlignment.BottomLeft || a == ContentAlignment.BottomCenter || a == ContentAlignment.BottomRight;
                label.TextAlign = top ? ContentAlignment.TopRight : bottom ? ContentAlignment.BottomRight : ContentAlignment.MiddleRight;
            }
            int needed = TextRenderer.MeasureText(control.Text ?? string.Empty, control.Font).Width + control.Padding.Horizontal + 4;
            if (needed <= control.Width) return;
            int right = control.Right;
            int left = Math.Max(0, right - needed);
            control.SetBounds(left, control.Top, right - left, control.Height);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_bindingComponents.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The help file and topic of a control or form, set on its help provider.</summary>
    internal sealed class HelpTopic
    {
        private string m_file;
        private string m_keyword;

        public void Set(HelpProvider provider, Control owner, string file, string keyword)
        {
            m_file = file;
            m_keyword = keyword;
            if (provider == null) return;
            provider.SetHelpKeyword(owner, keyword);
            provider.SetHelpNavigator(owner, HelpNavigator.Topic);
            provider.SetShowHelp(owner, true);
        }

        /// <summary>No help file is installed with the drivers: the topic is named in a message.</summary>
        public void Show(IWin32Window owner)
        {
            if (string.IsNullOrEmpty(m_keyword)) return;
            MessageBox.Show(owner, "Help topic: " + m_keyword, string.IsNullOrEmpty(m_file) ? "Help" : m_file);
        }
    }
}
