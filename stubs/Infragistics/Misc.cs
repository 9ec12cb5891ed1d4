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
