// Stands in for the Infragistics.Win.Misc controls (button, label, group box, flow layout manager), built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Default, Rectangular, RectangularSolid, RectangleThin, Rounded4, RoundedSolid, Etched }

    /// <summary>Push button.</summary>
    public class UltraButton : Button, ISupportInitialize
    {
        public UIElementButtonStyle ButtonStyle { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        private static readonly System.Reflection.FieldInfo s_formResult =
            typeof(Form).GetField("dialog_result", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        /// <summary>
        /// As on .NET, a dialog's button with a DialogResult gives the dialog its result before the Click handlers run and
        /// the dialog closes after them, so a handler may keep it open by setting DialogResult.None. (Mono's dialog closes
        /// as soon as its result is set: there the result is given without closing and applied after the handlers.)
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            DialogResult result = DialogResult;
            if (s_formResult == null || result == DialogResult.None || form == null || !form.Modal)
            {
                base.OnClick(e);
                return;
            }
            bool closed = false;
            FormClosedEventHandler onClosed = (s, a) => closed = true;
            form.FormClosed += onClosed;
            DialogResult = DialogResult.None;
            try
            {
                s_formResult.SetValue(form, result);
                base.OnClick(e);
            }
            finally
            {
                DialogResult = result;
                form.FormClosed -= onClosed;
            }
            if (closed) return;
            DialogResult kept = (DialogResult)s_formResult.GetValue(form);
            if (kept != DialogResult.None && form.Visible) form.DialogResult = kept;
        }
    }

    /// <summary>Text label.</summary>
    public class UltraLabel : Label, ISupportInitialize
    {
        private readonly AppearanceHolder appearance;
        public UltraLabel() { appearance = new AppearanceHolder(this); }
        public Appearance Appearance { get { return appearance.Appearance; } set { appearance.Appearance = value; } }
        public bool UseAppStyling { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Captioned frame around other controls.</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private readonly AppearanceHolder appearance;
        public UltraGroupBox() { appearance = new AppearanceHolder(this); }
        public Appearance Appearance { get { return appearance.Appearance; } set { appearance.Appearance = value; } }
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public bool UseAppStyling { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Layout helper component; the forms place their controls themselves, so it only holds its container.</summary>
    public class UltraFlowLayoutManager : Component, ISupportInitialize
    {
        public UltraFlowLayoutManager() { }
        public UltraFlowLayoutManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
