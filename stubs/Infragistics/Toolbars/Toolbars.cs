// Stand-in for Infragistics (UltraWinToolbars): tools, menus and toolbars built as WinForms MenuStrip/ToolStrip items, with MDI merging.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Left, Right, Top, Bottom, Floating }
    public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, VisualStudio2005, IDE2005, Office2007, WindowsVista, Office2010, Office2013 }
    public enum StateButtonMenuDisplayStyle { DisplayCheckmark, DisplayToolImage }
    public enum ToolDisplayStyle { Default, DefaultForToolType, ImageOnlyOnToolbars, ImageAndText, TextOnlyAlways, TextOnlyInMenus }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public class AppearancesHolder
    {
        private AppearanceBase appearance;
        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Infragistics.Win.Appearance()); }
            set { appearance = value; }
        }
    }

    /// <summary>Properties shared by every instance of a tool (the root tool and its copies in toolbars and menus).</summary>
    public class SharedProps
    {
        private string caption, toolTipText;
        private bool enabled = true, visible = true;
        private Shortcut shortcut;
        private readonly AppearancesHolder appearancesSmall = new AppearancesHolder(), appearancesLarge = new AppearancesHolder();
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();

        public string Caption { get { return caption; } set { caption = value; Refresh(); } }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value; Refresh(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Refresh(); } }
        public bool Visible { get { return visible; } set { visible = value; Refresh(); } }
        public Shortcut Shortcut { get { return shortcut; } set { shortcut = value; Refresh(); } }
        /// <summary>
        /// This is stored only, and no status bar panel ever shows it. Infragistics shows it in an
        /// AutoStatusText panel while the tool is hot-tracked.
        /// </summary>
        public string StatusText { get; set; }
        public object Tag { get; set; }
        public int MergeOrder { get; set; }
        /// <summary>
        /// This setting is ignored. UpdateItem picks the item's display from whether the item sits
        /// on a toolbar and has an image. In Infragistics, this setting chooses between image, text
        /// or both.
        /// </summary>
        public ToolDisplayStyle DisplayStyle { get; set; }
        public AppearancesHolder AppearancesSmall { get { return appearancesSmall; } }
        public AppearancesHolder AppearancesLarge { get { return appearancesLarge; } }

        internal Image Image
        {
            get { return appearancesSmall.Appearance.GetImage(null) ?? appearancesLarge.Appearance.GetImage(null); }
        }

        /// <summary>Pushes the current values to every menu/toolbar item showing the tool.</summary>
        internal void Refresh()
        {
            Items.RemoveAll(i => i.IsDisposed);
            foreach (ToolStripItem item in Items.ToArray()) UltraToolbarsManager.UpdateItem(item);
        }
    }

    public class InstanceProps
    {
        private readonly ToolBase tool;
        private bool isFirstInGroup;
        internal InstanceProps(ToolBase tool) { this.tool = tool; }
        public bool IsFirstInGroup { get { return isFirstInGroup; } set { isFirstInGroup = value; tool.OnStructureChanged(); } }
    }

    /// <summary>A tool: the root one lives in the manager's Tools, copies (instances) in toolbars and popup menus.</summary>
    public abstract class ToolBase
    {
        private SharedProps sharedProps = new SharedProps();
        private InstanceProps instanceProps;
        internal UltraToolbarsManager rootManager;
        internal ToolsCollection ownerCollection;

        protected ToolBase(string key)
        {
            Key = key;
            instanceProps = new InstanceProps(this);
        }

        public string Key { get; private set; }
        public event ToolClickEventHandler ToolClick;

        public SharedProps SharedPropsInternal { get { return sharedProps; } }
        public SharedProps SharedProps { get { ToolBase root = Root; return root == this ? sharedProps : root.SharedProps; } }
        public InstanceProps InstanceProps { get { return instanceProps; } }

        internal UltraToolbarsManager Manager
        {
            get { return rootManager ?? (ownerCollection == null ? null : ownerCollection.Manager); }
        }

        /// <summary>The root tool with this key (itself when it is the root or the manager has none).</summary>
        internal ToolBase Root
        {
            get
            {
                if (rootManager != null) return this;
                UltraToolbarsManager manager = Manager;
                ToolBase root = manager == null ? null : manager.Tools.Find(Key);
                return root ?? this;
            }
        }

        internal ToolBase CreateInstance()
        {
            ToolBase copy = (ToolBase)MemberwiseClone();
            copy.instanceProps = new InstanceProps(copy);
            copy.rootManager = null;
            copy.ownerCollection = null;
            copy.ToolClick = null;
            return copy;
        }

        internal void OnToolClick(ToolBase clicked)
        {
            if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(clicked));
        }

        internal void OnStructureChanged()
        {
            UltraToolbarsManager manager = Manager;
            if (manager != null) manager.OnStructureChanged();
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ToolBase
    {
        private bool isChecked;

        public StateButtonTool(string key) : this(key, "") { }
        public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = optionSetKey; }

        public string OptionSetKey { get; private set; }
        /// <summary>
        /// This is stored only. A checked state button in a menu always shows a check mark here,
        /// while Infragistics can show the tool image as pressed instead.
        /// </summary>
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }

        public bool Checked
        {
            get { StateButtonTool root = (StateButtonTool)Root; return root == this ? isChecked : root.Checked; }
            set
            {
                StateButtonTool root = (StateButtonTool)Root;
                if (root != this) { root.Checked = value; return; }
                isChecked = value;
                OptionSet set = OptionSet;
                if (value && set != null)
                    foreach (ToolBase other in set.Tools)
                    {
                        StateButtonTool state = other.Root as StateButtonTool;
                        if (state != null && state != this && state.isChecked) { state.isChecked = false; state.SharedProps.Refresh(); }
                    }
                SharedProps.Refresh();
            }
        }

        private OptionSet OptionSet
        {
            get
            {
                UltraToolbarsManager manager = Manager;
                if (manager == null) return null;
                foreach (OptionSet set in manager.OptionSets)
                    if (string.Equals(set.Key, OptionSetKey, StringComparison.OrdinalIgnoreCase) || set.Tools.IndexOf(Key) >= 0) return set;
                return null;
            }
        }

        /// <summary>A click toggles the state; within an option set that does not allow all up, a checked tool stays checked.</summary>
        internal void Toggle()
        {
            OptionSet set = OptionSet;
            if (Checked && set != null && !set.AllowAllUp) return;
            Checked = !Checked;
        }
    }

    public class PopupMenuTool : ToolBase
    {
        private ToolsCollection tools;
        public PopupMenuTool(string key) : base(key) { tools = new ToolsCollection(this); }
        public ToolsCollection Tools { get { PopupMenuTool root = Root as PopupMenuTool; return root == null || root == this ? tools : root.Tools; } }
    }

    public class ComboBoxTool : ToolBase
    {
        private ValueList valueList;
        private object value;
        public ComboBoxTool(string key) : base(key) { }

        public ValueList ValueList
        {
            get { ComboBoxTool root = (ComboBoxTool)Root; return root == this ? valueList : root.ValueList; }
            set { ComboBoxTool root = (ComboBoxTool)Root; if (root != this) root.ValueList = value; else { valueList = value; OnStructureChanged(); } }
        }

        public object Value
        {
            get { ComboBoxTool root = (ComboBoxTool)Root; return root == this ? value : root.Value; }
            set { ComboBoxTool root = (ComboBoxTool)Root; if (root != this) root.Value = value; else { this.value = value; SharedProps.Refresh(); } }
        }

        internal void SetValueFromUser(object newValue) { ((ComboBoxTool)Root).value = newValue; }
    }

    public class TextBoxTool : ToolBase
    {
        private string text;
        public TextBoxTool(string key) : base(key) { }
        public string Text
        {
            get { TextBoxTool root = (TextBoxTool)Root; return root == this ? text : root.Text; }
            set { TextBoxTool root = (TextBoxTool)Root; if (root != this) root.Text = value; else { text = value; SharedProps.Refresh(); } }
        }
        internal void SetTextFromUser(string newText) { ((TextBoxTool)Root).text = newText; }
    }

    public class LabelTool : ToolBase
    {
        public LabelTool(string key) : base(key) { }
    }

    /// <summary>Expands, in its menu, into one entry per open MDI child window.</summary>
    public class MdiWindowListTool : ToolBase
    {
        public MdiWindowListTool(string key) : base(key) { }
    }

    /// <summary>The tool instances of a toolbar, popup menu or option set.</summary>
    public class ToolsCollection : IEnumerable
    {
        private readonly List<ToolBase> tools = new List<ToolBase>();
        private readonly object owner;

        internal ToolsCollection(object owner) { this.owner = owner; }

        internal UltraToolbarsManager Manager
        {
            get
            {
                if (owner is UltraToolbar) return ((UltraToolbar)owner).Manager;
                if (owner is ToolBase) return ((ToolBase)owner).Manager;
                if (owner is OptionSet) return ((OptionSet)owner).Manager;
                return null;
            }
        }

        public int Count { get { return tools.Count; } }
        public ToolBase this[int index] { get { return tools[index]; } }

        public ToolBase this[string key]
        {
            get
            {
                int index = IndexOf(key);
                if (index < 0) throw new KeyNotFoundException("Tool '" + key + "' not found.");
                return tools[index];
            }
        }

        public int IndexOf(string key) { return tools.FindIndex(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase)); }

        public void AddRange(ToolBase[] range)
        {
            foreach (ToolBase tool in range) { tool.ownerCollection = this; tools.Add(tool); }
            Changed();
        }

        public ToolBase AddTool(string key) { return InsertTool(tools.Count, key); }

        public void AddToolRange(string[] keys)
        {
            foreach (string key in keys) AddTool(key);
        }

        public ToolBase InsertTool(int index, string key)
        {
            UltraToolbarsManager manager = Manager;
            ToolBase root = manager == null ? null : manager.Tools.Find(key);
            if (root == null) throw new KeyNotFoundException("Tool '" + key + "' not found.");
            ToolBase instance = root.CreateInstance();
            instance.ownerCollection = this;
            tools.Insert(index < 0 ? tools.Count : index, instance);
            Changed();
            return instance;
        }

        public void Remove(ToolBase tool)
        {
            if (tools.Remove(tool)) { tool.ownerCollection = null; Changed(); }
        }

        internal void RemoveKey(string key)
        {
            if (tools.RemoveAll(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase)) > 0) Changed();
        }

        public IEnumerator GetEnumerator() { return tools.ToArray().GetEnumerator(); }

        private void Changed()
        {
            UltraToolbarsManager manager = Manager;
            if (manager != null) manager.OnStructureChanged();
        }
    }

    /// <summary>The manager's root tools, by key.</summary>
    public class RootToolsCollection : IEnumerable
    {
        private readonly List<ToolBase> tools = new List<ToolBase>();
        private readonly UltraToolbarsManager manager;

        internal RootToolsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public int Count { get { return tools.Count; } }

        public ToolBase this[string key]
        {
            get
            {
                ToolBase tool = Find(key);
                if (tool == null) throw new KeyNotFoundException("Tool '" + key + "' not found.");
                return tool;
            }
        }

        internal ToolBase Find(string key) { return tools.Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase)); }

        public bool Exists(string key) { return Find(key) != null; }

        public ToolBase Add(ToolBase tool)
        {
            tool.rootManager = manager;
            tools.Add(tool);
            manager.OnStructureChanged();
            return tool;
        }

        public void AddRange(ToolBase[] range)
        {
            foreach (ToolBase tool in range) { tool.rootManager = manager; tools.Add(tool); }
            manager.OnStructureChanged();
        }

        /// <summary>Removes the root tool and every instance of it in the toolbars and menus.</summary>
        public void Remove(ToolBase tool)
        {
            if (!tools.Remove(tool)) return;
            foreach (UltraToolbar toolbar in manager.Toolbars) toolbar.Tools.RemoveKey(tool.Key);
            foreach (ToolBase other in tools)
                if (other is PopupMenuTool) ((PopupMenuTool)other).Tools.RemoveKey(tool.Key);
            tool.rootManager = null;
            manager.OnStructureChanged();
        }

        public IEnumerator GetEnumerator() { return tools.ToArray().GetEnumerator(); }
    }

    public class ToolbarSettings
    {
        /// <summary>
        /// This is stored only. Every strip here is docked to the top and spans the whole row,
        /// whereas in Infragistics a toolbar is only as wide as its tools unless this is set.
        /// </summary>
        public DefaultableBoolean FillEntireRow { get; set; }
    }

    public class UltraToolbar
    {
        private readonly ToolsCollection tools;
        private readonly ToolbarSettings settings = new ToolbarSettings();
        private bool visible = true;
        internal UltraToolbarsManager Manager;

        public UltraToolbar(string key)
        {
            Key = key;
            tools = new ToolsCollection(this);
        }

        public string Key { get; private set; }
        /// <summary>
        /// This is stored only. The strips built for a toolbar show no caption, as toolbars never
        /// float here.
        /// </summary>
        public string Text { get; set; }
        public bool IsMainMenuBar { get; set; }
        public bool Visible { get { return visible; } set { visible = value; if (Manager != null) Manager.OnStructureChanged(); } }
        public int DockedColumn { get; set; }
        /// <summary>
        /// DockedRow and DockedColumn only decide the order of the strips. Each toolbar gets its
        /// own full-width row, so toolbars that share a row in Infragistics are stacked here
        /// instead of placed side by side.
        /// </summary>
        public int DockedRow { get; set; }
        /// <summary>
        /// This is stored only, because toolbars never float in this stub. In Infragistics, it is
        /// the size of a floating toolbar.
        /// </summary>
        public Size FloatingSize { get; set; }
        public ToolbarSettings Settings { get { return settings; } }
        public ToolsCollection Tools { get { return tools; } }
        public ToolsCollection NonInheritedTools { get { return tools; } }
    }

    public class ToolbarsCollection : IEnumerable
    {
        private readonly List<UltraToolbar> toolbars = new List<UltraToolbar>();
        private readonly UltraToolbarsManager manager;

        internal ToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public int Count { get { return toolbars.Count; } }

        public UltraToolbar this[string key]
        {
            get
            {
                UltraToolbar toolbar = toolbars.Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));
                if (toolbar == null) throw new KeyNotFoundException("Toolbar '" + key + "' not found.");
                return toolbar;
            }
        }

        public void AddRange(UltraToolbar[] range)
        {
            foreach (UltraToolbar toolbar in range) { toolbar.Manager = manager; toolbars.Add(toolbar); }
            manager.OnStructureChanged();
        }

        public IEnumerator GetEnumerator() { return toolbars.ToArray().GetEnumerator(); }
    }

    public class OptionSet
    {
        private readonly ToolsCollection tools;
        internal UltraToolbarsManager Manager;

        internal OptionSet(UltraToolbarsManager manager, bool allowAllUp, string key)
        {
            Manager = manager;
            AllowAllUp = allowAllUp;
            Key = key;
            tools = new ToolsCollection(this);
        }

        public string Key { get; private set; }
        public bool AllowAllUp { get; set; }
        public ToolsCollection Tools { get { return tools; } }
    }

    public class OptionSetCollection : IEnumerable
    {
        private readonly List<OptionSet> sets = new List<OptionSet>();
        private readonly UltraToolbarsManager manager;

        internal OptionSetCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public OptionSet this[int index] { get { return sets[index]; } }

        public int Add(bool allowAllUp, string key)
        {
            sets.Add(new OptionSet(manager, allowAllUp, key));
            return sets.Count - 1;
        }

        public IEnumerator GetEnumerator() { return sets.GetEnumerator(); }
    }

    public class MenuSettingsBase { public bool ForceSerialization { get; set; } }
    public class ToolbarSettingsBase { public bool ForceSerialization { get; set; } }

    /// <summary>One of the four docking strips of a form; the manager puts its toolbars in the top one.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition dockedPosition = DockedPosition.Top;
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right
                    : value == DockedPosition.Bottom ? DockStyle.Bottom : DockStyle.Top;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set { toolbarsManager = value; if (value != null) value.RegisterDockArea(this); }
        }
    }

    /// <summary>Link from a built item back to the tool (and manager) it shows.</summary>
    internal class ToolRef
    {
        public UltraToolbarsManager Manager;
        public ToolBase Tool;
        public bool OnToolbar;
        public ToolRef(UltraToolbarsManager manager, ToolBase tool, bool onToolbar) { Manager = manager; Tool = tool; OnToolbar = onToolbar; }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private static readonly Dictionary<Control, UltraToolbarsManager> byContainer = new Dictionary<Control, UltraToolbarsManager>();

        private readonly RootToolsCollection tools;
        private readonly ToolbarsCollection toolbars;
        private readonly OptionSetCollection optionSets;
        private readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
        private readonly MenuSettingsBase menuSettings = new MenuSettingsBase();
        private readonly ToolbarSettingsBase toolbarSettings = new ToolbarSettingsBase();
        private readonly List<ToolStrip> strips = new List<ToolStrip>();
        private ContainerControl container;
        private bool initializing, rebuildPending, enabled = true;
        private UltraToolbarsManager mergedChild;
        private UltraToolbarsManager mergedInto;

        public UltraToolbarsManager()
        {
            tools = new RootToolsCollection(this);
            toolbars = new ToolbarsCollection(this);
            optionSets = new OptionSetCollection(this);
        }

        public UltraToolbarsManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public event ToolClickEventHandler ToolClick;

        public RootToolsCollection Tools { get { return tools; } }
        public ToolbarsCollection Toolbars { get { return toolbars; } }
        public OptionSetCollection OptionSets { get { return optionSets; } }
        public MenuSettingsBase MenuSettings { get { return menuSettings; } }
        public ToolbarSettingsBase ToolbarSettings { get { return toolbarSettings; } }
        public int DesignerFlags { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        /// <summary>
        /// This is stored only, and menus always open in full. Infragistics can first show only
        /// recently used items and expand them after this delay.
        /// </summary>
        public int ShowFullMenusDelay { get; set; }
        /// <summary>
        /// This is stored only, so strips keep the WinForms ToolStrip look. Infragistics draws
        /// toolbars and menus in the chosen style.
        /// </summary>
        public ToolbarStyle Style { get; set; }
        public ImageList ImageListSmall { get; set; }
        public Color ImageTransparentColor { get; set; }
        public bool Visible { get; set; }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; foreach (ToolStrip strip in strips) strip.Enabled = value; }
        }

        public ContainerControl DockWithinContainer
        {
            get { return container; }
            set
            {
                if (container != null) byContainer.Remove(container);
                container = value;
                if (value == null) return;
                byContainer[value] = this;
                value.HandleCreated += delegate { if (rebuildPending) Rebuild(); };
                Form form = value as Form;
                if (form != null)
                {
                    form.MdiChildActivate += delegate { Remerge(); };
                    form.FormClosed += delegate { UnmergeFromParent(); byContainer.Remove(form); };
                    form.VisibleChanged += delegate { if (form.MdiParent != null) RefreshMerge(); };
                }
            }
        }

        internal void RegisterDockArea(UltraToolbarsDockArea area)
        {
            if (!dockAreas.Contains(area)) dockAreas.Add(area);
            OnStructureChanged();
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        /// <summary>Shows the given popup menu as the control's context menu.</summary>
        public void SetContextMenuUltra(Control control, string popupMenuKey)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Opening += delegate(object sender, CancelEventArgs e)
            {
                menu.Items.Clear();
                PopupMenuTool popup = tools.Find(popupMenuKey) as PopupMenuTool;
                if (popup == null) { e.Cancel = true; return; }
                AddItems(menu.Items, MergeList(new[] { new ToolRef(this, popup, false) }), false);
                e.Cancel = menu.Items.Count == 0;
            };
            control.ContextMenuStrip = menu;
        }

        /// <summary>Merges this form's tools again into its MDI parent's menus and toolbars.</summary>
        public void RefreshMerge()
        {
            UltraToolbarsManager parent = ParentManager;
            if (parent != null) parent.Remerge();
            else Remerge();
        }

        private UltraToolbarsManager ParentManager
        {
            get
            {
                Form form = container as Form;
                UltraToolbarsManager parent;
                if (form == null || form.MdiParent == null || !byContainer.TryGetValue(form.MdiParent, out parent)) return null;
                return parent;
            }
        }

        internal void OnStructureChanged()
        {
            if (initializing || rebuildPending) return;
            rebuildPending = true;
            if (container != null && container.IsHandleCreated)
                container.BeginInvoke((MethodInvoker)delegate { if (rebuildPending) Rebuild(); });
        }

        private void RaiseToolClick(ToolBase tool)
        {
            ToolBase root = tool.Root;
            if (root is StateButtonTool) ((StateButtonTool)root).Toggle();
            root.OnToolClick(tool);
            if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(tool));
        }

        /// <summary>Rebuilds this manager's strips; the main menu bar (with any merged MDI child) goes first in the top dock area.</summary>
        private void Rebuild()
        {
            rebuildPending = false;
            if (container == null) return;
            foreach (ToolStrip strip in strips) { if (strip.Parent != null) strip.Parent.Controls.Remove(strip); strip.Dispose(); }
            strips.Clear();

            // All toolbars go into the top dock area here, or straight onto the container when
            // there is none. Infragistics can dock toolbars in any of the four areas.
            UltraToolbarsDockArea top = dockAreas.Find(a => a.DockedPosition == DockedPosition.Top);
            Control host = top ?? (Control)container;

            List<UltraToolbar> ordered = new List<UltraToolbar>();
            foreach (UltraToolbar toolbar in toolbars) ordered.Add(toolbar);
            ordered.Sort((a, b) => a.IsMainMenuBar != b.IsMainMenuBar ? (a.IsMainMenuBar ? -1 : 1) : a.DockedRow != b.DockedRow ? a.DockedRow.CompareTo(b.DockedRow) : a.DockedColumn.CompareTo(b.DockedColumn));

            List<List<ToolRef>> contents = new List<List<ToolRef>>();
            List<bool> isMenu = new List<bool>();
            foreach (UltraToolbar toolbar in ordered)
            {
                if (!toolbar.Visible) continue;
                List<ToolRef> refs = Refs(this, toolbar.Tools, !toolbar.IsMainMenuBar);
                if (toolbar.IsMainMenuBar && mergedChild != null)
                    foreach (UltraToolbar childBar in mergedChild.toolbars)
                        if (childBar.IsMainMenuBar) refs.AddRange(Refs(mergedChild, childBar.Tools, false));
                contents.Add(refs);
                isMenu.Add(toolbar.IsMainMenuBar);
            }
            if (mergedChild != null)
                foreach (UltraToolbar childBar in mergedChild.toolbars)
                    if (!childBar.IsMainMenuBar && childBar.Visible) { contents.Add(Refs(mergedChild, childBar.Tools, true)); isMenu.Add(false); }

            for (int i = 0; i < contents.Count; i++)
            {
                ToolStrip strip = isMenu[i] ? new MenuStrip() : new ToolStrip();
                strip.Dock = DockStyle.Top;
                strip.Enabled = enabled;
                strip.Visible = mergedInto == null;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                AddItems(strip.Items, MergeList(contents[i]), !isMenu[i]);
                strips.Add(strip);
                Form form = container as Form;
                if (isMenu[i] && form != null && form.IsMdiContainer) form.MainMenuStrip = (MenuStrip)strip;
            }
            // Docked controls lay out from the last one added, so add them bottom row first.
            for (int i = strips.Count - 1; i >= 0; i--) host.Controls.Add(strips[i]);
            FitDockArea(top);
            if (mergedInto != null) mergedInto.OnStructureChanged();
        }

        private static List<ToolRef> Refs(UltraToolbarsManager manager, ToolsCollection collection, bool onToolbar)
        {
            List<ToolRef> refs = new List<ToolRef>();
            foreach (ToolBase tool in collection) refs.Add(new ToolRef(manager, tool, onToolbar));
            return refs;
        }

        /// <summary>Joins popup menus with the same key (parent and merged child) and orders the entries by MergeOrder.</summary>
        private static List<List<ToolRef>> MergeList(IEnumerable<ToolRef> refs)
        {
            List<List<ToolRef>> merged = new List<List<ToolRef>>();
            foreach (ToolRef r in refs)
            {
                List<ToolRef> same = r.Tool is PopupMenuTool ? merged.Find(g => g[0].Tool is PopupMenuTool && string.Equals(g[0].Tool.Key, r.Tool.Key, StringComparison.OrdinalIgnoreCase) && g[0].Manager != r.Manager) : null;
                if (same != null) same.Add(r);
                else merged.Add(new List<ToolRef> { r });
            }
            List<List<ToolRef>> sorted = new List<List<ToolRef>>(merged);
            // Stable sort by MergeOrder: entries keep their order when the merge orders are equal.
            sorted.Sort((a, b) =>
            {
                int c = a[0].Tool.SharedProps.MergeOrder.CompareTo(b[0].Tool.SharedProps.MergeOrder);
                return c != 0 ? c : merged.IndexOf(a).CompareTo(merged.IndexOf(b));
            });
            return sorted;
        }

        private static void AddItems(ToolStripItemCollection items, List<List<ToolRef>> entries, bool onToolbar)
        {
            foreach (List<ToolRef> group in entries)
            {
                ToolRef first = group[0];
                if (first.Tool.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                ToolStripItem item = CreateItem(first, onToolbar);
                items.Add(item);
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null && first.Tool is PopupMenuTool)
                {
                    List<ToolRef> children = new List<ToolRef>();
                    foreach (ToolRef r in group)
                        children.AddRange(Refs(r.Manager, ((PopupMenuTool)r.Tool).Tools, false));
                    AddItems(dropDown.DropDownItems, MergeList(children), false);
                    dropDown.DropDownOpening += delegate { FillMdiWindowList(dropDown); };
                }
            }
        }

        private static ToolStripItem CreateItem(ToolRef r, bool onToolbar)
        {
            ToolBase tool = r.Tool;
            ToolStripItem item;
            if (tool is PopupMenuTool) item = onToolbar ? (ToolStripItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
            else if (tool is ComboBoxTool)
            {
                ToolStripComboBox combo = new ToolStripComboBox();
                combo.DropDownStyle = ComboBoxStyle.DropDownList;
                combo.SelectedIndexChanged += delegate
                {
                    ValueListItem selected = combo.SelectedItem as ValueListItem;
                    if (selected != null) ((ComboBoxTool)tool).SetValueFromUser(selected.DataValue);
                };
                item = combo;
            }
            else if (tool is TextBoxTool)
            {
                ToolStripTextBox box = new ToolStripTextBox();
                box.TextChanged += delegate { ((TextBoxTool)tool).SetTextFromUser(box.Text); };
                item = box;
            }
            else if (tool is LabelTool) item = new ToolStripLabel();
            else if (onToolbar) item = new ToolStripButton();
            else item = new ToolStripMenuItem();

            item.Tag = new ToolRef(r.Manager, tool, onToolbar);
            if (tool is ButtonTool || tool is StateButtonTool)
                item.Click += delegate { r.Manager.RaiseToolClick(tool); };
            tool.SharedProps.Items.Add(item);
            UpdateItem(item);
            return item;
        }

        internal static void UpdateItem(ToolStripItem item)
        {
            ToolRef r = (ToolRef)item.Tag;
            ToolBase tool = r.Tool;
            SharedProps props = tool.SharedProps;
            Image image = props.Image;
            if (tool is ComboBoxTool)
            {
                ToolStripComboBox combo = (ToolStripComboBox)item;
                ComboBoxTool comboTool = (ComboBoxTool)tool;
                combo.Items.Clear();
                if (comboTool.ValueList != null)
                    foreach (ValueListItem listItem in comboTool.ValueList.ValueListItems)
                    {
                        combo.Items.Add(listItem);
                        if (Equals(listItem.DataValue, comboTool.Value)) combo.SelectedItem = listItem;
                    }
            }
            else if (tool is TextBoxTool)
            {
                string text = ((TextBoxTool)tool).Text ?? "";
                if (item.Text != text) item.Text = text;
            }
            else
            {
                item.Text = props.Caption;
                item.Image = image;
                item.DisplayStyle = r.OnToolbar && image != null && !(tool is LabelTool) ? ToolStripItemDisplayStyle.Image
                    : image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
            }
            item.Enabled = props.Enabled;
            item.Available = props.Visible && !(tool is MdiWindowListTool);
            item.ToolTipText = string.IsNullOrEmpty(props.ToolTipText) ? (r.OnToolbar ? (props.Caption ?? "").Replace("&", "") : null) : props.ToolTipText;
            ToolStripMenuItem menuItem = item as ToolStripMenuItem;
            // Shortcut keys are set only on menu items. A tool shown only on a toolbar therefore
            // does not respond to its Shortcut, unlike Infragistics, where the manager handles
            // tool shortcuts itself.
            if (menuItem != null && !(tool is PopupMenuTool)) menuItem.ShortcutKeys = (Keys)props.Shortcut;
            if (tool is StateButtonTool)
            {
                bool isChecked = ((StateButtonTool)tool).Checked;
                if (menuItem != null) menuItem.Checked = isChecked;
                else if (item is ToolStripButton) ((ToolStripButton)item).Checked = isChecked;
            }
        }

        /// <summary>Puts one entry per MDI child window after an MdiWindowListTool in an opening menu.</summary>
        private static void FillMdiWindowList(ToolStripDropDownItem menu)
        {
            for (int i = menu.DropDownItems.Count - 1; i >= 0; i--)
                if ("MdiWindow".Equals(menu.DropDownItems[i].Name)) menu.DropDownItems.RemoveAt(i);
            for (int i = 0; i < menu.DropDownItems.Count; i++)
            {
                ToolRef r = menu.DropDownItems[i].Tag as ToolRef;
                if (r == null || !(r.Tool is MdiWindowListTool)) continue;
                Form form = r.Manager.ParentManager != null ? r.Manager.ParentManager.container as Form : r.Manager.container as Form;
                if (form == null) return;
                int position = i + 1;
                foreach (Form child in form.MdiChildren)
                {
                    Form target = child;
                    ToolStripMenuItem entry = new ToolStripMenuItem(child.Text);
                    entry.Name = "MdiWindow";
                    entry.Checked = child == form.ActiveMdiChild;
                    entry.Click += delegate { target.Activate(); };
                    menu.DropDownItems.Insert(position++, entry);
                }
                return;
            }
        }

        /// <summary>Merges the active MDI child's tools into this (parent) manager's strips.</summary>
        private void Remerge()
        {
            Form form = container as Form;
            if (form == null || !form.IsMdiContainer) return;
            UltraToolbarsManager child = null;
            Form active = form.ActiveMdiChild;
            if (active != null && active.Visible) byContainer.TryGetValue(active, out child);
            if (mergedChild != null && mergedChild != child) mergedChild.SetMergedInto(null);
            mergedChild = child;
            if (child != null) child.SetMergedInto(this);
            Rebuild();
        }

        private void UnmergeFromParent()
        {
            if (mergedInto == null) return;
            UltraToolbarsManager parent = mergedInto;
            SetMergedInto(null);
            if (parent.mergedChild == this) { parent.mergedChild = null; parent.OnStructureChanged(); }
        }

        /// <summary>While merged, the child's own strips are hidden (its tools show in the parent).</summary>
        private void SetMergedInto(UltraToolbarsManager parent)
        {
            mergedInto = parent;
            foreach (ToolStrip strip in strips) strip.Visible = parent == null;
            FitDockArea(dockAreas.Find(a => a.DockedPosition == DockedPosition.Top));
        }

        /// <summary>The top dock area is as high as its strips (none while merged into the MDI parent).</summary>
        private void FitDockArea(UltraToolbarsDockArea top)
        {
            if (top == null) return;
            int height = 0;
            if (mergedInto == null)
                foreach (ToolStrip strip in strips) height += strip.PreferredSize.Height;
            top.Height = height;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && container != null) byContainer.Remove(container);
            base.Dispose(disposing);
        }
    }
}
