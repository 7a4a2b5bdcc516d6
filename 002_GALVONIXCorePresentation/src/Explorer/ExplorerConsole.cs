namespace GALVONIX.Core.Presentation.Explorer
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinTree;
    using GALVONIX.Core.Explorer;
    using GALVONIX.Core.Language;
    using GALVONIX.Core.Presentation.Properties;
    using GALVONIX.Core.Resources;
    using ResourceLocation = GALVONIX.Core.Resources.ResourceLocation;
    using GALVONIX.Core.Security;
    using GALVONIX.Core.Security.Data;

    /// <summary>
    /// Clase <c>ExplorerConsole</c>
    /// Implementa un control que permite la navegación entre ítems
    /// mediante el control UltraTreeView.
    /// También implementa la navegación entre los ítems seleccionados
    /// mediante algunos botones.
    /// </summary>
    public class ExplorerConsole : UserControl, IExplorer
    {
        // ID único del explorador
        private int explorerID;

        // Gestor de resources role-based
        private ResourceManager resourceManager = new ResourceManager();

        // Ítem que actúa de raíz para el explorador
        private Item rootItem = null;

        // Ítem que está siendo editado
        private Item currentItem = null;

        // Contiene el histórico de selecciones
        private ArrayList history = new ArrayList();

        // Puntero sobre el histórico de selecciones
        private int historyPointer = 0;

        // Indica si ha habido un movimiento en el histórico. 0 => Navegación normal. 1 => Atrás. 2 => Delante.
        private int historyMovement = 0;

        // Formulario MDI en el que estará el explorador.
        private Form mdiParent = null;

        // Almacena si se ha seleccionado en modo standalone
        private bool standaloneMode = false;

        // Evento producido al cambiar el ítem seleccionado
        public event AfterChangeCurrentItemEventHandler AfterChangeCurrentItem;

        // Creación del control
        public ExplorerConsole()
        {
            // The ID is taken after the controls exist and stays fixed for the lifetime of the
            // control.
            this.InitializeComponent();
            this.explorerID = Item.NextExplorerID;
        }

        // Propiedades que implementan la interfaz IExplorer
        #region IExplorer Members

        // ID único del explorador
        public int ExplorerID
        {
            get { return this.explorerID; }
        }

        // Ítem que está siendo editado
        public Item CurrentItem
        {
            get { return this.currentItem; }
        }

        // Ítem que actúa de raíz para el explorador
        public Item RootItem
        {
            get { return this.rootItem; }
            set { this.rootItem = value; this.InitilizeRootItem(); }
        }

        // Formulario MDI en el que estará el explorador.
        public Form MdiParent
        {
            get { return this.mdiParent; }
            set { this.mdiParent = value; }
        }

        #endregion

        // Métodos accesibles por programa
        #region IExplorer Implements

        // Añadir un nuevo ítem. Solo hay que indicar los datos del ítem hijo, con su ID y su nombre
        public void AddNewItem(Item parentItem, Item childItem)
        {
            // Buscar el nodo padre en el treeview
            UltraTreeNode parentNode = this.treeView.GetNodeByKey(parentItem.ItemID.ToString());

            // Crear el nodo que contendrá el ítem nuevo
            UltraTreeNode childNode = new UltraTreeNode();
            childNode.Text = childItem.ItemName;
            this.SetTreeNodeIcons(childNode, childItem);
            childNode.Key = childItem.ItemID.ToString();
            childNode.DataKey = childItem;

            // Añadir el nuevo nodo al padre
            parentNode.Nodes.Add(childNode);
        }

        // Refrescar las propiedades de un ítem. Solo hay que indicar el ítem que se ha modificado
        // Este método será usado principalmente en el formulario de edición de propiedades del ítem.
        public void RefreshItemProperties(Item item)
        {
            // Buscar el nodo a actualizar
            UltraTreeNode node = this.treeView.GetNodeByKey(item.ItemID.ToString());

            // Actualizar sus propiedades
            node.Text = item.ItemName;
            this.SetTreeNodeIcons(node, item);
        }

        // Refrescar los descendientes de un ítem. Solo hay que indicar el ítem que se ha modificado
        // Este método será usado principalmente en el formulario de edición de propiedades del ítem.
        public void RefreshChildrens(Item item)
        {
            // Buscar el nodo cuyos descendientes hay que actualizar
            UltraTreeNode node = this.treeView.GetNodeByKey(item.ItemID.ToString());

            // Vaciar los nodos hijos y volver a expandir el nodo
            node.Nodes.Clear();
            // Collapsing and then expanding raises BeforeExpand, which repopulates the node from
            // the item's children after the Clear above.
            node.Expanded = false;
            node.Expanded = true;

            // Si no estaba actualmente seleccionado, seleccionarlo
            if (this.treeView.ActiveNode != node)
            {
                this.treeView.ActiveNode = node;
                node.BringIntoView(true);
            }
        }

        // Borrar un ítem. Solo hay que indicar cuál.
        public void DeleteItem(Item item)
        {
            // Buscar el nodo a borrar
            UltraTreeNode node = this.treeView.GetNodeByKey(item.ItemID.ToString());
            // The parent is captured before Remove, because afterwards the node no longer has a
            // parent.
            UltraTreeNode parentNode = node.Parent;

            // Eliminarlo del padre
            node.Remove();
            // El histórico puede contener el nodo eliminado o sus descendientes; reiniciarlo
            this.ClearHistory();

            // Seleccionar el nodo padre y asegurarnos de que es visible
            if (this.treeView.ActiveNode != parentNode)
            {
                this.treeView.ActiveNode = parentNode;
                parentNode.BringIntoView(true);
            }
            if (this.history.Count == 0) this.UpdateHistory(parentNode);
        }

        #endregion

        // Métodos complementarios de los proporcionados por el IExplorer
        #region Aditional Methods

        // Función que cambia el background para trabajar con el formulario como si fuera un menú
        public void SetWhiteBackground(bool border = true)
        {
            // Switches the toolbar style and makes the tree background plain white. With border
            // false the tree border is also removed.
            this.consoleToolbarsManager.Style = ToolbarStyle.Office2013;
            this.treeView.Appearance.BackColor = System.Drawing.Color.White;
            this.treeView.Appearance.BackColor2 = System.Drawing.Color.White;
            if (!border) { this.treeView.BorderStyle = UIElementBorderStyle.None; }
        }

        public void SetStandaloneMode()
        {
            standaloneMode = true;
        }

        #endregion

        // Limpiar los recursos que está utilizando el control
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(this.components != null)
                {
                    this.components.Dispose();
                }
                // Eliminar el explorador de las listas del Item que se encarga de su gestión
                Item.DisposeExplorer(this);
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager consoleToolbarsManager;
        private System.Windows.Forms.Panel ExplorerConsole_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ExplorerConsole_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ExplorerConsole_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ExplorerConsole_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ExplorerConsole_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinTree.UltraTree treeView;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar consoleUltraToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Console");
            Infragistics.Win.UltraWinToolbars.ButtonTool IrAnteriorToolbarsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("IrAnterior");
            Infragistics.Win.UltraWinToolbars.ButtonTool IrSiguienteToolbarsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("IrSiguiente");
            Infragistics.Win.UltraWinToolbars.ButtonTool IrPadreToolbarsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("IrPadre");
            Infragistics.Win.UltraWinToolbars.ButtonTool RefrescarToolbarsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refrescar");
            Infragistics.Win.UltraWinToolbars.ButtonTool IrAnteriorToolbarsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IrAnterior");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool IrSiguienteToolbarsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IrSiguiente");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool IrPadreToolbarsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IrPadre");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMMAccion = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Accion");
            Infragistics.Win.UltraWinToolbars.ButtonTool RefrescarToolbarsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refrescar");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override treeViewOverrideAppearance = new Infragistics.Win.UltraWinTree.Override();
            this.consoleToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ExplorerConsole_Fill_Panel = new System.Windows.Forms.Panel();
            this.treeView = new Infragistics.Win.UltraWinTree.UltraTree();
            this._ExplorerConsole_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ExplorerConsole_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ExplorerConsole_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ExplorerConsole_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.consoleToolbarsManager)).BeginInit();
            this.ExplorerConsole_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).BeginInit();
            this.SuspendLayout();
            // 
            // consoleToolbarsManager
            // 
            this.consoleToolbarsManager.DesignerFlags = 1;
            this.consoleToolbarsManager.DockWithinContainer = this;
            this.consoleToolbarsManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.consoleToolbarsManager.ShowFullMenusDelay = 500;
            this.consoleToolbarsManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            consoleUltraToolbar.DockedColumn = 0;
            consoleUltraToolbar.DockedRow = 0;
            RefrescarToolbarsTool.InstanceProps.IsFirstInGroup = true;
            consoleUltraToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            IrAnteriorToolbarsTool,
            IrSiguienteToolbarsTool,
            IrPadreToolbarsTool,
            RefrescarToolbarsTool});
            consoleUltraToolbar.Text = "Console";
            this.consoleToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            consoleUltraToolbar});
            appearance14.Image = global::GALVONIX.Core.Presentation.Properties.Resources.GoToPrevious16;
            IrAnteriorToolbarsTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            IrAnteriorToolbarsTool1.SharedPropsInternal.Caption = "Ir Anterior";
            IrAnteriorToolbarsTool1.SharedPropsInternal.ToolTipText = "Atrás";
            appearance9.Image = global::GALVONIX.Core.Presentation.Properties.Resources.GoToNext16;
            IrSiguienteToolbarsTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            IrSiguienteToolbarsTool1.SharedPropsInternal.Caption = "Ir Siguiente";
            IrSiguienteToolbarsTool1.SharedPropsInternal.ToolTipText = "Adelante";
            appearance7.Image = global::GALVONIX.Core.Presentation.Properties.Resources.GoToParentFolder16;
            IrPadreToolbarsTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            IrPadreToolbarsTool1.SharedPropsInternal.Caption = "Ir Padre";
            IrPadreToolbarsTool1.SharedPropsInternal.ToolTipText = "Subir un nivel";
            PopupMMAccion.SharedPropsInternal.Caption = "Acción";
            appearance19.Image = global::GALVONIX.Core.Presentation.Properties.Resources.Refresh32;
            RefrescarToolbarsTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
            appearance20.Image = global::GALVONIX.Core.Presentation.Properties.Resources.Refresh16;
            RefrescarToolbarsTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            RefrescarToolbarsTool1.SharedPropsInternal.Caption = "Refrescar";
            RefrescarToolbarsTool1.SharedPropsInternal.ToolTipText = "Actualiza los descendientes del elemento seleccionado";
            this.consoleToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            IrAnteriorToolbarsTool1,
            IrSiguienteToolbarsTool1,
            IrPadreToolbarsTool1,
            PopupMMAccion,
            RefrescarToolbarsTool1});
            this.consoleToolbarsManager.Visible = false;
            this.consoleToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.consoleToolbarsManager_ToolClick);
            // 
            // ExplorerConsole_Fill_Panel
            // 
            this.ExplorerConsole_Fill_Panel.Controls.Add(this.treeView);
            this.ExplorerConsole_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ExplorerConsole_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExplorerConsole_Fill_Panel.Location = new System.Drawing.Point(0, 53);
            this.ExplorerConsole_Fill_Panel.Name = "ExplorerConsole_Fill_Panel";
            this.ExplorerConsole_Fill_Panel.Size = new System.Drawing.Size(240, 187);
            this.ExplorerConsole_Fill_Panel.TabIndex = 0;
            // 
            // treeView
            // 
            this.treeView.AllowDrop = true;
            appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(236)))), ((int)(((byte)(255)))));
            appearance.BackColor2 = System.Drawing.Color.White;
            appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.treeView.Appearance = appearance;
            this.consoleToolbarsManager.SetContextMenuUltra(this.treeView, "Accion");
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.ExpansionIndicatorSize = new System.Drawing.Size(11, 11);
            this.treeView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView.HideSelection = false;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Solid;
            treeViewOverrideAppearance.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;
            treeViewOverrideAppearance.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
            this.treeView.Override = treeViewOverrideAppearance;
            this.treeView.Size = new System.Drawing.Size(240, 187);
            this.treeView.TabIndex = 0;
            this.treeView.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeView_AfterActivate);
            this.treeView.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.treeView_BeforeExpand);
            this.treeView.SelectionDragStart += new System.EventHandler(this.treeView_SelectionDragStart);
            this.treeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_DragDrop);
            this.treeView.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView_DragOver);
            this.treeView.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.treeView_GiveFeedback);
            this.treeView.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.treeView_QueryContinueDrag);
            this.treeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
            // 
            // _ExplorerConsole_Toolbars_Dock_Area_Left
            // 
            this._ExplorerConsole_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ExplorerConsole_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ExplorerConsole_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ExplorerConsole_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ExplorerConsole_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 53);
            this._ExplorerConsole_Toolbars_Dock_Area_Left.Name = "_ExplorerConsole_Toolbars_Dock_Area_Left";
            this._ExplorerConsole_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 187);
            this._ExplorerConsole_Toolbars_Dock_Area_Left.ToolbarsManager = this.consoleToolbarsManager;
            // 
            // _ExplorerConsole_Toolbars_Dock_Area_Right
            // 
            this._ExplorerConsole_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ExplorerConsole_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ExplorerConsole_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ExplorerConsole_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ExplorerConsole_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(240, 53);
            this._ExplorerConsole_Toolbars_Dock_Area_Right.Name = "_ExplorerConsole_Toolbars_Dock_Area_Right";
            this._ExplorerConsole_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 187);
            this._ExplorerConsole_Toolbars_Dock_Area_Right.ToolbarsManager = this.consoleToolbarsManager;
            // 
            // _ExplorerConsole_Toolbars_Dock_Area_Top
            // 
            this._ExplorerConsole_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ExplorerConsole_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ExplorerConsole_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ExplorerConsole_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ExplorerConsole_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ExplorerConsole_Toolbars_Dock_Area_Top.Name = "_ExplorerConsole_Toolbars_Dock_Area_Top";
            this._ExplorerConsole_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(240, 53);
            this._ExplorerConsole_Toolbars_Dock_Area_Top.ToolbarsManager = this.consoleToolbarsManager;
            // 
            // _ExplorerConsole_Toolbars_Dock_Area_Bottom
            // 
            this._ExplorerConsole_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ExplorerConsole_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ExplorerConsole_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ExplorerConsole_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ExplorerConsole_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 240);
            this._ExplorerConsole_Toolbars_Dock_Area_Bottom.Name = "_ExplorerConsole_Toolbars_Dock_Area_Bottom";
            this._ExplorerConsole_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(240, 0);
            this._ExplorerConsole_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.consoleToolbarsManager;
            // 
            // ExplorerConsole
            // 
            this.Controls.Add(this.ExplorerConsole_Fill_Panel);
            this.Controls.Add(this._ExplorerConsole_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ExplorerConsole_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ExplorerConsole_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ExplorerConsole_Toolbars_Dock_Area_Top);
            this.Name = "ExplorerConsole";
            this.Size = new System.Drawing.Size(240, 240);
            this.Load += new System.EventHandler(this.ExplorerConsole_Load);
            ((System.ComponentModel.ISupportInitialize)(this.consoleToolbarsManager)).EndInit();
            this.ExplorerConsole_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        // Eventos
        #region Form Events

        private void ExplorerConsole_Load(object sender, EventArgs e)
        {
            // The designer runs Load as well. Translation, history and the draw filter depend on
            // runtime services and are skipped there.
            if (!this.DesignMode)
            {
                this.Translate();
                // Starts disabled; ChangeCurrentItem enables it for any non-root node.
                this.consoleToolbarsManager.Tools["IrPadre"].SharedProps.Enabled = false;
                this.ClearHistory();
                this.treeView.DrawFilter = new NoFocusRectangleDrawFilter();
            }
        }

        #endregion

        // Gestionar los eventos producidos por los botones de la consola.
        #region Toolbars Events

        private void consoleToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "IrAnterior":
                    this.GoPrevious();
                    break;
                case "IrSiguiente":
                    this.GoNext();
                    break;
                case "IrPadre":
                    this.GoParent();
                    break;
                case "Refrescar":
                    this.Refrescar();
                    break;
            }
        }

        #endregion

        // Gestionar los eventos del treeview
        #region TreeView Events

        private void treeView_BeforeExpand(object sender, CancelableNodeEventArgs e)
        {
            this.PopulateTreeViewNode(e.TreeNode);
        }

        /// <summary>
        /// Order matters. The node is populated before the history and the current item change, so
        /// PopulateContextMenu and the AfterChangeCurrentItem subscribers see its loaded children.
        /// </summary>
        private void treeView_AfterActivate(object sender, NodeEventArgs e)
        {
            // Keeps the selection highlight on the active node. Drag feedback moves Selected to
            // other nodes, and this puts it back.
            e.TreeNode.Selected = true;
            this.PopulateTreeViewNode(e.TreeNode);
            this.UpdateHistory(e.TreeNode);
            this.ChangeCurrentItem((Item)e.TreeNode.DataKey);
        }

        /// <summary>
        /// A right click activates the node under the pointer before the context menu opens. That
        /// rebuilds the "Accion" menu for that node instead of the previously active one.
        /// </summary>
        private void treeView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                UltraTreeNode nodo = this.treeView.GetNodeFromPoint(e.X, e.Y);
                if (nodo != null)
                {
                    if (nodo != this.treeView.ActiveNode)
                    {
                        this.treeView.ActiveNode = nodo;
                    }
                }
            }
        }

        /// <summary>
        /// A drag starts only from the active node, so CurrentItem is the item being dragged;
        /// treeView_GiveFeedback relies on this for its cursor.
        /// </summary>
        private void treeView_SelectionDragStart(object sender, EventArgs e)
        {
            UltraTreeNode node = this.treeView.SelectedNodes[0];
            if (node != null && this.treeView.ActiveNode == node)
            {
                // Comenzar el drag and drop si se está pinchando en el input item
                Item dropItem = (Item)node.DataKey;
                // Publishes the dragged item globally while the drag is in progress.
                Item.CurrentDragItem = dropItem;
                // Only Copy is offered, and DragOver and GiveFeedback check only for Copy.
                this.treeView.DoDragDrop(dropItem, DragDropEffects.Copy);
            }
        }

        private void treeView_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            if ((e.Effect & DragDropEffects.Copy) == DragDropEffects.Copy)
            {
                try
                {
                    e.UseDefaultCursors = false;
                    // The drag cursor is built from the dragged item's icon. If that fails, the
                    // default cursors are used.
                    Cursor.Current = IconManager.GetCursor(this.CurrentItem.Icon, this.CurrentItem.AlternativeIcon);
                }
                catch (Exception)
                {
                    // Ignorar, no debería pasar.
                    e.UseDefaultCursors = true;
                }
            }
        }

        /// <summary>
        /// Selected is moved onto the hovered node to show the drop target, while ActiveNode stays
        /// unchanged. Every path that refuses the drop puts the selection back on the active node.
        /// </summary>
        private void treeView_DragOver(object sender, DragEventArgs e)
        {
            // Calcular el punto en el que se está haciendo el drag, y mirar si es válido para hacer drop o no
            Point dragPoint = this.treeView.PointToClient(new Point(e.X, e.Y));
            UltraTreeNode dragNode = this.treeView.GetNodeFromPoint(dragPoint);
            if (dragNode == null)
            {
                // No se selecciona ningún ítem válido. Seleccionar el actualmente activo
                this.treeView.ActiveNode.Selected = true;
                e.Effect = DragDropEffects.None;
            }
            else
            {
                Item dragItem = (Item)dragNode.DataKey;

                // Recorrer la lista de ítems válidos para drag and drop
                foreach (ResourceLocation resourceLocation in dragItem.DropSourceTypes)
                {
                    // Mirar si el objeto seleccionado para hacer el drop contiene la localización del dropping item
                    Type sourceType = this.resourceManager.GetResourceType(resourceLocation);
                    if (e.Data.GetDataPresent(sourceType))
                    {
                        // The identity check applies only to types whose direct base is Item.
                        // Dropping an item onto its own node, compared by ItemID, is refused.
                        if (sourceType.BaseType == typeof(Item))
                        {
                            Item item = (Item)e.Data.GetData(sourceType);
                            if (item.ItemID == dragItem.ItemID)
                            {
                                // El ítem a arrastrar es el propio ítem => drag and drop sobre sí mismo
                                this.treeView.ActiveNode.Selected = true;
                                e.Effect = DragDropEffects.None;
                                return;
                            }
                            // Ignorar, no hacer nada
                        }
                        // El ítem a arrastrar es válido. Seleccionar el nuevo ítem
                        dragNode.Selected = true;
                        e.Effect = DragDropEffects.Copy;
                        return;
                    }
                }
                // El ítem a arrastrar NO es válido. Seleccionar el actualmente activo
                this.treeView.ActiveNode.Selected = true;
                e.Effect = DragDropEffects.None;
            }
        }

        private void treeView_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // Si se ha pulsado en la tecla Escape durante el proceso cancelar el drag and drop
            if (e.EscapePressed)
            {
                // Cancelling also restores the selection highlight that DragOver may have moved.
                this.treeView.ActiveNode.Selected = true;
                e.Action = DragAction.Cancel;
            }
        }

        private void treeView_DragDrop(object sender, DragEventArgs e)
        {
            // Calcular el punto en el que se está haciendo el drag
            Point dragPoint = this.treeView.PointToClient(new Point(e.X, e.Y));
            UltraTreeNode dragNode = this.treeView.GetNodeFromPoint(dragPoint);

            // Sólo sucederá el evento sobre nodos válidos
            if (dragNode == null) return;

            Item dragItem = (Item)dragNode.DataKey;

            // Recorrer la lista de ítems válidos para drag and drop
            foreach (ResourceLocation resourceLocation in dragItem.DropSourceTypes)
            {
                // Mirar si el objeto seleccionado para hacer el drop contiene la localización del dropping item
                Type sourceType = this.resourceManager.GetResourceType(resourceLocation);
                if (e.Data.GetDataPresent(sourceType))
                {
                    if (sourceType.BaseType == typeof(Item))
                    {
                        Item item = (Item)e.Data.GetData(sourceType);
                        if (item.ItemID == dragItem.ItemID)
                        {
                            // El ítem a arrastrar es el propio ítem => drag and drop sobre sí mismo
                            return;
                        }
                        // Ignorar, no hacer nada
                    }
                    // Aceptar el item arrastrado, ejecutar la acción de drag and drop
                    try
                    {
                        // The data object is passed as obtained for the matching type.
                        // DragDropAction is responsible for interpreting it.
                        dragItem.DragDropAction(e.Data.GetData(sourceType));
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message, LanguageManager.Get(this, "MessageDragDropError", "Error en Drag&Drop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        #endregion

        // Métodos que controlan la pila de selecciones
        #region Selection History
        private void ClearHistory()
        {
            this.history.Clear();
            this.historyPointer = 0;
            this.historyMovement = 0;
            this.consoleToolbarsManager.Tools["IrAnterior"].SharedProps.Enabled = false;
            this.consoleToolbarsManager.Tools["IrSiguiente"].SharedProps.Enabled = false;
        }

        /// <summary>
        /// Called on every activation. historyMovement tells a Back or Next activation apart from a
        /// normal one. GoPrevious and GoNext set it before changing ActiveNode, and it is reset to
        /// 0 here. Example: history [A,B,C] with pointer 2; Back gives pointer 1 with Next enabled;
        /// then selecting D removes C and leaves [A,B,D] with pointer 2.
        /// </summary>
        private void UpdateHistory(UltraTreeNode node)
        {
            // Back: the node is already in the history, so only the pointer moves; nothing is
            // added.
            if (this.historyMovement == 1)
            {
                // Movimiento por el histórico hacia abajo
                this.historyPointer--;
                this.historyMovement = 0;
                this.consoleToolbarsManager.Tools["IrSiguiente"].SharedProps.Enabled = true;
                this.consoleToolbarsManager.Tools["IrAnterior"].SharedProps.Enabled = (this.historyPointer > 0);
            }
            else if (this.historyMovement == 2)
            {
                // Movimiento por el histórico hacia arriba
                this.historyPointer++;
                this.historyMovement = 0;
                this.consoleToolbarsManager.Tools["IrAnterior"].SharedProps.Enabled = true;
                this.consoleToolbarsManager.Tools["IrSiguiente"].SharedProps.Enabled = (this.historyPointer + 1 < this.history.Count);
            }
            else
            {
                // The very first entry leaves both buttons as ClearHistory left them, disabled,
                // because there is nothing to go back to.
                if (this.history.Count == 0)
                {
                    // Primer ítem del histórico
                    this.history.Add(node);
                    this.historyPointer = 0;
                }
                else
                {
                    // Borrar las referencias delanteras si ha habido selecciones hacia atrás
                    int leftItems = this.history.Count - (this.historyPointer + 1);
                    if (leftItems > 0)
                    {
                        for (int i = 0; i < leftItems; i++) this.history.RemoveAt(this.history.Count - 1);
                    }

                    // Añadir el nodo al histórico
                    this.history.Add(node);
                    this.historyPointer++;

                    // Habilitar el botón de acceso al histórico hacia atrás y deshabilitar el botón hacia delante
                    this.consoleToolbarsManager.Tools["IrAnterior"].SharedProps.Enabled = true;
                    this.consoleToolbarsManager.Tools["IrSiguiente"].SharedProps.Enabled = false;
                }
            }
        }

        private void GoPrevious()
        {
            if (this.historyPointer > 0)
            {
                // Andar hacia atrás por el histórico
                this.historyMovement = 1;
                // The pointer itself is decremented in UpdateHistory, not here.
                UltraTreeNode node = (UltraTreeNode)this.history[this.historyPointer - 1];
                this.treeView.ActiveNode = node;
                node.BringIntoView();
            }
        }

        private void GoNext()
        {
            if (this.historyPointer < this.history.Count - 1)
            {
                // Andar hacia delante por el histórico
                this.historyMovement = 2;
                UltraTreeNode node = (UltraTreeNode)this.history[this.historyPointer + 1];
                this.treeView.ActiveNode = node;
                node.BringIntoView();
            }
        }

        #endregion

        // Métodos accionados por la botonera
        #region Toolbar Button Actions

        private void GoParent()
        {
            UltraTreeNode node = this.treeView.ActiveNode;

            if (node.Parent != null)
            {
                // Actualizar el árbol y hacerlo visible
                this.treeView.ActiveNode = node.Parent;
                node.Parent.BringIntoView();
            }
        }

        private void Refrescar()
        {
            // Refrescar los descendientes del ítem actual
            this.CurrentItem.RefreshChildrens();
        }

        #endregion

        // Métodos privados del control
        #region Private methods

        // Determinar si se puede crear un nuevo tipo de item en base a la localización del padre
        private bool CanCreate(ResourceLocation location)
        {
            // In standalone mode all permission checks are skipped and every action is offered.
            if (this.standaloneMode) { return true; }
            // Obtenemos el ID de la entidad en base a la localización
            SecurityServices securityServices = new SecurityServices();
            int entityID;
            try
            {
                // The location is given as "Name, Container", the same form used for the
                // translation key in PopulateContextMenu.
                entityID = securityServices.GetEntidadIDByLocalizacion(location.Name + ", " + location.Container);
            }
            catch (Exception exception)
            {
                // If the entity lookup fails, the user is shown the error and the entry is left
                // out of the menu.
                MessageBox.Show(exception.Message, LanguageManager.Get(this, "MessageSecurityError", "Error en la seguridad"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // No se ha podido obtener el ID de la entidad. Cancelar la selección.
                return false;
            }

            // Determinar si tenemos los permisos necesarios
            CustomPrincipal cp = (CustomPrincipal)System.Threading.Thread.CurrentPrincipal;
            return cp.IsAuthorized("Item Crear", entityID);
        }

        // Determinar si se puede borrar un item
        private bool CanDelete(Item item)
        {
            if (this.standaloneMode) { return true; }
            // Obtenemos el ID de la entidad en base a la localización
            SecurityServices securityServices = new SecurityServices();
            string location;
            int entityID;
            try
            {
                // Here the location comes from the item instance, not from a ResourceLocation as
                // in CanCreate.
                location = this.resourceManager.GetLocation(item);
                entityID = securityServices.GetEntidadIDByLocalizacion(location);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, LanguageManager.Get(this, "MessageSecurityError", "Error en la seguridad"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // No se ha podido obtener el ID de la entidad. Cancelar la selección.
                return false;
            }

            // Determinar si tenemos los permisos necesarios
            CustomPrincipal cp = (CustomPrincipal)System.Threading.Thread.CurrentPrincipal;
            return cp.IsAuthorized("Item Borrar", entityID);
        }

        // Traducir los textos de la botonera
        private void Translate()
        {
            try
            {
                this.consoleToolbarsManager.Tools["Accion"].SharedProps.Caption = LanguageManager.Get(this, "MenuAccionCaption", "&Acción");

                this.consoleToolbarsManager.Tools["IrAnterior"].SharedProps.Caption = LanguageManager.Get(this, "MenuIrAnteriorCaption", "Ir Anterior");
                this.consoleToolbarsManager.Tools["IrAnterior"].SharedProps.ToolTipText = LanguageManager.Get(this, "MenuIrAnteriorToolTipText", "Atrás");

                this.consoleToolbarsManager.Tools["IrSiguiente"].SharedProps.Caption = LanguageManager.Get(this, "MenuIrSiguienteCaption", "Ir Siguiente");
                this.consoleToolbarsManager.Tools["IrSiguiente"].SharedProps.ToolTipText = LanguageManager.Get(this, "MenuIrSiguienteToolTipText", "Adelante");

                this.consoleToolbarsManager.Tools["IrPadre"].SharedProps.Caption = LanguageManager.Get(this, "MenuIrPadreCaption", "Ir Padre");
                this.consoleToolbarsManager.Tools["IrPadre"].SharedProps.ToolTipText = LanguageManager.Get(this, "MenuIrPadreToolTipText", "Subir un nivel");

                this.consoleToolbarsManager.Tools["Refrescar"].SharedProps.Caption = LanguageManager.Get(this, "MenuRefrescarCaption", "Refrescar");
                this.consoleToolbarsManager.Tools["Refrescar"].SharedProps.ToolTipText = LanguageManager.Get(this, "MenuRefrescarToolTipText", "Actualiza los descendientes del elemento seleccionado");
            }
            catch (Exception exception)
            {
                MessageBox.Show(string.Format(LanguageManager.Get("MessageErrorTraduciendoRecursos", "Error traduciendo recursos.\r\nDetalles:\r\n{0}"), exception.Message), LanguageManager.Get("Error", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Obtener el icono del ítem en un tamaño adecuado para algunos menús
        private Icon GetItemIcon(string iconID)
        {
            return IconManager.GetSmallIcon(iconID);
        }

        // Obtener el icono del ítem en un tamaño adecuado para algunos menús seleccionando el alternativo si el principal no está disponible
        private Icon GetItemIcon(string iconID, string alternativeIconID)
        {
            return IconManager.GetSmallIcon(iconID, alternativeIconID);
        }

        // Obtener una imagen de los recursos del ensamblado
        private Bitmap GetResourceImage(string resourceID)
        {
            // Loads images by name from this assembly's Properties resources; an unknown name
            // makes the Bitmap cast fail or return null.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager("GALVONIX.Core.Presentation.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
            return (Bitmap)resources.GetObject(resourceID);
        }

        // Establecer el icono principal del nodo y sus iconos de la izquierda y de la derecha según el ítem
        private void SetTreeNodeIcons(UltraTreeNode node, Item item)
        {
            // If the main icon is missing, the alternative icon is used.
            node.Override.NodeAppearance.Image = GetItemIcon(item.Icon, item.AlternativeIcon).ToBitmap();
            node.LeftImages.Clear();
            node.RightImages.Clear();
            // Null icon lists are allowed and simply skipped.
            if (item.LeftIcons != null)
            {
                foreach (string leftIcon in item.LeftIcons)
                {
                    node.LeftImages.Add(GetItemIcon(leftIcon).ToBitmap());
                }
            }
            if (item.RightIcons != null)
            {
                foreach (string rightIcon in item.RightIcons)
                {
                    node.RightImages.Add(GetItemIcon(rightIcon).ToBitmap());
                }
            }
        }

        // Inicializar el árbol de ítems
        private void InitilizeRootItem()
        {
            // A null root is ignored and the current tree is kept.
            if (this.rootItem != null)
            {
                // Eliminar el explorador de las listas del Item que se encarga de su gestión
                Item.DisposeExplorer(this);

                this.treeView.Nodes.Clear();
                this.rootItem.Explorer = this;
                UltraTreeNode rootNode = new UltraTreeNode();
                rootNode.Text = this.rootItem.ItemName;
                this.SetTreeNodeIcons(rootNode, this.rootItem);
                rootNode.Key = this.rootItem.ItemID.ToString();
                rootNode.DataKey = this.rootItem;
                this.treeView.Nodes.Add(rootNode);
                // Expanding raises BeforeExpand, which loads the root's children.
                rootNode.Expanded = true;
                // Activating raises AfterActivate, which records the root as the first history
                // entry and builds the menu. If this runs before Load, ClearHistory in Load
                // empties that history again.
                this.treeView.ActiveNode = rootNode;
            }
        }

        // Poblar un nodo del árbol
        private void PopulateTreeViewNode(UltraTreeNode parentNode)
        {
            // Loads the item's children on first use only; IsPopulate guards against loading them
            // twice.
            Item parentItem = (Item)parentNode.DataKey;
            if (!parentItem.IsPopulate)
                parentItem.Populate();

            // Nodes are rebuilt only when the node count differs from the child count. With equal
            // counts the existing nodes are kept as they are. RefreshChildrens clears the nodes
            // first so that a non-empty child list always rebuilds.
            if (parentNode.Nodes.Count != parentItem.Children.Count)
            {
                // Eliminar los nodos descendientes
                parentNode.Nodes.Clear();
                foreach (Item item in parentItem.Children)
                {
                    UltraTreeNode node = new UltraTreeNode();
                    node.Text = item.ItemName;
                    this.SetTreeNodeIcons(node, item);
                    node.Key = item.ItemID.ToString();
                    node.DataKey = item;
                    parentNode.Nodes.Add(node);
                    // An item that allows no child types is expanded at once. Expanding raises
                    // BeforeExpand, which populates it, so no expansion indicator is left waiting
                    // on a node that cannot have children.
                    if (item.ChildrenTypes.Count == 0) node.Expanded = true;
                }
            }
        }

        // Actualizar el ítem actual
        private void ChangeCurrentItem(Item newCurrentItem)
        {
            // Assigned first, because PopulateContextMenu reads this.currentItem for
            // ChildrenTypes, and the menu handlers read it as well.
            this.currentItem = newCurrentItem;
            // Root-level nodes have no parent, so "IrPadre" is disabled for them.
            this.consoleToolbarsManager.Tools["IrPadre"].SharedProps.Enabled = !this.treeView.ActiveNode.IsRootLevelNode;
            this.PopulateContextMenu(newCurrentItem);

            // Lanzar el evento indicando la modificación
            AfterChangeCurrentItemEventArgs afterChangeCurrentItemEventArgs = new AfterChangeCurrentItemEventArgs(this.currentItem);
            if (this.AfterChangeCurrentItem != null)
            {
                this.AfterChangeCurrentItem(this, afterChangeCurrentItemEventArgs);
            }
        }

        // Cargar el contextMenu en función de los finders de la clase del ítem
        private void PopulateContextMenu(Item item)
        {
            // The "Accion" popup is reused for every item, so its contents are rebuilt each time
            // the current item changes.
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popUpMenuTool = (Infragistics.Win.UltraWinToolbars.PopupMenuTool)this.consoleToolbarsManager.Tools["Accion"];

            // Eliminar los elementos antiguos del menú
            string[] keys = new string[popUpMenuTool.Tools.Count];
            for (int i = 0; i < popUpMenuTool.Tools.Count; i++) keys[i] = popUpMenuTool.Tools[i].Key;
            foreach (string key in keys)
            {
                // Each tool is removed from both the popup and the manager. The same keys are
                // added to the manager again below, and adding a key that is still there would
                // clash.
                popUpMenuTool.Tools.Remove(popUpMenuTool.Tools[key]);
                this.consoleToolbarsManager.Tools.Remove(this.consoleToolbarsManager.Tools[key]);
            }

            // Obtener los atributos del ítem
            ItemAttribute itemAttribute = Item.GetItemAttributes(item);

            string keyName;
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool;

            // El ítem de "Nueva ventana desde aquí" se crea siempre
            keyName = "NewWindowFromHere";
            buttonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool(keyName);
            buttonTool.SharedProps.Caption = LanguageManager.Get(this, "MenuNuevaVentanaCaption", "Nueva ventana desde aquí");
            buttonTool.SharedProps.AppearancesSmall.Appearance.Image = this.GetResourceImage("NewWindow16");
            buttonTool.ToolClick += new ToolClickEventHandler(this.NewWindow);
            this.consoleToolbarsManager.Tools.Add(buttonTool);
            popUpMenuTool.Tools.AddTool(keyName);

            // Añadir el menú de filtrar si está habilitado por el ítem
            if (itemAttribute.AllowFilter)
            {
                keyName = "Filtrar";
                buttonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool(keyName);
                buttonTool.SharedProps.Caption = LanguageManager.Get(this, "MenuFiltrarCaption", "Filtrar...");
                buttonTool.SharedProps.AppearancesSmall.Appearance.Image = this.GetResourceImage("Filter16");
                buttonTool.ToolClick += new ToolClickEventHandler(this.FilterItem);
                this.consoleToolbarsManager.Tools.Add(buttonTool);
                popUpMenuTool.Tools.AddTool(keyName);
                popUpMenuTool.Tools[keyName].InstanceProps.IsFirstInGroup = true;
            }

            // Draws a single separator above the first "New" entry, however many entries follow.
            bool firstOneInSeparator = true;

            // Crear una entrada para cada elemento que pueda ser un hijo
            if (itemAttribute.AllowNew)
            {
                foreach (ResourceLocation childrenType in this.currentItem.ChildrenTypes)
                {
                    //Si la creacion de ese tipo de elemento es permitido crearlo
                    if (!String.IsNullOrEmpty(itemAttribute.NewItemAllowed))
                    {
                        if (!childrenType.Name.Contains(itemAttribute.NewItemAllowed))
                        {
                            continue;
                        }
                    }

                    ItemAttribute childAttribute = Item.GetItemAttributes(childrenType);

                    // A child type must be editable (it opens its EditForm) and the user must hold
                    // create permission on it.
                    if (childAttribute.AllowEdit && this.CanCreate(childrenType))
                    {
                        // Keys are "New" + Uri, so each child type has its own entry.
                        keyName = "New" + childrenType.Uri;
                        buttonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool(keyName);
                        buttonTool.SharedProps.Caption = LanguageManager.Get(childrenType.Name + ", " + childrenType.Container, "MenuNewName", childAttribute.NewName);
                        // An instance is created only to read its icons; the entry itself carries
                        // the ResourceLocation in Tag for AddNewItem.
                        Item childItem = (Item)this.resourceManager.LoadType(childrenType);
                        buttonTool.SharedProps.AppearancesSmall.Appearance.Image = this.GetItemIcon(childItem.Icon, childItem.AlternativeIcon).ToBitmap();
                        buttonTool.SharedProps.Tag = childrenType;
                        buttonTool.ToolClick += new ToolClickEventHandler(this.AddNewItem);
                        this.consoleToolbarsManager.Tools.Add(buttonTool);
                        popUpMenuTool.Tools.AddTool(keyName);
                        if (firstOneInSeparator)
                        {
                            popUpMenuTool.Tools[keyName].InstanceProps.IsFirstInGroup = true;
                            firstOneInSeparator = false;
                        }
                    }
                }
            }

            // Añadir el menú de eliminar si está habilitado por el ítem
            if (itemAttribute.AllowDelete && (this.CanDelete(item)))
            {
                keyName = "Eliminar";
                buttonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool(keyName);
                buttonTool.SharedProps.Caption = LanguageManager.Get(this, "MenuEliminarCaption", "Eliminar");
                buttonTool.SharedProps.AppearancesSmall.Appearance.Image = this.GetResourceImage("Delete16");
                buttonTool.ToolClick += new ToolClickEventHandler(this.DeleteItem);
                this.consoleToolbarsManager.Tools.Add(buttonTool);
                popUpMenuTool.Tools.AddTool(keyName);
                // Starts a new group only when no "New" entry was added, since firstOneInSeparator
                // is still true in that case.
                popUpMenuTool.Tools[keyName].InstanceProps.IsFirstInGroup = firstOneInSeparator;
            }

            // Añadir el menú de editar propiedades si está habilitado por el ítem
            if (itemAttribute.AllowEdit)
            {
                keyName = "Propiedades";
                buttonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool(keyName);
                buttonTool.SharedProps.Caption = LanguageManager.Get(this, "MenuPropiedadesCaption", "Propiedades");
                buttonTool.SharedProps.AppearancesSmall.Appearance.Image = this.GetResourceImage("OpenSelectedItem16");
                buttonTool.ToolClick += new ToolClickEventHandler(this.EditItemProperties);
                this.consoleToolbarsManager.Tools.Add(buttonTool);
                popUpMenuTool.Tools.AddTool(keyName);
                popUpMenuTool.Tools[keyName].InstanceProps.IsFirstInGroup = true;
            }

            // Añadir el menú de editar en grid si está habilitado por el ítem
            if (itemAttribute.AllowGrid)
            {
                keyName = "EditInGrid";
                buttonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool(keyName);
                buttonTool.SharedProps.Caption = LanguageManager.Get(this, "MenuEditarEnGridCaption", "Editar en grid...");
                buttonTool.SharedProps.AppearancesSmall.Appearance.Image = this.GetResourceImage("EditTable16");
                buttonTool.ToolClick += new ToolClickEventHandler(this.EditInGrid);
                this.consoleToolbarsManager.Tools.Add(buttonTool);
                popUpMenuTool.Tools.AddTool(keyName);
                popUpMenuTool.Tools[keyName].InstanceProps.IsFirstInGroup = true;
            }

            // Añadir un menú por cada método del ítem
            firstOneInSeparator = true;
            foreach (ItemMethod method in item.Methods)
            {
                // The key comes from MenuName, so two methods with the same MenuName would produce
                // the same key.
                keyName = "Method" + method.MenuName;
                buttonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool(keyName);
                buttonTool.SharedProps.Caption = LanguageManager.Get(item, "Menu." + method.MethodName + ".Caption", method.MenuName);
                buttonTool.SharedProps.Tag = method;
                if (method.MenuIcon != null) buttonTool.SharedProps.AppearancesSmall.Appearance.Image = this.GetItemIcon(method.MenuIcon).ToBitmap();
                buttonTool.ToolClick += new ToolClickEventHandler(this.ExecuteItemMethod);
                this.consoleToolbarsManager.Tools.Add(buttonTool);
                popUpMenuTool.Tools.AddTool(keyName);
                if (firstOneInSeparator)
                {
                    popUpMenuTool.Tools[keyName].InstanceProps.IsFirstInGroup = true;
                    firstOneInSeparator = false;
                }
            }

            // Applies the rebuilt tool set to the displayed menu.
            this.consoleToolbarsManager.RefreshMerge();
        }

        // Abrir una nueva ventana del explorador desde el ítem actual
        private void NewWindow(object sender, ToolClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The new window receives a clone of the current item as its root, so the two windows
            // do not share tree state.
            ExplorerForm newForm = new ExplorerForm(Item.Clone(currentItem));
            // Uses the application frame as MDI parent when there is one, otherwise this
            // explorer's MdiParent; with neither, the form opens as a top-level window.
            if (SystemManager.ApplicationForm is FrameForm)
            {
                newForm.MdiParent = SystemManager.ApplicationForm;
            }
            else if (this.MdiParent != null)
            {
                newForm.MdiParent = this.MdiParent;
            }
            newForm.Show();
        }

        // Añadir un ítem nuevo mediante la tool creada en PopulateContextMenu
        private void AddNewItem(object sender, ToolClickEventArgs e)
        {
            // Crear el ítem nuevo
            Item newItem = (Item)this.resourceManager.LoadType((ResourceLocation)e.Tool.SharedProps.Tag);
            ItemAttribute itemAttribute = Item.GetItemAttributes(newItem);

            // Abrir el WinForm de edición
            Form form = (Form)this.resourceManager.LoadType(new ResourceLocation(itemAttribute.EditForm), new object[] { newItem, currentItem });
            if (SystemManager.ApplicationForm is FrameForm)
            {
                form.MdiParent = SystemManager.ApplicationForm;
            }
            else if (this.MdiParent != null)
            {
                form.MdiParent = this.MdiParent;
            }
            form.Show();
        }

        // Borrar un ítem mediante la tool creada en PopultateContextMenu
        private void DeleteItem(object sender, ToolClickEventArgs e)
        {
            // Mostrar un box de confirmación
            if (MessageBox.Show(string.Format(LanguageManager.Get(this, "MessageConfirmDelete", "¿Está seguro de que desea eliminar el elemento {0}?"), currentItem.ItemName), LanguageManager.Get("Question", "Confirmacion"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            try
            {
                // Borrar el ítem
                currentItem.Delete();
            }
            catch (Exception exception)
            {
                MessageBox.Show(string.Format(LanguageManager.Get(this, "MessageDeleteError", "No ha sido posible borrar el elemento {0}.\r\nDetalles:\r\n{1}"), currentItem.ItemName, exception.Message), LanguageManager.Get("Error", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Editar un ítem mediante la tool creada en PopultateContextMenu
        private void EditItemProperties(object sender, ToolClickEventArgs e)
        {
            ItemAttribute itemAttribute = Item.GetItemAttributes(currentItem);
            Form form = (Form)this.resourceManager.LoadType(new ResourceLocation(itemAttribute.EditForm), new object[] { currentItem });
            if (SystemManager.ApplicationForm is FrameForm)
            {
                form.MdiParent = SystemManager.ApplicationForm;
            }
            else if (this.MdiParent != null)
            {
                form.MdiParent = this.MdiParent;
            }
            form.Show();
        }

        // Editar en grid mediante la tool creada en PopultateContextMenu
        private void EditInGrid(object sender, ToolClickEventArgs e)
        {
            ItemAttribute itemAttribute = Item.GetItemAttributes(currentItem);
            Form form = (Form)this.resourceManager.LoadType(new ResourceLocation(itemAttribute.GridForm));
            if (SystemManager.ApplicationForm is FrameForm)
            {
                form.MdiParent = SystemManager.ApplicationForm;
            }
            else if (this.MdiParent != null)
            {
                form.MdiParent = this.MdiParent;
            }
            form.Show();
        }

        // Filtrar un ítem mediante la tool creada en PopultateContextMenu
        private void FilterItem(object sender, ToolClickEventArgs e)
        {
            ItemAttribute itemAttribute = Item.GetItemAttributes(currentItem);
            Form form = (Form)this.resourceManager.LoadType(new ResourceLocation(itemAttribute.FilterForm), new object[] { currentItem });
            // The filter dialog is modal, and the children are refreshed only when the user
            // confirms with OK.
            if (form.ShowDialog() == DialogResult.OK)
            {
                currentItem.RefreshChildrens();
            }
        }

        // Ejecutar un método del ítem mediante la tool creada en PopulateContextMenu
        private void ExecuteItemMethod(object sender, ToolClickEventArgs e)
        {
            ItemMethod method = (ItemMethod)e.Tool.SharedProps.Tag;
            // Each method is run by class and name through the resource manager, with the current
            // item as its single argument.
            this.resourceManager.Execute(method.MethodClass, method.MethodName, new object[] { currentItem });
        }

        #endregion
    }
}
