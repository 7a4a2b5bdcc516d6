// Stand-in for Infragistics (UltraWinTabControl): a tab header strip that switches between page containers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
    public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);

    public class SelectedTabChangingEventArgs : CancelEventArgs
    {
        public SelectedTabChangingEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; private set; }
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab) { PreviousSelectedTab = previousSelectedTab; Tab = tab; }
        public UltraTab PreviousSelectedTab { get; private set; }
        public UltraTab Tab { get; private set; }
    }

    public class ActiveTabChangedEventArgs : EventArgs
    {
        public ActiveTabChangedEventArgs(UltraTab previousActiveTab, UltraTab tab) { PreviousActiveTab = previousActiveTab; Tab = tab; }
        public UltraTab PreviousActiveTab { get; private set; }
        public UltraTab Tab { get; private set; }
    }

    public class Margins
    {
        public bool ForceSerialization { get; set; }
    }

    /// <summary>The container of one tab's controls.</summary>
    public class UltraTabPageControl : ContainerControl
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>Controls shared by every tab (kept hidden: the program puts none there).</summary>
    public class UltraTabSharedControlsPage : Panel
    {
        public UltraTabSharedControlsPage() { Visible = false; }
    }

    public class UltraTab
    {
        private string text, toolTipText;
        private bool visible = true;
        private UltraTabPageControl tabPage;
        internal UltraTabControl Control;

        public string Key { get; set; }
        public int Index { get { return Control == null ? -1 : Control.Tabs.IndexOf(this); } }
        public string Text { get { return text; } set { text = value; Changed(); } }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value; Changed(); } }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Control != null) Control.OnTabVisibleChanged(this); }
        }

        public bool Selected
        {
            get { return Control != null && Control.SelectedTab == this; }
            set { if (value && Control != null) Control.SelectTab(this, true); }
        }

        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set { tabPage = value; if (value != null) value.Tab = this; Changed(); }
        }

        private void Changed() { if (Control != null) Control.RefreshHeader(); }
    }

    public class UltraTabsCollection : IEnumerable
    {
        private readonly List<UltraTab> tabs = new List<UltraTab>();
        private readonly UltraTabControl control;

        internal UltraTabsCollection(UltraTabControl control) { this.control = control; }

        public int Count { get { return tabs.Count; } }
        public UltraTab this[int index] { get { return tabs[index]; } }

        public UltraTab this[string key]
        {
            get
            {
                UltraTab tab = tabs.Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));
                if (tab == null) throw new KeyNotFoundException("Tab '" + key + "' not found.");
                return tab;
            }
        }

        public int IndexOf(UltraTab tab) { return tabs.IndexOf(tab); }

        public void AddRange(UltraTab[] range)
        {
            foreach (UltraTab tab in range) { tab.Control = control; tabs.Add(tab); }
            control.OnTabsAdded();
        }

        public IEnumerator GetEnumerator() { return tabs.ToArray().GetEnumerator(); }
    }

    public class UltraTabControl : Panel, ISupportInitialize
    {
        private readonly UltraTabsCollection tabs;
        private readonly ToolStrip header = new ToolStrip();
        private readonly Margins tabPageMargins = new Margins();
        private UltraTab selectedTab;

        public UltraTabControl()
        {
            tabs = new UltraTabsCollection(this);
            header.Dock = DockStyle.Top;
            header.GripStyle = ToolStripGripStyle.Hidden;
            header.ShowItemToolTips = true;
            Controls.Add(header);
        }

        public event SelectedTabChangingEventHandler SelectedTabChanging;
        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public event ActiveTabChangedEventHandler ActiveTabChanged;

        public UltraTabsCollection Tabs { get { return tabs; } }
        public UltraTab SelectedTab { get { return selectedTab; } }
        /// <summary>
        /// This is always the selected tab in this stub. In Infragistics, the active tab, the one
        /// holding focus in the header, can differ from the selected tab.
        /// </summary>
        public UltraTab ActiveTab { get { return selectedTab; } }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        /// <summary>
        /// This is stored only, and the plain ToolStrip header ignores it. Infragistics uses it to
        /// draw the tab header area.
        /// </summary>
        public AppearanceBase TabHeaderAreaAppearance { get; set; }
        /// <summary>
        /// These margins are stored only and do not affect where the pages sit. Each page simply
        /// fills the space below the header.
        /// </summary>
        public Margins TabPageMargins { get { return tabPageMargins; } }

        public void BeginInit() { }
        public void EndInit() { RefreshHeader(); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraTabPageControl)
            {
                e.Control.Dock = DockStyle.Fill;
                e.Control.Visible = selectedTab != null && selectedTab.TabPage == e.Control;
            }
            // The header strip docks first, so it keeps the top while the pages fill the rest.
            if (e.Control != header) header.SendToBack();
        }

        internal void OnTabsAdded()
        {
            if (selectedTab == null || !selectedTab.Visible) selectedTab = FirstVisible();
            ShowSelectedPage();
            RefreshHeader();
        }

        internal void OnTabVisibleChanged(UltraTab tab)
        {
            if (selectedTab == tab && !tab.Visible)
            {
                UltraTab next = FirstVisible();
                if (next != null) SelectTab(next, true);
                else { selectedTab = null; ShowSelectedPage(); }
            }
            else if (selectedTab == null && tab.Visible) SelectTab(tab, true);
            RefreshHeader();
        }

        /// <summary>Selects a tab; SelectedTabChanging may cancel it.</summary>
        internal void SelectTab(UltraTab tab, bool raiseEvents)
        {
            if (tab == selectedTab) return;
            if (raiseEvents && SelectedTabChanging != null)
            {
                SelectedTabChangingEventArgs e = new SelectedTabChangingEventArgs(tab);
                SelectedTabChanging(this, e);
                if (e.Cancel) { RefreshHeader(); return; }
            }
            UltraTab previous = selectedTab;
            selectedTab = tab;
            ShowSelectedPage();
            RefreshHeader();
            if (!raiseEvents) return;
            if (SelectedTabChanged != null) SelectedTabChanged(this, new SelectedTabChangedEventArgs(previous, tab));
            if (ActiveTabChanged != null) ActiveTabChanged(this, new ActiveTabChangedEventArgs(previous, tab));
        }

        private UltraTab FirstVisible()
        {
            foreach (UltraTab tab in tabs) if (tab.Visible) return tab;
            return null;
        }

        private void ShowSelectedPage()
        {
            foreach (UltraTab tab in tabs)
                if (tab.TabPage != null && tab != selectedTab) tab.TabPage.Visible = false;
            if (selectedTab != null && selectedTab.TabPage != null)
            {
                selectedTab.TabPage.Visible = true;
                selectedTab.TabPage.BringToFront();
            }
        }

        internal void RefreshHeader()
        {
            header.SuspendLayout();
            header.Items.Clear();
            foreach (UltraTab tab in tabs)
            {
                if (!tab.Visible) continue;
                UltraTab target = tab;
                ToolStripButton button = new ToolStripButton(tab.Text);
                button.ToolTipText = tab.ToolTipText;
                button.Checked = tab == selectedTab;
                button.Click += delegate { SelectTab(target, true); };
                header.Items.Add(button);
            }
            header.ResumeLayout();
        }
    }
}
