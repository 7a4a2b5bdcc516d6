// Stand-in for Infragistics (UltraWinDock, UltraWinTabbedMdi): panes docked on the form sides, unpinned panes as side tabs that fly out; tabbed MDI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { Floating, DockedLeft, DockedRight, DockedTop, DockedBottom }
    public enum DockedState { Docked, Floating }
    public enum PaneButton { Close, Pin, Maximize, MenuButton }
    public enum CaptionStyle { Default, Standard, VisualStudio2005, Office2007 }
    public enum WindowStyle { Default, Standard, VisualStudio2005, Office2007 }

    public delegate void PaneButtonEventHandler(object sender, PaneButtonEventArgs e);

    public class PaneButtonEventArgs : EventArgs
    {
        public PaneButtonEventArgs(DockablePaneBase pane, PaneButton button) { Pane = pane; Button = button; }
        public DockablePaneBase Pane { get; private set; }
        public PaneButton Button { get; private set; }
    }

    public class PaneSettings
    {
        private readonly AppearanceBase tabAppearance = new Infragistics.Win.Appearance();
        public DefaultableBoolean AllowClose { get; set; }
        public AppearanceBase Appearance { get; set; }
        public AppearanceBase TabAppearance { get { return tabAppearance; } }
    }

    public abstract class DockablePaneBase
    {
        private string text;
        private bool closed;
        private readonly PaneSettings settings = new PaneSettings();
        internal DockAreaPane Area;

        public string Key { get; set; }
        public string TextTab { get; set; }
        public Size Size { get; set; }
        public Size FlyoutSize { get; set; }
        public PaneSettings Settings { get { return settings; } }
        public string Text { get { return text; } set { text = value; Changed(); } }
        public bool Closed { get { return closed; } set { closed = value; Changed(); } }
        /// <summary>
        /// DockedState is always Docked in this stub because panes never float. UltraDockManager
        /// reports Floating for a floating pane.
        /// </summary>
        public DockedState DockedState { get { return DockedState.Docked; } }
        public DockAreaPane DockAreaPane { get { return this as DockAreaPane ?? Area; } }

        public UltraDockManager Manager
        {
            get { DockAreaPane area = DockAreaPane; return area == null ? null : area.Owner; }
        }

        internal void Changed()
        {
            UltraDockManager manager = Manager;
            if (manager != null) manager.RefreshLayout();
        }
    }

    /// <summary>A pane that shows one control.</summary>
    public class DockableControlPane : DockablePaneBase
    {
        private Control control;
        private bool pinned = true;
        internal DockableWindow Window;

        public DockableControlPane() { }
        public DockableControlPane(Control control) { Control = control; }
        /// <summary>
        /// This stub ignores all five arguments and creates an empty pane, so no designer layout is
        /// rebuilt from the ids and indexes.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }

        public Rectangle OriginalControlBounds { get; set; }
        public Control Control { get { return control; } set { control = value; Changed(); } }
        public bool Pinned { get { return pinned; } set { pinned = value; Changed(); } }

        public bool IsVisible { get { UltraDockManager m = Manager; return !Closed && m != null && (Pinned || m.FlyoutPane == this); } }
        public bool IsFlyoutPaneDisplayed { get { UltraDockManager m = Manager; return m != null && m.FlyoutPane == this; } }
        public bool IsActive { get { return Window != null && Window.ContainsFocus; } }

        public void Show() { Closed = false; }
        public void Unpin() { Pinned = false; }
        /// <summary>
        /// Dock only activates the pane here and does not move it. UltraDockManager instead docks a
        /// floating pane back into a dock area.
        /// </summary>
        public void Dock(bool activate) { if (activate) Activate(); }

        /// <summary>Shows the pane (flying it out when unpinned) and gives it the focus.</summary>
        public void Activate()
        {
            UltraDockManager m = Manager;
            if (m == null) return;
            Closed = false;
            if (!Pinned && m.FlyoutPane != this) m.ShowFlyout(this);
            if (control != null) control.Focus();
        }

        /// <summary>
        /// The animate argument is ignored, so the flyout appears at once.
        /// </summary>
        public void Flyout(bool activate, bool animate)
        {
            UltraDockManager m = Manager;
            if (m == null || Pinned) return;
            m.ShowFlyout(this);
            if (activate && control != null) control.Focus();
        }
    }

    /// <summary>A group of panes docked on one side of the host.</summary>
    public class DockAreaPane : DockablePaneBase
    {
        private readonly DockablePanesCollection panes;
        internal UltraDockManager Owner;

        public DockAreaPane(DockedLocation location) { DockedLocation = location; panes = new DockablePanesCollection(this); }
        /// <summary>
        /// The id is ignored in this stub.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id) : this(location) { }

        public DockedLocation DockedLocation { get; private set; }
        public DockablePanesCollection Panes { get { return panes; } }
    }

    public class DockablePanesCollection : IEnumerable
    {
        private readonly List<DockablePaneBase> panes = new List<DockablePaneBase>();
        private readonly DockAreaPane area;

        internal DockablePanesCollection(DockAreaPane area) { this.area = area; }

        public int Count { get { return panes.Count; } }
        public DockablePaneBase this[int index] { get { return panes[index]; } }

        public void Add(DockablePaneBase pane)
        {
            pane.Area = area;
            panes.Add(pane);
            area.Changed();
        }

        public void AddRange(DockablePaneBase[] range)
        {
            foreach (DockablePaneBase pane in range) { pane.Area = area; panes.Add(pane); }
            area.Changed();
        }

        public IEnumerator GetEnumerator() { return panes.ToArray().GetEnumerator(); }
    }

    public class DockAreasCollection : IEnumerable
    {
        private readonly List<DockAreaPane> areas = new List<DockAreaPane>();
        private readonly UltraDockManager manager;

        internal DockAreasCollection(UltraDockManager manager) { this.manager = manager; }

        public int Count { get { return areas.Count; } }
        public DockAreaPane this[int index] { get { return areas[index]; } }

        public void Add(DockAreaPane area) { AddRange(new[] { area }); }

        public void AddRange(DockAreaPane[] range)
        {
            foreach (DockAreaPane area in range) { area.Owner = manager; areas.Add(area); }
            manager.RefreshLayout();
        }

        public IEnumerator GetEnumerator() { return areas.ToArray().GetEnumerator(); }
    }

    /// <summary>Base of the panels the manager lays out on the host.</summary>
    public class DockPanelBase : Panel
    {
        private UltraDockManager owner;
        public UltraDockManager Owner
        {
            get { return owner; }
            set { owner = value; if (value != null) value.Register(this); }
        }
    }

    /// <summary>The docked strip of one side that shows the pinned panes.</summary>
    public class WindowDockingArea : DockPanelBase
    {
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            List<Control> windows = new List<Control>();
            foreach (Control c in Controls) if (c is DockableWindow && c.Visible) windows.Add(c);
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            Rectangle r = DisplayRectangle;
            for (int i = 0; i < windows.Count; i++)
            {
                windows[i].Bounds = vertical
                    ? new Rectangle(r.X, r.Y + r.Height * i / windows.Count, r.Width, r.Height / windows.Count)
                    : new Rectangle(r.X + r.Width * i / windows.Count, r.Y, r.Width / windows.Count, r.Height);
            }
        }
    }

    /// <summary>The frame of one pane: a caption with pin and close buttons above the pane's control.</summary>
    public class DockableWindow : DockPanelBase
    {
        internal Label Caption;
        internal Label PinButton, CloseButton;
        internal DockableControlPane Pane;
    }

    /// <summary>The side strip holding one tab per unpinned pane.</summary>
    public class UnpinnedTabArea : DockPanelBase
    {
    }

    /// <summary>The host of the pane currently flown out.</summary>
    public class AutoHideControl : DockPanelBase
    {
    }

    /// <summary>A side tab with its text drawn along the strip.</summary>
    internal class UnpinnedTab : Control
    {
        public bool Vertical;

        public UnpinnedTab() { SetStyle(ControlStyles.ResizeRedraw, true); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            using (Brush brush = new SolidBrush(ForeColor))
            {
                if (Vertical)
                {
                    // Text runs top to bottom along the strip.
                    e.Graphics.TranslateTransform(Width, 0);
                    e.Graphics.RotateTransform(90);
                    e.Graphics.DrawString(Text, Font, brush, 8, (Width - Font.Height) / 2);
                }
                else e.Graphics.DrawString(Text, Font, brush, 8, (Height - Font.Height) / 2);
            }
        }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        private readonly DockAreasCollection dockAreas;
        private readonly List<DockPanelBase> panels = new List<DockPanelBase>();
        private readonly Dictionary<DockAreaPane, Splitter> splitters = new Dictionary<DockAreaPane, Splitter>();
        private bool initializing;
        private DockableControlPane flyoutPane;

        public UltraDockManager() { dockAreas = new DockAreasCollection(this); }

        public UltraDockManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public event PaneButtonEventHandler AfterPaneButtonClick;

        public DockAreasCollection DockAreas { get { return dockAreas; } }
        public Control HostControl { get; set; }
        /// <summary>
        /// CaptionStyle and WindowStyle are stored but never read, and every caption is built from
        /// plain labels whatever style is set.
        /// </summary>
        public CaptionStyle CaptionStyle { get; set; }
        public WindowStyle WindowStyle { get; set; }
        public DockableControlPane FlyoutPane { get { return flyoutPane; } }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; RefreshLayout(); }

        internal void Register(DockPanelBase panel)
        {
            if (panels.Contains(panel)) return;
            panels.Add(panel);
            // The flown-out pane flies back in when the focus leaves it.
            if (panel is AutoHideControl)
                panel.Leave += delegate
                {
                    if (flyoutPane != null && HostControl != null && HostControl.IsHandleCreated)
                        HostControl.BeginInvoke((MethodInvoker)delegate { if (!panel.ContainsFocus) FlyIn(); });
                };
        }

        public DockablePaneBase PaneFromKey(string key)
        {
            foreach (DockableControlPane pane in AllPanes()) if (string.Equals(pane.Key, key, StringComparison.OrdinalIgnoreCase)) return pane;
            return null;
        }

        public DockableControlPane PaneFromControl(Control control)
        {
            foreach (DockableControlPane pane in AllPanes()) if (pane.Control == control) return pane;
            return null;
        }

        /// <summary>Hides the flown-out pane.</summary>
        public void FlyIn()
        {
            flyoutPane = null;
            RefreshLayout();
        }

        internal void ShowFlyout(DockableControlPane pane)
        {
            flyoutPane = pane;
            RefreshLayout();
        }

        private IEnumerable<DockableControlPane> AllPanes()
        {
            foreach (DockAreaPane area in dockAreas)
                foreach (DockablePaneBase pane in area.Panes)
                    if (pane is DockableControlPane) yield return (DockableControlPane)pane;
        }

        private static DockStyle SideOf(DockedLocation location)
        {
            switch (location)
            {
                case DockedLocation.DockedRight: return DockStyle.Right;
                case DockedLocation.DockedTop: return DockStyle.Top;
                case DockedLocation.DockedBottom: return DockStyle.Bottom;
                // Floating areas are laid out on the left side, because this stub has no floating
                // windows.
                default: return DockStyle.Left;
            }
        }

        private T PanelFor<T>(DockStyle side) where T : DockPanelBase, new()
        {
            T panel = (T)panels.Find(p => p is T && (p.Dock == side || typeof(T) == typeof(AutoHideControl)));
            if (panel != null) return panel;
            panel = new T();
            if (typeof(T) != typeof(AutoHideControl)) panel.Dock = side;
            panel.Owner = this;
            if (HostControl != null)
            {
                HostControl.Controls.Add(panel);
                // A new side panel docks just before the filling MDI client (which docks last).
                int index = 0;
                foreach (Control c in HostControl.Controls)
                    if (c is MdiClient || c.Dock == DockStyle.Fill) { index = HostControl.Controls.GetChildIndex(c) + 1; break; }
                HostControl.Controls.SetChildIndex(panel, typeof(T) == typeof(AutoHideControl) ? 0 : index);
            }
            return panel;
        }

        /// <summary>Puts every pane where its state says: pinned in its side area, unpinned as a side tab (and in the flyout when flown out).</summary>
        internal void RefreshLayout()
        {
            if (initializing || HostControl == null) return;
            if (flyoutPane != null && (flyoutPane.Closed || flyoutPane.Pinned || flyoutPane.Manager != this)) flyoutPane = null;
            HostControl.SuspendLayout();
            AutoHideControl flyout = PanelFor<AutoHideControl>(DockStyle.None);
            foreach (DockAreaPane area in dockAreas)
            {
                DockStyle side = SideOf(area.DockedLocation);
                bool vertical = side == DockStyle.Left || side == DockStyle.Right;
                WindowDockingArea docking = PanelFor<WindowDockingArea>(side);
                UnpinnedTabArea tabs = PanelFor<UnpinnedTabArea>(side);
                tabs.Controls.Clear();
                int pinned = 0, offset = 2;
                foreach (DockablePaneBase paneBase in area.Panes)
                {
                    DockableControlPane pane = paneBase as DockableControlPane;
                    if (pane == null || pane.Control == null) continue;
                    DockableWindow window = FrameFor(pane);
                    if (pane.Closed) { window.Parent = null; continue; }
                    if (pane.Pinned) { window.Parent = docking; window.Dock = DockStyle.None; pinned++; continue; }
                    UnpinnedTab tab = new UnpinnedTab { Text = pane.TextTab ?? pane.Text, Vertical = vertical };
                    Size size = TextRenderer.MeasureText(tab.Text ?? "", tab.Font);
                    tab.Bounds = vertical ? new Rectangle(1, offset, 20, size.Width + 16) : new Rectangle(offset, 1, size.Width + 16, 20);
                    offset += (vertical ? tab.Height : tab.Width) + 2;
                    DockableControlPane target = pane;
                    tab.Click += delegate { if (flyoutPane == target) FlyIn(); else target.Flyout(true, false); };
                    tabs.Controls.Add(tab);
                    if (pane == flyoutPane) { window.Parent = flyout; window.Dock = DockStyle.Fill; }
                    else window.Parent = null;
                }
                int extent = vertical ? (area.Size.Width > 0 ? area.Size.Width : 200) : (area.Size.Height > 0 ? area.Size.Height : 150);
                if (vertical) docking.Width = extent; else docking.Height = extent;
                docking.Visible = pinned > 0;
                docking.PerformLayout();
                if (vertical) tabs.Width = offset > 2 ? 22 : 0; else tabs.Height = offset > 2 ? 22 : 0;
                tabs.Visible = offset > 2;
                EnsureSplitter(area, docking);
            }
            PlaceFlyout(flyout);
            HostControl.ResumeLayout(true);
        }

        private void EnsureSplitter(DockAreaPane area, WindowDockingArea docking)
        {
            Splitter splitter;
            if (!splitters.TryGetValue(area, out splitter))
            {
                splitter = new Splitter { Dock = docking.Dock };
                splitters[area] = splitter;
                splitter.SplitterMoved += delegate
                {
                    bool vertical = docking.Dock == DockStyle.Left || docking.Dock == DockStyle.Right;
                    area.Size = vertical ? new Size(docking.Width, area.Size.Height) : new Size(area.Size.Width, docking.Height);
                };
            }
            if (splitter.Parent != docking.Parent && docking.Parent != null)
            {
                docking.Parent.Controls.Add(splitter);
                // Docking goes from the last control to the first: the splitter comes right after its area.
                docking.Parent.Controls.SetChildIndex(splitter, docking.Parent.Controls.GetChildIndex(docking));
            }
            splitter.Visible = docking.Visible;
        }

        private void PlaceFlyout(AutoHideControl flyout)
        {
            if (flyoutPane == null || flyout.Parent == null) { flyout.Visible = false; return; }
            Control host = flyout.Parent;
            Rectangle free = host.DisplayRectangle;
            foreach (Control c in host.Controls)
                if (c is MdiClient) free = c.Bounds;
            DockStyle side = SideOf(flyoutPane.Area.DockedLocation);
            int width = flyoutPane.FlyoutSize.Width > 0 ? flyoutPane.FlyoutSize.Width : 200;
            int height = flyoutPane.FlyoutSize.Height > 0 ? flyoutPane.FlyoutSize.Height : 150;
            flyout.Bounds = side == DockStyle.Right ? new Rectangle(free.Right - width, free.Top, width, free.Height)
                : side == DockStyle.Top ? new Rectangle(free.Left, free.Top, free.Width, height)
                : side == DockStyle.Bottom ? new Rectangle(free.Left, free.Bottom - height, free.Width, height)
                : new Rectangle(free.Left, free.Top, width, free.Height);
            flyout.Visible = true;
            flyout.BringToFront();
        }

        /// <summary>The pane's frame: the designer's DockableWindow holding the control, or a new one.</summary>
        private DockableWindow FrameFor(DockableControlPane pane)
        {
            DockableWindow window = pane.Window ?? pane.Control.Parent as DockableWindow ?? new DockableWindow();
            pane.Window = window;
            window.Pane = pane;
            if (window.Caption == null)
            {
                window.Caption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
                window.PinButton = new Label { Dock = DockStyle.Right, Width = 18, TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle, BackColor = SystemColors.Control, ForeColor = SystemColors.ControlText };
                window.CloseButton = new Label { Dock = DockStyle.Right, Width = 18, TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle, BackColor = SystemColors.Control, ForeColor = SystemColors.ControlText, Text = "x" };
                window.Caption.Controls.Add(window.PinButton);
                window.Caption.Controls.Add(window.CloseButton);
                window.PinButton.Click += delegate
                {
                    DockableControlPane p = window.Pane;
                    p.Pinned = !p.Pinned;
                    OnPaneButton(p, PaneButton.Pin);
                };
                window.CloseButton.Click += delegate
                {
                    DockableControlPane p = window.Pane;
                    p.Closed = true;
                    OnPaneButton(p, PaneButton.Close);
                };
                window.Controls.Add(window.Caption);
            }
            if (pane.Control.Parent != window) { window.Controls.Add(pane.Control); }
            pane.Control.Dock = DockStyle.Fill;
            pane.Control.BringToFront();
            window.Caption.Text = pane.Text;
            window.PinButton.Text = pane.Pinned ? "-" : "+";
            window.CloseButton.Visible = pane.Settings.AllowClose != DefaultableBoolean.False;
            window.Visible = true;
            return window;
        }

        /// <summary>
        /// Only the Pin and Close labels call this method. As a result, AfterPaneButtonClick never
        /// reports Maximize or MenuButton in this stub, unlike UltraDockManager, whose other pane
        /// buttons raise it too.
        /// </summary>
        private void OnPaneButton(DockablePaneBase pane, PaneButton button)
        {
            if (AfterPaneButtonClick != null) AfterPaneButtonClick(this, new PaneButtonEventArgs(pane, button));
        }
    }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public enum ViewStyle { Default, Standard, VisualStudio2005, Office2003, Office2007 }

    /// <summary>When enabled, the MDI children are shown maximized, with a tab per child above them.</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        private bool enabled = true;
        private ToolStrip tabStrip;
        private bool refreshing;

        public UltraTabbedMdiManager() { }

        public UltraTabbedMdiManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        /// <summary>
        /// ViewStyle is stored but never read, and the tabs are always plain ToolStrip buttons.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                mdiParent = value;
                if (value != null) value.MdiChildActivate += delegate { RefreshTabs(); };
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; RefreshTabs(); }
        }

        public void BeginInit() { }
        public void EndInit() { RefreshTabs(); }

        /// <summary>Rebuilds the tabs, leaving out a child being closed (it may still be listed among the MDI children).</summary>
        private void RefreshTabs(Form closed = null)
        {
            if (mdiParent == null || refreshing) return;
            if (tabStrip == null)
            {
                tabStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
                mdiParent.Controls.Add(tabStrip);
                foreach (Control c in mdiParent.Controls)
                    if (c is MdiClient) { tabStrip.BringToFront(); c.BringToFront(); }
            }
            tabStrip.Visible = enabled;
            tabStrip.Items.Clear();
            if (!enabled) return;
            Form active = mdiParent.ActiveMdiChild;
            foreach (Form child in mdiParent.MdiChildren)
            {
                if (child == closed) continue;
                Form target = child;
                child.FormClosed -= ChildClosed;
                child.FormClosed += ChildClosed;
                ToolStripButton tab = new ToolStripButton(child.Text) { Checked = child == active };
                tab.Click += delegate { target.Activate(); };
                tabStrip.Items.Add(tab);
            }
            // Only the active window is maximized: maximizing a window also activates it.
            refreshing = true;
            try
            {
                if (active != null && active != closed && active.WindowState != FormWindowState.Maximized) active.WindowState = FormWindowState.Maximized;
            }
            finally
            {
                refreshing = false;
            }
        }

        private void ChildClosed(object sender, FormClosedEventArgs e)
        {
            RefreshTabs((Form)sender);
        }
    }
}
