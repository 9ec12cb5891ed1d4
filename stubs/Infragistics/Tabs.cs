// Stands in for the Infragistics.Win.UltraWinTabControl tab control (tabs keyed by Key, pages holding the controls), built on System.Windows.Forms.TabControl.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>The page of one tab.</summary>
    public class UltraTabPageControl : TabPage
    {
        internal UltraTab Tab { get; set; }
    }

    /// <summary>Page whose controls would show on every tab; kept but not shown as a tab.</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }

    /// <summary>One tab: its key, caption and page.</summary>
    public class UltraTab : Infragistics.Shared.SubObjectBase
    {
        private string text = string.Empty;
        private UltraTabPageControl tabPage;

        public string Key { get; set; }
        public string ForceApplyResources { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; if (tabPage != null) tabPage.Text = text; }
        }

        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set { tabPage = value; if (tabPage != null) { tabPage.Tab = this; tabPage.Text = text; } }
        }
    }

    /// <summary>The tabs of a tab control, indexed by position or key.</summary>
    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        private readonly List<UltraTab> tabs = new List<UltraTab>();
        private readonly UltraTabControl owner;
        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }

        public int Count { get { return tabs.Count; } }
        public UltraTab this[int index] { get { return tabs[index]; } }
        public UltraTab this[string key]
        {
            get
            {
                UltraTab t = tabs.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                if (t == null) throw new KeyNotFoundException(key);
                return t;
            }
        }
        public void AddRange(UltraTab[] newTabs) { tabs.AddRange(newTabs); owner.OnTabsChanged(); }
        public IEnumerator<UltraTab> GetEnumerator() { return tabs.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return tabs.GetEnumerator(); }
    }

    /// <summary>Tab control; shows the tabs of Tabs in their order, the selected one's page in front.</summary>
    public class UltraTabControl : TabControl, ISupportInitialize
    {
        private readonly UltraTabsCollection tabs;

        public UltraTabControl() { tabs = new UltraTabsCollection(this); }

        public UltraTabsCollection Tabs { get { return tabs; } }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        protected override Control.ControlCollection CreateControlsInstance() { return new PageCollection(this); }

        internal void OnTabsChanged()
        {
            // Order the pages as the tabs are ordered.
            var pages = new List<TabPage>();
            foreach (UltraTab t in tabs) if (t.TabPage != null) pages.Add(t.TabPage);
            foreach (TabPage p in TabPages) if (!pages.Contains(p)) pages.Add(p);
            bool same = pages.Count == TabPages.Count;
            for (int i = 0; same && i < pages.Count; i++) same = TabPages[i] == pages[i];
            if (same) return;
            TabPages.Clear();
            foreach (TabPage p in pages) TabPages.Add(p);
        }

        public void BeginInit() { }
        public void EndInit() { OnTabsChanged(); }

        /// <summary>Takes tab pages as tabs and keeps the shared page aside.</summary>
        private sealed class PageCollection : TabControl.ControlCollection
        {
            private readonly UltraTabControl owner;
            public PageCollection(UltraTabControl owner) : base(owner) { this.owner = owner; }
            public override void Add(Control value)
            {
                UltraTabSharedControlsPage shared = value as UltraTabSharedControlsPage;
                if (shared != null) { owner.SharedControlsPage = shared; return; }
                base.Add(value);
            }
        }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    /// <summary>Where the tabs of a tab control sit.</summary>
    public enum TabOrientation { Default, TopLeft }
}
