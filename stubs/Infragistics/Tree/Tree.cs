// Stand-in for Infragistics (UltraWinTree): a keyed tree on System.Windows.Forms.TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>
    /// Imitates a keyed tree control on top of the WinForms TreeView. Node keys are kept in
    /// TreeNode.Name and looked up with Find. The tree's Override decides checkboxes and node
    /// images, and whether an empty node gets a hidden placeholder child so that it still shows an
    /// expander. Expanding a node raises BeforeExpand once, then removes that placeholder. The
    /// selection highlight is kept in a list of its own, apart from the TreeView's selected node,
    /// which serves as the active node.
    /// </summary>
    public enum NodeStyle { Default, Standard, CheckBox, CheckBoxTriState, OptionButton, Synchronized }
    public enum SelectType { Default, None, Single, SingleAutoDrag, Extended, ExtendedAutoDrag }
    public enum ShowExpansionIndicator { Default, Always, Never, CheckOnDisplay, CheckOnExpand }
    public enum NodeConnectorStyle { Default, None, Dotted, Solid, Dashed, Inset }

    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; private set; }
    }

    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; private set; }
    }

    /// <summary>Node settings, for the whole tree or for one node.</summary>
    public class Override
    {
        private readonly AppearanceBase nodeAppearance = new Infragistics.Win.Appearance();
        private readonly AppearanceBase selectedNodeAppearance = new Infragistics.Win.Appearance();
        private NodeStyle nodeStyle;
        internal UltraTreeNode Node;

        public AppearanceBase NodeAppearance { get { return nodeAppearance; } }
        public AppearanceBase SelectedNodeAppearance { get { return selectedNodeAppearance; } }
        /// <summary>
        /// SelectionType is never read here, so at most one node is ever selected whatever it is
        /// set to, unlike UltraWinTree, where Extended allows several selected nodes.
        /// </summary>
        public SelectType SelectionType { get; set; }
        public ShowExpansionIndicator ShowExpansionIndicator { get; set; }

        public NodeStyle NodeStyle
        {
            get { return nodeStyle; }
            set { nodeStyle = value; if (Node != null) Node.ApplyStyle(); }
        }
    }

    public class ImagesCollection : IEnumerable
    {
        private readonly List<object> images = new List<object>();
        public int Count { get { return images.Count; } }
        public void Add(object image) { images.Add(image); }
        public void Clear() { images.Clear(); }
        public IEnumerator GetEnumerator() { return images.GetEnumerator(); }
    }

    /// <summary>The child nodes of the tree or of a node (the expansion placeholder is not counted).</summary>
    public class TreeNodesCollection
    {
        private readonly TreeNodeCollection nodes;
        private readonly UltraTreeNode ownerNode;

        internal TreeNodesCollection(TreeNodeCollection nodes, UltraTreeNode ownerNode)
        {
            this.nodes = nodes;
            this.ownerNode = ownerNode;
        }

        public int Count
        {
            get
            {
                int count = 0;
                foreach (TreeNode node in nodes) if (node is UltraTreeNode) count++;
                return count;
            }
        }

        public UltraTreeNode Add(string key, string text)
        {
            UltraTreeNode node = new UltraTreeNode();
            node.Key = key;
            node.Text = text;
            return Add(node);
        }

        public UltraTreeNode Add(UltraTreeNode node)
        {
            if (ownerNode != null) ownerNode.RemovePlaceholder();
            nodes.Add(node);
            node.OnAttached();
            return node;
        }

        public void Clear() { nodes.Clear(); }
    }

    public class UltraTreeNode : TreeNode
    {
        private const string PlaceholderName = "\u0001";
        private TreeNodesCollection nodes;
        private Override nodeOverride;
        private readonly ImagesCollection leftImages = new ImagesCollection(), rightImages = new ImagesCollection();

        public string Key { get { return Name; } set { Name = value; } }
        public object DataKey { get; set; }
        /// <summary>
        /// Images added to LeftImages and RightImages are only stored and never drawn, unlike
        /// UltraWinTree, which paints them beside the node text.
        /// </summary>
        public ImagesCollection LeftImages { get { return leftImages; } }
        public ImagesCollection RightImages { get { return rightImages; } }
        public new UltraTreeNode Parent { get { return base.Parent as UltraTreeNode; } }
        public bool IsRootLevelNode { get { return base.Parent == null; } }
        public bool HasNodes { get { return Nodes.Count > 0; } }
        public new TreeNodesCollection Nodes { get { return nodes ?? (nodes = new TreeNodesCollection(base.Nodes, this)); } }
        private UltraTree Tree { get { return TreeView as UltraTree; } }

        public Override Override
        {
            get { return nodeOverride ?? (nodeOverride = new Override { Node = this }); }
        }

        public CheckState CheckedState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            // Indeterminate counts as checked here and the getter never returns it, unlike
            // UltraWinTree, where a tri-state node keeps the Indeterminate state.
            set { Checked = value != CheckState.Unchecked; }
        }

        /// <summary>Expanding raises the tree's BeforeExpand first (it may load the children).</summary>
        public bool Expanded
        {
            get { return IsExpanded; }
            set
            {
                if (!value) { Collapse(); return; }
                if (IsExpanded) return;
                UltraTree tree = Tree;
                if (tree != null && !tree.RaiseBeforeExpand(this)) return;
                if (tree != null) tree.SuppressBeforeExpand = true;
                try { Expand(); }
                finally { if (tree != null) tree.SuppressBeforeExpand = false; }
            }
        }

        /// <summary>Selection (highlight) is separate from the active node; drag feedback moves it.</summary>
        public bool Selected
        {
            get { UltraTree tree = Tree; return tree != null && tree.SelectedNodes.Contains(this); }
            set { UltraTree tree = Tree; if (tree != null) tree.SetSelected(this, value); }
        }

        public void BringIntoView() { EnsureVisible(); }
        /// <summary>
        /// includeChildren is ignored here, while UltraWinTree also scrolls the node's children
        /// into view when it is true.
        /// </summary>
        public void BringIntoView(bool includeChildren) { EnsureVisible(); }

        internal void OnAttached()
        {
            UltraTree tree = Tree;
            if (tree == null) return;
            ApplyStyle();
            if (tree.Override != null && tree.Override.ShowExpansionIndicator == ShowExpansionIndicator.CheckOnExpand && base.Nodes.Count == 0)
                base.Nodes.Add(new TreeNode { Name = PlaceholderName });
            foreach (TreeNode child in base.Nodes)
                if (child is UltraTreeNode) ((UltraTreeNode)child).OnAttached();
        }

        internal void ApplyStyle()
        {
            UltraTree tree = Tree;
            if (tree == null) return;
            if (nodeOverride != null && (nodeOverride.NodeStyle == NodeStyle.CheckBox || nodeOverride.NodeStyle == NodeStyle.CheckBoxTriState))
                tree.CheckBoxes = true;
            object image = nodeOverride != null && nodeOverride.NodeAppearance.Image != null ? nodeOverride.NodeAppearance.Image
                : tree.Override != null ? tree.Override.NodeAppearance.Image : null;
            tree.SetNodeImage(this, image);
        }

        internal void RemovePlaceholder()
        {
            TreeNode[] found = base.Nodes.Find(PlaceholderName, false);
            foreach (TreeNode placeholder in found) placeholder.Remove();
        }
    }

    /// <summary>Currently selected nodes.</summary>
    public class SelectedNodesCollection
    {
        private readonly List<UltraTreeNode> nodes = new List<UltraTreeNode>();
        internal List<UltraTreeNode> List { get { return nodes; } }
        public int Count { get { return nodes.Count; } }
        public UltraTreeNode this[int index] { get { return index < nodes.Count ? nodes[index] : null; } }
        internal bool Contains(UltraTreeNode node) { return nodes.Contains(node); }
    }

    public class UltraTree : TreeView, ISupportInitialize
    {
        private TreeNodesCollection nodes;
        private Override treeOverride;
        private AppearanceBase appearance;
        private UIElementBorderStyle borderStyle;
        private readonly SelectedNodesCollection selectedNodes = new SelectedNodesCollection();
        private ImageList ownImages;
        internal bool SuppressBeforeExpand;

        public UltraTree()
        {
            HideSelection = false;
        }

        public new event BeforeNodeChangedEventHandler BeforeExpand;
        public event AfterNodeChangedEventHandler AfterActivate;
        public event EventHandler SelectionDragStart;

        public new TreeNodesCollection Nodes { get { return nodes ?? (nodes = new TreeNodesCollection(base.Nodes, null)); } }
        public SelectedNodesCollection SelectedNodes { get { return selectedNodes; } }
        public Override Override { get { return treeOverride ?? (treeOverride = new Override()); } set { treeOverride = value; } }
        /// <summary>
        /// DrawFilter and the indicator size, transparent color and connector settings below are
        /// only stored in this stub, while UltraWinTree uses them when painting.
        /// </summary>
        public IUIElementDrawFilter DrawFilter { get; set; }
        public Size ExpansionIndicatorSize { get; set; }
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor { get; set; }
        public NodeConnectorStyle NodeConnectorStyle { get; set; }

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Infragistics.Win.Appearance()); }
            set { appearance = value; if (value != null) value.ApplyTo(this); }
        }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None
                    : value == UIElementBorderStyle.Inset || value == UIElementBorderStyle.InsetSoft ? System.Windows.Forms.BorderStyle.Fixed3D
                    : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        /// <summary>The active node is the WinForms selected node; setting it raises AfterActivate.</summary>
        public UltraTreeNode ActiveNode
        {
            get { return SelectedNode as UltraTreeNode; }
            set { SelectedNode = value; }
        }

        public UltraTreeNode GetNodeByKey(string key)
        {
            if (key == null) return null;
            foreach (TreeNode node in base.Nodes.Find(key, true))
                if (node is UltraTreeNode) return (UltraTreeNode)node;
            return null;
        }

        public UltraTreeNode GetNodeFromPoint(Point point) { return GetNodeAt(point) as UltraTreeNode; }
        public UltraTreeNode GetNodeFromPoint(int x, int y) { return GetNodeAt(x, y) as UltraTreeNode; }

        public void BeginInit() { }
        public void EndInit() { }

        internal bool RaiseBeforeExpand(UltraTreeNode node)
        {
            CancelableNodeEventArgs e = new CancelableNodeEventArgs(node);
            if (BeforeExpand != null) BeforeExpand(this, e);
            node.RemovePlaceholder();
            return !e.Cancel;
        }

        internal void SetSelected(UltraTreeNode node, bool selected)
        {
            foreach (UltraTreeNode old in selectedNodes.List) { old.BackColor = Color.Empty; old.ForeColor = Color.Empty; }
            selectedNodes.List.Remove(node);
            if (selected)
            {
                selectedNodes.List.Clear();
                selectedNodes.List.Add(node);
            }
            foreach (UltraTreeNode current in selectedNodes.List)
                if (current != SelectedNode) { current.BackColor = SystemColors.Highlight; current.ForeColor = SystemColors.HighlightText; }
        }

        internal void SetNodeImage(UltraTreeNode node, object image)
        {
            Image picture = image as Image;
            if (picture == null) return;
            ImageList list = ImageList;
            if (list == null)
            {
                ownImages = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
                ImageList = list = ownImages;
            }
            string key = "img" + RuntimeHelpers.GetHashCode(picture);
            if (!list.Images.ContainsKey(key)) list.Images.Add(key, picture);
            node.ImageKey = key;
            node.SelectedImageKey = key;
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            UltraTreeNode node = e.Node as UltraTreeNode;
            if (node != null && !SuppressBeforeExpand && !RaiseBeforeExpand(node)) e.Cancel = true;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            UltraTreeNode node = e.Node as UltraTreeNode;
            if (node == null) return;
            SetSelected(node, true);
            if (AfterActivate != null) AfterActivate(this, new NodeEventArgs(node));
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (e.Button == MouseButtons.Left && SelectionDragStart != null) SelectionDragStart(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ownImages != null) ownImages.Dispose();
            base.Dispose(disposing);
        }
    }
}
