// Stands in for the Infragistics.Win.UltraWinExplorerBar explorer bar (collapsible groups, each holding a container control), built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum AnimationSpeed { Default, Slow, Medium, Fast }
    public enum GroupStyle { Default, ControlContainer }
    public enum UltraExplorerBarStyle { ExplorerBar, Listbar, OutlookNavigationPane }

    /// <summary>The panel of one group's controls.</summary>
    public class UltraExplorerBarContainerControl : Panel
    {
    }

    /// <summary>Settings common to all groups.</summary>
    public class GroupSettings : Infragistics.Shared.SubObjectBase
    {
        public GroupStyle Style { get; set; }
    }

    /// <summary>One collapsible group: a header with the text and, below it when expanded, its container.</summary>
    public class UltraExplorerBarGroup : Infragistics.Shared.SubObjectBase
    {
        private string text = string.Empty;
        private bool visible = true, expanded = true;
        private UltraExplorerBarContainerControl container;
        internal UltraExplorerBar Owner { get; set; }
        internal readonly Button Header = new Button { FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Height = 24 };

        public UltraExplorerBarGroup()
        {
            Header.Font = new Font(Header.Font, FontStyle.Bold);
            Header.Click += (s, e) => Expanded = !Expanded;
        }

        public string Key { get; set; }
        public string ForceApplyResources { get; set; }
        public string Text { get { return text; } set { text = value ?? string.Empty; Header.Text = text; } }
        public bool Visible { get { return visible; } set { visible = value; Owner?.LayoutGroups(); } }
        /// <summary>
        /// Expanded is internal in this stub and changes only when the header is clicked, while
        /// Infragistics exposes it as a public property.
        /// </summary>
        internal bool Expanded { get { return expanded; } set { expanded = value; Owner?.LayoutGroups(); } }

        public UltraExplorerBarContainerControl Container
        {
            get { return container; }
            set { container = value; Owner?.LayoutGroups(); }
        }
    }

    /// <summary>The groups of an explorer bar, indexed by position or key.</summary>
    public class UltraExplorerBarGroupsCollection : IEnumerable<UltraExplorerBarGroup>
    {
        private readonly List<UltraExplorerBarGroup> groups = new List<UltraExplorerBarGroup>();
        private readonly UltraExplorerBar owner;
        internal UltraExplorerBarGroupsCollection(UltraExplorerBar owner) { this.owner = owner; }

        public int Count { get { return groups.Count; } }
        public UltraExplorerBarGroup this[int index] { get { return groups[index]; } }
        public UltraExplorerBarGroup this[string key]
        {
            get
            {
                UltraExplorerBarGroup g = groups.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                if (g == null) throw new KeyNotFoundException(key);
                return g;
            }
        }
        public void AddRange(UltraExplorerBarGroup[] newGroups) { foreach (var g in newGroups) AddOne(g); owner.LayoutGroups(); }
        private void AddOne(UltraExplorerBarGroup g) { g.Owner = owner; groups.Add(g); owner.Controls.Add(g.Header); }
        public IEnumerator<UltraExplorerBarGroup> GetEnumerator() { return groups.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return groups.GetEnumerator(); }
    }

    /// <summary>Vertical stack of collapsible groups; scrolls when they do not fit.</summary>
    public class UltraExplorerBar : Panel, ISupportInitialize
    {
        private readonly UltraExplorerBarGroupsCollection groups;
        private readonly GroupSettings groupSettings = new GroupSettings();
        private readonly AppearanceHolder appearance;
        private bool initializing, layingOut;

        public UltraExplorerBar()
        {
            groups = new UltraExplorerBarGroupsCollection(this);
            appearance = new AppearanceHolder(this);
            AutoScroll = true;
        }

        public UltraExplorerBarGroupsCollection Groups { get { return groups; } }
        public GroupSettings GroupSettings { get { return groupSettings; } }
        public Appearance Appearance { get { return appearance.Appearance; } set { appearance.Appearance = value; } }
        /// <summary>
        /// AnimationEnabled, AnimationSpeed and ShowDefaultContextMenu are only stored here: groups
        /// never animate and no context menu appears, unlike Infragistics.
        /// </summary>
        public bool AnimationEnabled { get; set; }
        public AnimationSpeed AnimationSpeed { get; set; }
        public bool ShowDefaultContextMenu { get; set; }
        /// <summary>
        /// Style is only stored; LayoutGroups always stacks every visible group, where Infragistics
        /// draws the Listbar and OutlookNavigationPane styles differently.
        /// </summary>
        public UltraExplorerBarStyle Style { get; set; }

        internal void LayoutGroups()
        {
            if (initializing || layingOut) return;
            layingOut = true;
            SuspendLayout();
            Point scroll = AutoScrollPosition;
            int y = scroll.Y;
            int width = ClientSize.Width;
            foreach (UltraExplorerBarGroup g in groups)
            {
                g.Header.Visible = g.Visible;
                UltraExplorerBarContainerControl c = g.Container;
                if (!g.Visible)
                {
                    if (c != null) c.Visible = false;
                    continue;
                }
                g.Header.SetBounds(scroll.X, y, width, g.Header.Height);
                y += g.Header.Height;
                if (c != null)
                {
                    if (c.Parent != this) Controls.Add(c);
                    c.Visible = g.Expanded;
                    if (g.Expanded)
                    {
                        c.SetBounds(scroll.X, y, width, c.Height);
                        y += c.Height + 4;
                    }
                }
            }
            ResumeLayout();
            layingOut = false;
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); LayoutGroups(); }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; LayoutGroups(); }
    }
}
