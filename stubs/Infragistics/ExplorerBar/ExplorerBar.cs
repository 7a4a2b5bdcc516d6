// Stand-in for Infragistics (UltraWinExplorerBar): collapsible groups of clickable items in a scrolling panel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    /// <summary>
    /// Keeps groups and their items in collections that point back to their owner, so changing a
    /// text, tool tip, expanded state or membership schedules a rebuild, queued with BeginInvoke or
    /// held until the handle exists. Each rebuild disposes every row and lays out a bold button per
    /// group and, under each expanded group, a label per item, while the header shows the last
    /// clicked group, else the first expanded, else the first. Clicking a group button toggles it;
    /// a left click on an item raises ItemClick. Right clicks raise ContextMenuInitializing, which
    /// may change or cancel the menu.
    /// </summary>
    public enum UltraExplorerBarViewStyle { Default, Standard, XP, XPExplorerBar, Office2003, VisualStudio2005, Office2007 }
    public enum ClickArea { None, GroupHeaderOrItem, NavigationPaneHeader, NavigationPaneOverflowButton, NavigationPaneSplitter }
    public enum ContextMenuItemType
    {
        Unknown, GroupMoveUp, GroupMoveDown, ExplorerBarSmallIconsView, ExplorerBarLargeIconsView, ExplorerBarListView, ExplorerBarDetailsView,
        NavigationPaneShowMoreButtons, NavigationPaneShowFewerButtons, NavigationPaneNavigationPaneOptions, NavigationPaneAddRemoveButtons
    }

    public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);
    public delegate void ContextMenuInitializingEventHandler(object sender, CancelableContextMenuInitializingEventArgs e);

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item) { Item = item; }
        public UltraExplorerBarItem Item { get; private set; }
    }

    public class CancelableContextMenuInitializingEventArgs : CancelEventArgs
    {
        private readonly Dictionary<MenuItem, ContextMenuItemType> types;

        internal CancelableContextMenuInitializingEventArgs(ContextMenu menu, ClickArea area, UltraExplorerBarGroup group, UltraExplorerBarItem item, Dictionary<MenuItem, ContextMenuItemType> types)
        {
            ContextMenu = menu;
            ClickArea = area;
            Group = group;
            Item = item;
            this.types = types;
        }

        public ContextMenu ContextMenu { get; private set; }
        public ClickArea ClickArea { get; private set; }
        public UltraExplorerBarGroup Group { get; private set; }
        public UltraExplorerBarItem Item { get; private set; }

        /// <summary>What a built-in menu entry does; Unknown for entries the handler added.</summary>
        public ContextMenuItemType GetMenuItemType(MenuItem menuItem)
        {
            ContextMenuItemType type;
            return types.TryGetValue(menuItem, out type) ? type : ContextMenuItemType.Unknown;
        }
    }

    public class AppearancesHolder
    {
        private readonly AppearanceBase appearance = new Infragistics.Win.Appearance();
        private readonly AppearanceBase headerAppearance = new Infragistics.Win.Appearance();
        public AppearanceBase Appearance { get { return appearance; } }
        public AppearanceBase HeaderAppearance { get { return headerAppearance; } }
    }

    public class GroupSettings
    {
        private readonly AppearancesHolder appearancesLarge = new AppearancesHolder(), appearancesSmall = new AppearancesHolder();
        public AppearancesHolder AppearancesLarge { get { return appearancesLarge; } }
        public AppearancesHolder AppearancesSmall { get { return appearancesSmall; } }
    }

    public class ItemSettings
    {
        private readonly AppearancesHolder appearancesLarge = new AppearancesHolder(), appearancesSmall = new AppearancesHolder();
        public AppearancesHolder AppearancesLarge { get { return appearancesLarge; } }
        public AppearancesHolder AppearancesSmall { get { return appearancesSmall; } }
    }

    public class UltraExplorerBarItem
    {
        private string text, toolTipText;
        private readonly ItemSettings settings = new ItemSettings();
        internal UltraExplorerBarGroup OwnerGroup;

        internal UltraExplorerBarItem(string key, string text) { Key = key; this.text = text; }

        public string Key { get; private set; }
        public object Tag { get; set; }
        public ItemSettings Settings { get { return settings; } }
        public UltraExplorerBarGroup Group { get { return OwnerGroup; } }
        public int Index { get { return OwnerGroup == null ? -1 : OwnerGroup.Items.IndexOf(this); } }
        public string Text { get { return text; } set { text = value; Changed(); } }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value; Changed(); } }

        private void Changed() { if (OwnerGroup != null) OwnerGroup.Changed(); }
    }

    public class UltraExplorerBarItemsCollection : IEnumerable
    {
        private readonly List<UltraExplorerBarItem> items = new List<UltraExplorerBarItem>();
        private readonly UltraExplorerBarGroup group;

        internal UltraExplorerBarItemsCollection(UltraExplorerBarGroup group) { this.group = group; }

        public int Count { get { return items.Count; } }
        public UltraExplorerBarItem this[int index] { get { return items[index]; } }

        public UltraExplorerBarItem Add(string key, string text)
        {
            UltraExplorerBarItem item = new UltraExplorerBarItem(key, text) { OwnerGroup = group };
            items.Add(item);
            group.Changed();
            return item;
        }

        public int IndexOf(string key) { return items.FindIndex(i => string.Equals(i.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public int IndexOf(UltraExplorerBarItem item) { return items.IndexOf(item); }

        public void RemoveAt(int index)
        {
            items[index].OwnerGroup = null;
            items.RemoveAt(index);
            group.Changed();
        }

        public void Clear()
        {
            foreach (UltraExplorerBarItem item in items) item.OwnerGroup = null;
            items.Clear();
            group.Changed();
        }

        public IEnumerator GetEnumerator() { return items.ToArray().GetEnumerator(); }
    }

    public class UltraExplorerBarGroup
    {
        private string text, toolTipText;
        private bool expanded = true;
        private readonly UltraExplorerBarItemsCollection items;
        private readonly GroupSettings settings = new GroupSettings();
        internal UltraExplorerBar Bar;

        internal UltraExplorerBarGroup(string key, string text)
        {
            Key = key;
            this.text = text;
            items = new UltraExplorerBarItemsCollection(this);
        }

        public string Key { get; private set; }
        public object Tag { get; set; }
        public GroupSettings Settings { get { return settings; } }
        public UltraExplorerBarItemsCollection Items { get { return items; } }
        public string Text { get { return text; } set { text = value; Changed(); } }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value; Changed(); } }
        public bool Expanded { get { return expanded; } set { expanded = value; Changed(); } }
        public int Index { get { return Bar == null ? -1 : Bar.Groups.IndexOf(this); } }

        internal void Changed() { if (Bar != null) Bar.ScheduleRebuild(); }
    }

    public class UltraExplorerBarGroupsCollection : IEnumerable
    {
        private readonly List<UltraExplorerBarGroup> groups = new List<UltraExplorerBarGroup>();
        private readonly UltraExplorerBar bar;

        internal UltraExplorerBarGroupsCollection(UltraExplorerBar bar) { this.bar = bar; }

        public int Count { get { return groups.Count; } }
        public UltraExplorerBarGroup this[int index] { get { return groups[index]; } }

        public UltraExplorerBarGroup Add(string key, string text)
        {
            UltraExplorerBarGroup group = new UltraExplorerBarGroup(key, text) { Bar = bar };
            groups.Add(group);
            bar.ScheduleRebuild();
            return group;
        }

        public int IndexOf(UltraExplorerBarGroup group) { return groups.IndexOf(group); }

        internal void Move(UltraExplorerBarGroup group, int offset)
        {
            int index = groups.IndexOf(group), target = index + offset;
            if (index < 0 || target < 0 || target >= groups.Count) return;
            groups.RemoveAt(index);
            groups.Insert(target, group);
            bar.ScheduleRebuild();
        }

        public void Clear()
        {
            foreach (UltraExplorerBarGroup group in groups) group.Bar = null;
            groups.Clear();
            bar.ScheduleRebuild();
        }

        public IEnumerator GetEnumerator() { return groups.ToArray().GetEnumerator(); }
    }

    /// <summary>Shows a header with the current group, then each group as a header button followed (when expanded) by its items.</summary>
    public class UltraExplorerBar : Panel, ISupportInitialize
    {
        private readonly UltraExplorerBarGroupsCollection groups;
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Label header = new Label();
        private readonly Panel body = new Panel();
        private bool rebuildPending;
        private UltraExplorerBarGroup currentGroup;

        public UltraExplorerBar()
        {
            groups = new UltraExplorerBarGroupsCollection(this);
            header.Dock = DockStyle.Top;
            header.Height = 24;
            header.TextAlign = ContentAlignment.MiddleLeft;
            header.Font = new Font(Font, FontStyle.Bold);
            header.BackColor = SystemColors.ActiveCaption;
            header.ForeColor = SystemColors.ActiveCaptionText;
            header.MouseUp += delegate(object sender, MouseEventArgs e) { if (e.Button == MouseButtons.Right) ShowContextMenu(header, e.Location, ClickArea.NavigationPaneHeader, CurrentGroup, null); };
            body.Dock = DockStyle.Fill;
            body.AutoScroll = true;
            Controls.Add(body);
            Controls.Add(header);
        }

        public event ItemClickEventHandler ItemClick;
        public event ContextMenuInitializingEventHandler ContextMenuInitializing;

        public UltraExplorerBarGroupsCollection Groups { get { return groups; } }
        /// <summary>
        /// This stub stores ViewStyle but never reads it, so every style gives the same panel of
        /// buttons and labels, unlike Infragistics, where the view style changes how the bar looks.
        /// </summary>
        public UltraExplorerBarViewStyle ViewStyle { get; set; }
        /// <summary>
        /// This stub never calls the draw filter, unlike Infragistics, where a draw filter is given
        /// the chance to take part in drawing the bar's elements.
        /// </summary>
        public IUIElementDrawFilter DrawFilter { get; set; }

        private UltraExplorerBarGroup CurrentGroup
        {
            get
            {
                if (currentGroup != null && currentGroup.Bar == this) return currentGroup;
                foreach (UltraExplorerBarGroup group in groups) if (group.Expanded) return group;
                return groups.Count > 0 ? groups[0] : null;
            }
        }

        public void BeginInit() { }
        public void EndInit() { ScheduleRebuild(); }

        internal void ScheduleRebuild()
        {
            if (rebuildPending) return;
            rebuildPending = true;
            if (IsHandleCreated) BeginInvoke((MethodInvoker)Rebuild);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (rebuildPending) Rebuild();
        }

        private void Rebuild()
        {
            rebuildPending = false;
            UltraExplorerBarGroup current = CurrentGroup;
            header.Text = current == null ? "" : current.Text;
            body.SuspendLayout();
            while (body.Controls.Count > 0) body.Controls[0].Dispose();
            List<Control> rows = new List<Control>();
            foreach (UltraExplorerBarGroup group in groups)
            {
                UltraExplorerBarGroup g = group;
                Button groupButton = new Button
                {
                    Text = (g.Expanded ? "▾ " : "▸ ") + g.Text, TextAlign = ContentAlignment.MiddleLeft, Height = 26,
                    FlatStyle = FlatStyle.Flat, Font = new Font(Font, FontStyle.Bold),
                    Image = g.Settings.AppearancesLarge.HeaderAppearance.GetImage(null) ?? g.Settings.AppearancesSmall.HeaderAppearance.GetImage(null),
                    ImageAlign = ContentAlignment.MiddleRight
                };
                groupButton.Click += delegate { currentGroup = g; g.Expanded = !g.Expanded; };
                groupButton.MouseUp += delegate(object sender, MouseEventArgs e) { if (e.Button == MouseButtons.Right) ShowContextMenu(groupButton, e.Location, ClickArea.NavigationPaneHeader, g, null); };
                toolTip.SetToolTip(groupButton, g.ToolTipText);
                rows.Add(groupButton);
                if (!g.Expanded) continue;
                foreach (UltraExplorerBarItem item in g.Items)
                {
                    UltraExplorerBarItem i = item;
                    Label itemLabel = new Label
                    {
                        Text = i.Text, Height = 22, TextAlign = ContentAlignment.MiddleLeft, Cursor = Cursors.Hand,
                        Image = i.Settings.AppearancesSmall.Appearance.GetImage(null), ImageAlign = ContentAlignment.MiddleLeft,
                        Padding = new Padding(8, 0, 0, 0)
                    };
                    if (itemLabel.Image != null) itemLabel.Text = "      " + i.Text;
                    itemLabel.Click += delegate(object sender, EventArgs e)
                    {
                        MouseEventArgs me = e as MouseEventArgs;
                        if ((me == null || me.Button == MouseButtons.Left) && ItemClick != null) ItemClick(this, new ItemEventArgs(i));
                    };
                    itemLabel.MouseUp += delegate(object sender, MouseEventArgs e) { if (e.Button == MouseButtons.Right) ShowContextMenu(itemLabel, e.Location, ClickArea.GroupHeaderOrItem, i.Group, i); };
                    toolTip.SetToolTip(itemLabel, i.ToolTipText);
                    rows.Add(itemLabel);
                }
            }
            // Docked rows stack from the last added, so add them in reverse.
            for (int r = rows.Count - 1; r >= 0; r--) { rows[r].Dock = DockStyle.Top; body.Controls.Add(rows[r]); }
            body.ResumeLayout(true);
        }

        /// <summary>Offers the built-in entries for the click area, lets the handler change or cancel the menu, then shows it.</summary>
        private void ShowContextMenu(Control source, Point location, ClickArea area, UltraExplorerBarGroup group, UltraExplorerBarItem item)
        {
            ContextMenu menu = new ContextMenu();
            Dictionary<MenuItem, ContextMenuItemType> types = new Dictionary<MenuItem, ContextMenuItemType>();
            if (area == ClickArea.GroupHeaderOrItem && group != null)
            {
                MenuItem up = new MenuItem(Resources.Customizer.GetCustomizedString("ContextMenu_MoveGroupUp") ?? "Move Up", delegate { groups.Move(group, -1); });
                MenuItem down = new MenuItem(Resources.Customizer.GetCustomizedString("ContextMenu_MoveGroupDown") ?? "Move Down", delegate { groups.Move(group, 1); });
                up.Enabled = group.Index > 0;
                down.Enabled = group.Index < groups.Count - 1;
                menu.MenuItems.Add(up);
                menu.MenuItems.Add(down);
                types[up] = ContextMenuItemType.GroupMoveUp;
                types[down] = ContextMenuItemType.GroupMoveDown;
            }
            CancelableContextMenuInitializingEventArgs e = new CancelableContextMenuInitializingEventArgs(menu, area, group, item, types);
            if (ContextMenuInitializing != null) ContextMenuInitializing(this, e);
            bool any = false;
            foreach (MenuItem menuItem in menu.MenuItems) any |= menuItem.Visible;
            if (!e.Cancel && any) menu.Show(source, location);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
