/*
 * Shows a two-pane explorer: a tree of Item objects on the left and, on the right, a grid listing
 * the children of the active tree node, with toolbar navigation, a context "Accion" menu and drag
 * and drop onto tree nodes. Activating a tree node drives the flow: treeView_AfterActivate loads
 * that node's children into the tree, rebuilds the grid's DataSet, records the step in a
 * back/forward history and makes the item current, which rebuilds the action menu from the item's
 * attributes and the user's permissions. Each tree node keeps its Item in DataKey and uses the
 * ItemID string as its key, and each grid row keeps its Item in Tag. Other windows call the
 * IExplorer methods to remove, add or refresh nodes after they change items. The root node and the
 * history are only set up in ExplorerForm_Load, so navigation depends on the form having loaded.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Language;
using GALVONIX.Core.Resources;
using ResourceLocation = GALVONIX.Core.Resources.ResourceLocation;
using GALVONIX.Core.Security;
using GALVONIX.Core.Security.Data;

namespace GALVONIX.Core.Presentation.Explorer
{
	/// <summary>
	/// Explorer window over a tree of Item objects. It implements IExplorer so edit and property
	/// forms can push item changes back into the tree and grid.
	/// </summary>
	public class ExplorerForm : System.Windows.Forms.Form, IExplorer
	{
		/// <summary>
		/// Project resource manager from GALVONIX.Core.Resources. It turns ResourceLocation values
		/// into types, loads instances and forms by location, and runs item methods by class and
		/// name.
		/// </summary>
		private ResourceManager resourceManager = new ResourceManager();
		/// <summary>
		/// Top of the tree. GetItemPath climbs parents until it reaches this exact instance,
		/// compared by reference, so every item shown must descend from it.
		/// </summary>
		private Item rootItem = null;
		private Item currentItem = null;
		/// <summary>
		/// Id taken from Item.NextExplorerID at construction. NewWindow puts it into dock pane
		/// keys, and ultraDockManager_AfterPaneButtonClick matches Item.Explorer.ExplorerID against
		/// it.
		/// </summary>
		private int explorerID;
		/// <summary>
		/// Pane layout state cycled by ChangeControlVisibility: 0 shows both panes, 1 shows only
		/// the tree, 2 shows only the grid.
		/// </summary>
		private int controlVisibility = 0;
		/// <summary>
		/// Replaced by a new DataSet on each PopulateGridView call that finds at least one child.
		/// </summary>
		private DataSet gridDataSet = null;						// Dataset para albergar el contenido del grid
		/// <summary>
		/// Visited UltraTreeNode objects in order. historyPointer indexes the entry currently
		/// shown.
		/// </summary>
		private ArrayList history = new ArrayList();			// Historial de navegación
		private int historyPointer = 0;							// Posición de historial de navegación
		/// <summary>
		/// Set to 1 by GoPrevious and to 2 by GoNext just before they activate a node.
		/// UpdateHistory then moves the pointer instead of appending and resets this to 0.
		/// </summary>
		private int historyMovement = 0;						// Indica si se ha navegado por el historial
		/// <summary>
		/// Set on left button down and cleared on left button up. grid_MouseMove only starts a drag
		/// while it is set.
		/// </summary>
		private bool gridPrincipalLeftMouseDown = false;
		/// <summary>
		/// When true, CanCreate and CanDelete grant every permission without asking the security
		/// service.
		/// </summary>
		private bool standaloneMode = false;

		#region Constructores
		/// <summary>
		/// Designer constructor. With no root given, InitilizeRootItem creates an ItemRoot when the
		/// form loads.
		/// </summary>
		public ExplorerForm()
		{
			InitializeComponent();
			explorerID = Item.NextExplorerID;
		}

		/// <summary>
		/// Opens the explorer at the given item instead of the system root. NewWindow passes a
		/// clone of the current item here.
		/// </summary>
		public ExplorerForm(Item rootItem)
		{
			InitializeComponent();
			explorerID = Item.NextExplorerID;
			this.rootItem = rootItem;
		}
		#endregion

		/// <summary>
		/// Besides disposing the designer components, tells Item that this explorer is gone through
		/// Item.DisposeExplorer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}

				Item.DisposeExplorer(this);
			}
			base.Dispose( disposing );
		}

		#region InitializeComponent
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel ExplorerForm_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ExplorerForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ExplorerForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ExplorerForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ExplorerForm_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager explorerToolbarsManager;
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar explorerStatusBar;
		private Infragistics.Win.UltraWinTree.UltraTree treeView;
		private System.Windows.Forms.ImageList imageList;
		private Infragistics.Win.UltraWinGrid.UltraGrid grid;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter explorerExcelExporter;
		private Infragistics.Win.Misc.UltraPanel panelListView;
		private Infragistics.Win.Misc.UltraSplitter splitter;
		private Infragistics.Win.Misc.UltraPanel panelTreeView;

		/// <summary>
		/// Designer-built layout. The tool keys created here (IrAnterior, IrSiguiente, IrPadre,
		/// MostrarControl, Refrescar, ExportarLista, Ver, Accion) are the strings that
		/// explorerToolbarsManager_ToolClick, Translate and the history code look up. The grid and
		/// tree both get "Accion" as their context menu.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExplorerForm));
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.Override treeView_Override = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Menu Bar");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool AccionPopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Accion");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Explorer");
			Infragistics.Win.UltraWinToolbars.ButtonTool IrAnteriorButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("IrAnterior");
			Infragistics.Win.UltraWinToolbars.ButtonTool IrSiguienteButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("IrSiguiente");
			Infragistics.Win.UltraWinToolbars.ButtonTool IrPadreButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("IrPadre");
			Infragistics.Win.UltraWinToolbars.ButtonTool MostrarControlButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("MostrarControl");
			Infragistics.Win.UltraWinToolbars.ButtonTool RefrescarButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refrescar");
			Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportarLista");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool MostrarPopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Ver");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool AccionPopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Accion");
			Infragistics.Win.UltraWinToolbars.ButtonTool MostrarControlButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MostrarControl");
			Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool IrAnteriorButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IrAnterior");
			Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool IrSiguienteButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IrSiguiente");
			Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool IrPadreButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IrPadre");
			Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool ExportarListaButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportarLista");
			Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool RefrescarButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refrescar");
			Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.treeView = new Infragistics.Win.UltraWinTree.UltraTree();
			this.ExplorerForm_Fill_Panel = new System.Windows.Forms.Panel();
			this.panelListView = new Infragistics.Win.Misc.UltraPanel();
			this.splitter = new Infragistics.Win.Misc.UltraSplitter();
			this.panelTreeView = new Infragistics.Win.Misc.UltraPanel();
			this.explorerStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this._ExplorerForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.explorerToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ExplorerForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ExplorerForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ExplorerForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.explorerExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treeView)).BeginInit();
			this.ExplorerForm_Fill_Panel.SuspendLayout();
			this.panelListView.ClientArea.SuspendLayout();
			this.panelListView.SuspendLayout();
			this.panelTreeView.ClientArea.SuspendLayout();
			this.panelTreeView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.explorerStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.explorerToolbarsManager)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "");
			this.imageList.Images.SetKeyName(1, "");
			this.imageList.Images.SetKeyName(2, "");
			// 
			// grid
			// 
			this.explorerToolbarsManager.SetContextMenuUltra(this.grid, "Accion");
			appearance37.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(236)), ((System.Byte)(255)));
			appearance37.BackColor2 = System.Drawing.Color.White;
			appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.grid.DisplayLayout.Appearance = appearance37;
			this.grid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.grid.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.Etched;
			appearance38.TextHAlignAsString = "Left";
			appearance38.TextVAlignAsString = "Middle";
			this.grid.DisplayLayout.CaptionAppearance = appearance38;
			this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
			appearance39.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance39.BorderColor = System.Drawing.SystemColors.Window;
			this.grid.DisplayLayout.GroupByBox.Appearance = appearance39;
			appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance40;
			this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance41.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance41.BackColor2 = System.Drawing.SystemColors.Control;
			appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance41;
			this.grid.DisplayLayout.MaxColScrollRegions = 1;
			this.grid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance42.BackColor = System.Drawing.SystemColors.Window;
			appearance42.ForeColor = System.Drawing.SystemColors.ControlText;
			this.grid.DisplayLayout.Override.ActiveCellAppearance = appearance42;
			appearance43.BackColor = System.Drawing.SystemColors.InactiveCaption;
			appearance43.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.grid.DisplayLayout.Override.ActiveRowAppearance = appearance43;
			this.grid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			this.grid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			appearance44.BackColor = System.Drawing.SystemColors.Window;
			this.grid.DisplayLayout.Override.CardAreaAppearance = appearance44;
			appearance45.BorderColor = System.Drawing.Color.Silver;
			appearance45.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.grid.DisplayLayout.Override.CellAppearance = appearance45;
			this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grid.DisplayLayout.Override.CellPadding = 0;
			this.grid.DisplayLayout.Override.DefaultRowHeight = 20;
			appearance46.BackColor = System.Drawing.SystemColors.Control;
			appearance46.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance46.BorderColor = System.Drawing.SystemColors.Window;
			this.grid.DisplayLayout.Override.GroupByRowAppearance = appearance46;
			appearance47.TextHAlignAsString = "Left";
			this.grid.DisplayLayout.Override.HeaderAppearance = appearance47;
			this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance48.BackColor = System.Drawing.Color.Transparent;
			appearance48.BorderColor = System.Drawing.Color.Silver;
			appearance48.TextVAlignAsString = "Middle";
			this.grid.DisplayLayout.Override.RowAppearance = appearance48;
			appearance49.BackColor = System.Drawing.SystemColors.InactiveCaption;
			appearance49.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.grid.DisplayLayout.Override.SelectedRowAppearance = appearance49;
			this.grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			appearance50.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grid.DisplayLayout.Override.TemplateAddRowAppearance = appearance50;
			this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.Location = new System.Drawing.Point(0, 0);
			this.grid.Name = "grid";
			this.grid.Size = new System.Drawing.Size(379, 410);
			this.grid.TabIndex = 2;
			this.grid.Text = "0  Items";
			this.grid.AfterRowActivate += new System.EventHandler(this.grid_AfterRowActivate);
			this.grid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
			this.grid.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.grid_GiveFeedback);
			this.grid.Enter += new System.EventHandler(this.grid_Enter);
			this.grid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDown);
			this.grid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grid_MouseMove);
			this.grid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grid_MouseUp);
			// 
			// treeView
			// 
			this.treeView.AllowDrop = true;
			appearance51.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(236)), ((System.Byte)(255)));
			appearance51.BackColor2 = System.Drawing.Color.White;
			appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.treeView.Appearance = appearance51;
			this.treeView.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.explorerToolbarsManager.SetContextMenuUltra(this.treeView, "Accion");
			this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView.ExpansionIndicatorSize = new System.Drawing.Size(11, 11);
			this.treeView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.treeView.HideSelection = false;
			this.treeView.Location = new System.Drawing.Point(0, 0);
			this.treeView.Name = "treeView";
			this.treeView.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.None;
			treeView_Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;
			treeView_Override.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
			this.treeView.Override = treeView_Override;
			this.treeView.Size = new System.Drawing.Size(340, 410);
			this.treeView.TabIndex = 1;
			this.treeView.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeView_AfterActivate);
			this.treeView.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.treeView_BeforeExpand);
			this.treeView.SelectionDragStart += new System.EventHandler(this.treeView_SelectionDragStart);
			this.treeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_DragDrop);
			this.treeView.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView_DragOver);
			this.treeView.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.treeView_GiveFeedback);
			this.treeView.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.treeView_QueryContinueDrag);
			this.treeView.Enter += new System.EventHandler(this.treeView_Enter);
			this.treeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
			// 
			// ExplorerForm_Fill_Panel
			// 
			this.ExplorerForm_Fill_Panel.Controls.Add(this.panelListView);
			this.ExplorerForm_Fill_Panel.Controls.Add(this.splitter);
			this.ExplorerForm_Fill_Panel.Controls.Add(this.panelTreeView);
			this.ExplorerForm_Fill_Panel.Controls.Add(this.explorerStatusBar);
			this.ExplorerForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.ExplorerForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ExplorerForm_Fill_Panel.Location = new System.Drawing.Point(0, 50);
			this.ExplorerForm_Fill_Panel.Name = "ExplorerForm_Fill_Panel";
			this.ExplorerForm_Fill_Panel.Size = new System.Drawing.Size(724, 433);
			this.ExplorerForm_Fill_Panel.TabIndex = 0;
			// 
			// panelListView
			// 
			// 
			// panelListView.ClientArea
			// 
			this.panelListView.ClientArea.Controls.Add(this.grid);
			this.panelListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelListView.Location = new System.Drawing.Point(345, 0);
			this.panelListView.Name = "panelListView";
			this.panelListView.Size = new System.Drawing.Size(379, 410);
			this.panelListView.TabIndex = 5;
			// 
			// splitter
			// 
			this.splitter.Location = new System.Drawing.Point(340, 0);
			this.splitter.Name = "splitter";
			this.splitter.RestoreExtent = 0;
			this.splitter.Size = new System.Drawing.Size(5, 410);
			this.splitter.TabIndex = 4;
			// 
			// panelTreeView
			// 
			// 
			// panelTreeView.ClientArea
			// 
			this.panelTreeView.ClientArea.Controls.Add(this.treeView);
			this.panelTreeView.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelTreeView.Location = new System.Drawing.Point(0, 0);
			this.panelTreeView.Name = "panelTreeView";
			this.panelTreeView.Size = new System.Drawing.Size(340, 410);
			this.panelTreeView.TabIndex = 3;
			// 
			// explorerStatusBar
			// 
			this.explorerStatusBar.Location = new System.Drawing.Point(0, 410);
			this.explorerStatusBar.Name = "explorerStatusBar";
			ultraStatusPanel1.Key = "Status";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			ultraStatusPanel1.Text = "Preparado.";
			ultraStatusPanel1.WrapText = Infragistics.Win.DefaultableBoolean.True;
			this.explorerStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
																												 ultraStatusPanel1});
			this.explorerStatusBar.Size = new System.Drawing.Size(724, 23);
			this.explorerStatusBar.TabIndex = 0;
			this.explorerStatusBar.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.OutlookExpress;
			// 
			// _ExplorerForm_Toolbars_Dock_Area_Left
			// 
			this._ExplorerForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ExplorerForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
			this._ExplorerForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ExplorerForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ExplorerForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
			this._ExplorerForm_Toolbars_Dock_Area_Left.Name = "_ExplorerForm_Toolbars_Dock_Area_Left";
			this._ExplorerForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 433);
			this._ExplorerForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.explorerToolbarsManager;
			// 
			// explorerToolbarsManager
			// 
			this.explorerToolbarsManager.DesignerFlags = 1;
			this.explorerToolbarsManager.DockWithinContainer = this;
			this.explorerToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.explorerToolbarsManager.ImageListSmall = this.imageList;
			this.explorerToolbarsManager.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.explorerToolbarsManager.ShowFullMenusDelay = 500;
			this.explorerToolbarsManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.IsMainMenuBar = true;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										  AccionPopupMenuTool});
			ultraToolbar1.Text = "Menu Bar";
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 1;
			MostrarControlButtonTool.InstanceProps.IsFirstInGroup = true;
			ButtonTool1.InstanceProps.IsFirstInGroup = true;
			ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										  IrAnteriorButtonTool,
																										  IrSiguienteButtonTool,
																										  IrPadreButtonTool,
																										  MostrarControlButtonTool,
																										  RefrescarButtonTool,
																										  ButtonTool1});
			ultraToolbar2.Text = "Explorer";
			this.explorerToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																													ultraToolbar1,
																													ultraToolbar2});
			MostrarPopupMenuTool.SharedPropsInternal.Caption = "&Ver";
			MostrarPopupMenuTool.SharedPropsInternal.MergeOrder = 3;
			AccionPopupMenuTool1.SharedPropsInternal.Caption = "&Acción";
			AccionPopupMenuTool1.SharedPropsInternal.MergeOrder = 4;
			appearance64.Image = Properties.Resources.WindowSplitHorizontal32;
			MostrarControlButtonTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance64;
			appearance65.Image = Properties.Resources.WindowSplitHorizontal16;
			MostrarControlButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance65;
			MostrarControlButtonTool1.SharedPropsInternal.Caption = "MostrarControl";
			MostrarControlButtonTool1.SharedPropsInternal.ToolTipText = "Muestra solo el árbol del explorador";
			appearance68.Image = Properties.Resources.GoToPrevious32;
			IrAnteriorButtonTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance68;
			appearance69.Image = Properties.Resources.GoToPrevious16;
			IrAnteriorButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance69;
			IrAnteriorButtonTool1.SharedPropsInternal.Caption = "Ir Anterior";
			IrAnteriorButtonTool1.SharedPropsInternal.ToolTipText = "Atrás";
			appearance70.Image = Properties.Resources.GoToNext32;
			IrSiguienteButtonTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance70;
			appearance71.Image = Properties.Resources.GoToNext16;
			IrSiguienteButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance71;
			IrSiguienteButtonTool1.SharedPropsInternal.Caption = "Ir Siguiente";
			IrSiguienteButtonTool1.SharedPropsInternal.ToolTipText = "Adelante";
			appearance72.Image = Properties.Resources.GoToParentFolder32;
			IrPadreButtonTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance72;
			appearance73.Image = Properties.Resources.GoToParentFolder16;
			IrPadreButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance73;
			IrPadreButtonTool1.SharedPropsInternal.Caption = "Ir Padre";
			IrPadreButtonTool1.SharedPropsInternal.ToolTipText = "Subir un nivel";
			appearance80.Image = ((object)(resources.GetObject("appearance10.Image")));
			ExportarListaButtonTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance80;
			ExportarListaButtonTool.SharedPropsInternal.Caption = "Exportar Lista";
			ExportarListaButtonTool.SharedPropsInternal.ToolTipText = "Exportar lista a fichero Excel";
			appearance74.Image = Properties.Resources.Refresh32;
			RefrescarButtonTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance74;
			appearance75.Image = Properties.Resources.Refresh16;
			RefrescarButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance75;
			RefrescarButtonTool1.SharedPropsInternal.Caption = "Refrescar";
			RefrescarButtonTool1.SharedPropsInternal.ToolTipText = "Actualiza los descendientes del elemento seleccionado";
			this.explorerToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                                                                                                             MostrarPopupMenuTool,
                                                                                                             AccionPopupMenuTool1,
                                                                                                             MostrarControlButtonTool1,
                                                                                                             IrAnteriorButtonTool1,
                                                                                                             IrSiguienteButtonTool1,
                                                                                                             IrPadreButtonTool1,
                                                                                                             ExportarListaButtonTool,
                                                                                                             RefrescarButtonTool1});
            this.explorerToolbarsManager.ToolClick += new ToolClickEventHandler(this.explorerToolbarsManager_ToolClick);
            // 
            // _ExplorerForm_Toolbars_Dock_Area_Right
            // 
            this._ExplorerForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ExplorerForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
            this._ExplorerForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ExplorerForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ExplorerForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(724, 50);
            this._ExplorerForm_Toolbars_Dock_Area_Right.Name = "_ExplorerForm_Toolbars_Dock_Area_Right";
            this._ExplorerForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 433);
            this._ExplorerForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.explorerToolbarsManager;
            // 
            // _ExplorerForm_Toolbars_Dock_Area_Top
            // 
            this._ExplorerForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ExplorerForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
            this._ExplorerForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ExplorerForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ExplorerForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ExplorerForm_Toolbars_Dock_Area_Top.Name = "_ExplorerForm_Toolbars_Dock_Area_Top";
            this._ExplorerForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(724, 50);
            this._ExplorerForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.explorerToolbarsManager;
            // 
            // _ExplorerForm_Toolbars_Dock_Area_Bottom
            // 
            this._ExplorerForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ExplorerForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(191)), ((System.Byte)(219)), ((System.Byte)(255)));
            this._ExplorerForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ExplorerForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ExplorerForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 483);
            this._ExplorerForm_Toolbars_Dock_Area_Bottom.Name = "_ExplorerForm_Toolbars_Dock_Area_Bottom";
            this._ExplorerForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(724, 0);
            this._ExplorerForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.explorerToolbarsManager;
            // 
            // ExplorerForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(724, 483);
            this.Controls.Add(this.ExplorerForm_Fill_Panel);
            this.Controls.Add(this._ExplorerForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ExplorerForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ExplorerForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ExplorerForm_Toolbars_Dock_Area_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ExplorerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Explorador";
            this.Load += new System.EventHandler(this.ExplorerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).EndInit();
            this.ExplorerForm_Fill_Panel.ResumeLayout(false);
            this.panelListView.ClientArea.ResumeLayout(false);
            this.panelListView.ResumeLayout(false);
            this.panelTreeView.ClientArea.ResumeLayout(false);
            this.panelTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.explorerStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.explorerToolbarsManager)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#region Propiedades
		/// <summary>
		/// Identifier of this explorer instance. It stays the same for the form's lifetime.
		/// </summary>
		public int ExplorerID
		{
			get
			{
				return explorerID;
			}
		}

		/// <summary>
		/// Devuelve el ítem actual
		/// </summary>
		public Item CurrentItem
		{
			// Item whose context menu is currently built. It is set only by ChangeCurrentItem, so
			// it is null until the first activation.
			get
			{
				return currentItem;
			}
		}
		#endregion
		#region Eventos y manejadores 
		#region ExplorerForm
		/// <summary>
		/// Si no se está cargando el formulario en modo diseño inicializamos el explorador
		/// </summary>
		private void ExplorerForm_Load(object sender, EventArgs e)
		{
			// Código para que el diseñador de visual studio no se asuste al exceder el tiempo
			// de espera cuando se ejecuta el método InitilizeComponents en modo diseño
			if (!this.DesignMode)
			{
				// Translate runs first so captions are localized before any menu is built.
				Translate();
				// The history must be cleared before InitilizeRootItem. Activating the root there
				// records the first history entry, which a later clear would wipe.
				ClearHistory();
				// Adds the root node and activates it. That raises treeView_AfterActivate, which
				// fills the tree and grid and builds the action menu.
				InitilizeRootItem();
				// Custom draw filters applied to both controls. Their behaviour is defined in
				// NoFocusRectangleDrawFilter.
				this.treeView.DrawFilter = new NoFocusRectangleDrawFilter();
				this.grid.DrawFilter = new NoFocusRectangleDrawFilter();
			}
		}
		#endregion
		#region ToolBar
		/// <summary>
		/// Manejador de eventos del click en un boton del toolbar. Invocamos el código asociado
		/// a cada boton en concreto
		/// </summary>
		private void explorerToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Dispatches on the tool key. Keys not listed here, such as the dynamic Accion menu
			// tools, are handled by their own ToolClick handlers added in PopulateContextMenu.
			switch (e.Tool.Key)
			{
				case "IrAnterior":
					GoPrevious();
					break;
				case "IrSiguiente":
					GoNext();
					break;
				case "IrPadre":
					GoParent();
					break;        
				case "MostrarControl":
					ChangeControlVisibility();
					break;
				case "Refrescar":
					Refrescar();
					break;
				case "ExportarLista":
					ExportToExcel();
					break;
			}
		}
		#endregion

		#region Tree

		/// <summary>
		/// Fills the node's children just before it opens. RefreshChildrens relies on this when it
		/// collapses and re-expands a node.
		/// </summary>
		private void treeView_BeforeExpand(object sender, Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e)
		{
			PopulateTreeViewNode(e.TreeNode);
		}
		/// <summary>
		/// The focused pane gets active-caption highlight colours and the other pane gets inactive
		/// ones, so the user can see which selection the action menu refers to.
		/// </summary>
		private void treeView_Enter(object sender, System.EventArgs e)
		{
			// Cambiamos el color de la selección del treeview para que aparezca la selección azul
			treeView.Override.SelectedNodeAppearance.BackColor = System.Drawing.Color.FromName("ActiveCaption");
			// Colours are taken by system colour name, so they follow the user's Windows theme.
			treeView.Override.SelectedNodeAppearance.ForeColor = System.Drawing.Color.FromName("ActiveCaptionText");

			// Cambiamos el color de la selección del grid para que aparezca la selección gris
			grid.DisplayLayout.Override.SelectedRowAppearance.BackColor = System.Drawing.Color.FromName("InactiveCaption");
			// grid_Enter applies the same colours the other way round.
			grid.DisplayLayout.Override.SelectedRowAppearance.ForeColor = System.Drawing.Color.FromName("InactiveCaptionText");
			grid.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.Color.FromName("InactiveCaption");
			// Rebuilding the current item from the tree's active node makes the action menu refer
			// to the tree again after the grid had focus.
			grid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.Color.FromName("InactiveCaptionText");

			// Reseteamos el ítem actual para que aparezca el menú contextual del elemento del treeview
            if (treeView.ActiveNode != null) ChangeCurrentItem((Item)treeView.ActiveNode.DataKey);
		}
		/// <summary>
		/// Manejador de eventos del click en un nodo del treeview. Se muestran los contenidos de
		/// dicho nodo en el grid
		/// </summary>
		private void treeView_AfterActivate(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
		{	
			// Al seleccionar el nodo forzamos a que se expanda
			e.TreeNode.Selected = true;

			// The order matters. The tree children are loaded first, and that call also triggers
			// Item.Populate. PopulateGridView then reads the same Children, UpdateHistory records
			// the step, and ChangeCurrentItem reads treeView.ActiveNode, which is this node by
			// now.
			PopulateTreeViewNode(e.TreeNode);
			PopulateGridView(e.TreeNode);
			UpdateHistory(e.TreeNode);
			ChangeCurrentItem((Item)e.TreeNode.DataKey);
		}
		/// <summary>
		/// Manejador de eventos de clicar con el boton derecho. Simulamos la activación
		/// sobre el nodo sobre el que se ha pulsado para que aparezca el menú contextual
		/// </summary>
		private void treeView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A right click activates the node under the cursor before the context menu opens.
			// Activation runs the whole treeView_AfterActivate path, so the menu belongs to that
			// node.
			if (e.Button == MouseButtons.Right) 
			{
				UltraTreeNode selectedNode = treeView.GetNodeFromPoint(e.X, e.Y);
				// Re-activating the node that is already active is skipped, which avoids a
				// redundant rebuild.
				if (selectedNode != null && selectedNode != treeView.ActiveNode)
				{
					treeView.ActiveNode = selectedNode;
				}
			}
		}

		#endregion

		#region Grid
		/// <summary>
		/// Opens the double-clicked child in the tree. The lookup works because
		/// PopulateTreeViewNode has already created nodes keyed by each child's ItemID before the
		/// grid lists them.
		/// </summary>
		private void grid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			UltraTree tree = this.treeView;
			// Setting ActiveNode raises treeView_AfterActivate, so the grid switches to the
			// child's own children.
			tree.ActiveNode = tree.GetNodeByKey(((Item)e.Row.Tag).ItemID.ToString());
			tree.ActiveNode.BringIntoView();
			tree.ActiveNode.Expanded = true;
		}


		/// <summary>
		/// Mirror of treeView_Enter: the grid gets the active highlight and the tree the inactive
		/// one.
		/// </summary>
		private void grid_Enter(object sender, System.EventArgs e)
		{
			// Cambiamos el color de la selección del grid para que aparezca la selección azul
			grid.DisplayLayout.Override.SelectedRowAppearance.BackColor = System.Drawing.Color.FromName("ActiveCaption");
			// Same system colour names as treeView_Enter, swapped between the two controls.
			grid.DisplayLayout.Override.SelectedRowAppearance.ForeColor = System.Drawing.Color.FromName("ActiveCaptionText");
			grid.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.Color.FromName("ActiveCaption");
			grid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.Color.FromName("ActiveCaptionText");

			// Cambiamos el color de la selección del treeview para que aparezca la selección gris
			treeView.Override.SelectedNodeAppearance.BackColor = System.Drawing.Color.FromName("InactiveCaption");
			treeView.Override.SelectedNodeAppearance.ForeColor = System.Drawing.Color.FromName("InactiveCaptionText");

            // Reseteamos el ítem actual para que aparezca el menú contextual del elemento del grid
            if (grid.ActiveRow != null) ChangeCurrentItem((Item)grid.ActiveRow.Tag);
		}

		private void grid_AfterRowActivate(object sender, System.EventArgs e)
		{
			// Only row activations while the grid has focus change the current item. Activations
			// from rebinding the grid in PopulateGridView leave the tree node current.
			if (grid.Focused)
			{
				if (grid.ActiveRow != null)
				{
					// No debe haber punto intermedio, sino no pasa a ninguno de los otros y falla
					if (grid.ActiveRow.Tag != null) ChangeCurrentItem((Item)grid.ActiveRow.Tag);
				}
			}
		}

		/// <summary>
		/// Manejador de eventos de clicar con el boton derecho. Simulamos la activación
		/// sobre el nodo sobre el que se ha pulsado para que aparezca el menú contextual
		/// </summary>
		private void grid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Making the grid the active control raises grid_Enter, which switches the highlight
			// and the current item before the row under the cursor is activated.
			if( e.Button == MouseButtons.Right )
			{
				// Hacemos que el grid se convierta en el control activo para que aparezcan los menús contextuales
				if( this.ActiveControl != this.grid )
					this.ActiveControl = this.grid;

				// Localizamos el elemento bajo el cursor y lo seleccionamos si opcionalmente no lo está
				Infragistics.Win.UIElement uiElement = this.grid.DisplayLayout.UIElement.ElementFromPoint( new Point( e.X, e.Y ));
				// GetContext returns null when the point is not on a row, such as on a header or
				// empty space; the active row then stays unchanged.
				UltraGridRow gridRow = (UltraGridRow) uiElement.GetContext( typeof( UltraGridRow ));
				// Activating the row raises grid_AfterRowActivate. The grid is focused at this
				// point, so that handler updates the current item.
				if( gridRow != null && gridRow != this.grid.ActiveRow )
				{
					this.grid.ActiveRow = gridRow;
				}
			}
			// Marks the start of a possible drag. grid_MouseMove reads this flag.
			if( e.Button == MouseButtons.Left )
			{
				gridPrincipalLeftMouseDown = true;
			} 
		}
        
		private void grid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if( e.Button == MouseButtons.Left )
			{
				gridPrincipalLeftMouseDown = false;
			} 
		}

		/// <summary>
		/// Starts a drag only when the left button went down in the grid and the pointer is over a
		/// row selector. Moving over cells leaves the normal row selection behaviour untouched.
		/// </summary>
		private void grid_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if( e.Button == MouseButtons.Left )
			{
				if( gridPrincipalLeftMouseDown )
				{
					Point point = new System.Drawing.Point(e.X, e.Y);
					UIElement element = grid.DisplayLayout.UIElement.ElementFromPoint( point );
					if ( !(element is RowSelectorUIElement) )
					{
						return;
					}
			
					// The row's Tag holds the Item set by PopulateGridView, and that Item is what
					// gets dragged.
					UltraGridRow row = (UltraGridRow)element.GetContext( typeof( UltraGridRow ) );
					Item newDragItem = (Item)row.Tag;

					// Item.CurrentDragItem records the dragged item before DoDragDrop begins, as
					// treeView_SelectionDragStart also does.
					Item.CurrentDragItem = newDragItem;
					grid.DoDragDrop( newDragItem, DragDropEffects.Copy );
				}
			} 
		}
		#endregion

		#region DockManager
		/// <summary>
		/// Evento de eliminación de consola
		/// </summary>
		public void ultraDockManager_AfterPaneButtonClick(object sender, PaneButtonEventArgs pbea)
		{
			// Only the Close button matters here. Pane keys have the form
			// "ExplorerConsole,<ExplorerID>", as built in NewWindow.
			if (pbea.Button == PaneButton.Close)
			{
				// Comprobamos que sea una instancia de ExplorerConsole (Por si queremos más ventanas acopladas)
				if (pbea.Pane.Key.StartsWith("ExplorerConsole"))
				{
					// Extraemos el id
					string[] consoleDefCad = pbea.Pane.Key.Split(',');
					// For a key "ExplorerConsole,7" the split gives ["ExplorerConsole", "7"], so
					// id is 7.
					int id = Convert.ToInt32(consoleDefCad[1]);
            
					// Cargamos los elementos que se eliminarán de la memoria y lo hacemos para que
					// no se modifique la colección
					ItemCollection itemToRemove = new ItemCollection();
					// Matching items are gathered first and removed in a second loop, because
					// removing from Item.Instances while enumerating it would change the
					// collection being walked.
					foreach (Item i in Item.Instances)
					{
						if (i.Explorer != null)
							if (i.Explorer.ExplorerID == id)
								itemToRemove.Add(i);
					}

					// Eliminamos los elementos de la memoria
					foreach (Item i in itemToRemove)
					{
						// Removes every instance owned by the closed console's explorer, meaning
						// every instance whose Explorer.ExplorerID equals the parsed id.
						Item.Instances.Remove(i);
					}
				}
			}
		}
		#endregion
		#region Drag & Drop

		/// <summary>
		/// Este evento se dispara cuando se comienza a arrastrar un item del treeview
		/// </summary>
		private void treeView_SelectionDragStart(object sender, System.EventArgs e)
		{
			// The drag only starts when the first selected node is also the active one. With
			// extended selection, this drags the node the user is pointing at rather than some
			// other selected node.
			UltraTreeNode selectedNode = treeView.SelectedNodes[0];
			// Nos aseguramos de que el nodo arrastrado es el que tiene el foco, porque lo
			// mejor es arrastrar el elemento señalado.
			if (selectedNode != null && treeView.ActiveNode == selectedNode)
			{
				Item selectedNodeItem = (Item)selectedNode.DataKey;
				Item.CurrentDragItem = selectedNodeItem;
				// The Item itself is the drag payload. Drop targets look it up by its runtime type
				// through e.Data.GetDataPresent.
				treeView.DoDragDrop(selectedNodeItem, DragDropEffects.Copy);
			}
		}

		/// <summary>
		/// During a copy drag, the cursor shows the current item's icon. Any failure while building
		/// that cursor falls back to the default drag cursors.
		/// </summary>
		private void treeView_GiveFeedback(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
		{
			if ((e.Effect & DragDropEffects.Copy) == DragDropEffects.Copy)
			{
				// Cambiamos el cursor
				try
				{
					e.UseDefaultCursors = false;
					// The cursor comes from CurrentItem, which for a tree drag is the active
					// node's item because the drag only starts from the active node.
					System.Windows.Forms.Cursor.Current = IconManager.GetCursor(CurrentItem.Icon,CurrentItem.AlternativeIcon);
				}
				catch (Exception)
				{
					e.UseDefaultCursors = true;
				}
			}
		}

		/// <summary>
		/// Same cursor handling as treeView_GiveFeedback, for drags started from a grid row.
		/// </summary>
		private void grid_GiveFeedback(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
		{
			if ((e.Effect & DragDropEffects.Copy) == DragDropEffects.Copy)
			{
				// Cambiamos el cursor
				try
				{
					e.UseDefaultCursors = false;
					// For a grid drag, CurrentItem is the active grid row's item, set through
					// grid_AfterRowActivate.
					System.Windows.Forms.Cursor.Current = IconManager.GetCursor(CurrentItem.Icon,CurrentItem.AlternativeIcon);
				}
				catch (Exception)
				{
					e.UseDefaultCursors = true;
				}
			}
		}

		/// <summary>
		/// Decides for each pointer position whether a drop is allowed. The node under the pointer
		/// is highlighted as feedback, and the selection returns to the active node when no drop is
		/// possible.
		/// </summary>
		private void treeView_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Para dar feedback tenemos que mover el nodo por debajo del cursor
			Point p = this.treeView.PointToClient(new Point(e.X, e.Y));
			// e.X and e.Y are screen coordinates, so they are converted to tree client coordinates
			// before the hit test.
			UltraTreeNode targetNode = this.treeView.GetNodeFromPoint(p);

			// Nos aseguramos de que hemos apuntado un nodo
			if (targetNode == null)
			{
				treeView.ActiveNode.Selected = true;
				e.Effect = DragDropEffects.None;			
				return;
			}

			Item targetItem = (Item)targetNode.DataKey;

			// The target item lists the resource types it accepts. The first listed type found in
			// the drag data decides the result.
			foreach (ResourceLocation l in targetItem.DropSourceTypes)
			{
				Type dataType = resourceManager.GetResourceType(l);
				if (e.Data.GetDataPresent(dataType))
				{
					// Comprobamos si estamos arrastrando un item a su mismo padre
					if (dataType.BaseType == typeof(Item))
					{
						if (((Item)e.Data.GetData(dataType)).ItemID == targetItem.ItemID)
						{
							treeView.ActiveNode.Selected = true;							
							e.Effect = DragDropEffects.None;
							return;
						}
					}

					// Desplazamos hasta el objetivo
					targetNode.Selected = true;
					// The drop is allowed and shown as a copy, matching the Copy effect offered by
					// both drag sources.
					e.Effect = DragDropEffects.Copy;
					return;
				}
			}
			// Cuando el drop no está permitido establecemos un efecto None de drag&drop y activamos 
			// de nuevo el nodo activado
			treeView.ActiveNode.Selected = true;
			e.Effect = DragDropEffects.None;
		}
    
		private void treeView_QueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
		{
			// Pressing Escape cancels the drag and restores the highlight to the active node,
			// undoing the feedback from treeView_DragOver.
			if( e.EscapePressed )
			{
				treeView.ActiveNode.Selected = true;
				e.Action = DragAction.Cancel;
			}
		}


		/// <summary>
		/// Performs the drop using the same target and type checks as treeView_DragOver. The target
		/// item's DragDropAction receives the dragged object.
		/// </summary>
		private void treeView_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Extraemos el nodo destino del drop
			Point p = this.treeView.PointToClient(new Point(e.X, e.Y));
			UltraTreeNode targetNode = this.treeView.GetNodeFromPoint(p);
			if (targetNode == null) return;
			Item targetItem = (Item)targetNode.DataKey;

			// No return follows a completed action, so each accepted type found in the data
			// results in its own DragDropAction call on the target.
			foreach (ResourceLocation l in targetItem.DropSourceTypes)
			{
				Type dataType = resourceManager.GetResourceType(l);
				if (e.Data.GetDataPresent(dataType))
				{
					// Comprobamos si estamos arrastrando un item a su mismo padre
					if (dataType.BaseType == typeof(Item))
					{
						// Dropping an item onto its own node does nothing.
						if (((Item)e.Data.GetData(dataType)).ItemID == targetItem.ItemID)
						{
							return;
						}
					}			
			
					// Errors raised by the target's action are shown in a localized error box; the
					// drop is then simply over.
					try
					{
						targetItem.DragDropAction(e.Data.GetData(dataType));
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message, 
							LanguageManager.Get(this, "MessageDragDropError", "Error en Drag&Drop"),
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
					}
				}
			}
		}
		#endregion
		#region ProcedimientosControlNavegacion
		/// <summary>
		/// El explorador de usuario implementa un sistema de navegación identico al
		/// del navegador web Internet Explorer
		/// </summary>
		private void ClearHistory()
		{
			// Empties the history and disables both back and forward. DeleteItem(Item) also calls
			// this because the history can hold removed nodes.
			history.Clear();
			historyPointer = 0;
			historyMovement = 0;

			((ButtonTool) explorerToolbarsManager.Tools["IrAnterior"]).SharedProps.Enabled = false;
			((ButtonTool) explorerToolbarsManager.Tools["IrSiguiente"]).SharedProps.Enabled = false;
		}
		/// <summary>
		/// Records a node activation. After GoPrevious or GoNext, only the pointer moves. After any
		/// other activation, forward entries are discarded and the node is appended.
		/// </summary>
		private void UpdateHistory(UltraTreeNode node)
		{
			// Si se ha seleccionado en el historial hacemos que al avanzar o retroceder se
			// mostrar el nodo seleccionado del treeview.
			// Si navegamos por el árbol recalculamos las entradas del historial
			if (historyMovement == 1)
			{
				// Back step: the pointer moves onto the node that GoPrevious activated. Forward
				// becomes possible, and back stays possible only while entries remain before the
				// pointer.
				historyPointer--;			
				historyMovement = 0;
				((ButtonTool) explorerToolbarsManager.Tools["IrSiguiente"]).SharedProps.Enabled = true;
				((ButtonTool) explorerToolbarsManager.Tools["IrAnterior"]).SharedProps.Enabled = (historyPointer > 0);
			}
			else if (historyMovement == 2)
			{
				// Forward step. Example: history [a,b,c], pointer 1, GoNext activates c, the
				// pointer becomes 2, and 2 + 1 < 3 is false, so forward is disabled.
				historyPointer++;			
				historyMovement = 0;
				((ButtonTool) explorerToolbarsManager.Tools["IrAnterior"]).SharedProps.Enabled = true;
				((ButtonTool) explorerToolbarsManager.Tools["IrSiguiente"]).SharedProps.Enabled = (historyPointer + 1 < history.Count);
			}
			else
			{			
				// The first entry (the root activated at load, or the parent after a delete) sets
				// pointer 0 and leaves both buttons disabled.
				if( history.Count == 0 )
				{
					history.Add(node);
					historyPointer = 0;
				}
				else
				{
					// Example: history [a,b,c] with pointer 0 after two back steps. Activating d
					// removes 3 - (0 + 1) = 2 entries, giving [a,d] with pointer 1.
					int numRemoveItems = history.Count - (historyPointer + 1);
					if (numRemoveItems > 0)
					{
						for( int i=0; i<numRemoveItems; i++)
							history.RemoveAt(history.Count -1);
					}
					history.Add(node);
					historyPointer++;
					((ButtonTool) explorerToolbarsManager.Tools["IrAnterior"]).SharedProps.Enabled = true;
					((ButtonTool) explorerToolbarsManager.Tools["IrSiguiente"]).SharedProps.Enabled = false;
				}
			}
		}
		/// <summary>
		/// Only sets historyMovement and activates the earlier node. The pointer itself changes in
		/// UpdateHistory, which runs through treeView_AfterActivate when the node becomes active.
		/// </summary>
		private void GoPrevious()
		{
			if(historyPointer > 0)
			{
				historyMovement = 1;
				UltraTreeNode node = (UltraTreeNode) history[historyPointer - 1];
			    treeView.ActiveNode = node;
				node.BringIntoView();
			}
		}

		/// <summary>
		/// Forward counterpart of GoPrevious: it flags movement 2 and activates the next entry.
		/// UpdateHistory then advances the pointer.
		/// </summary>
		private void GoNext()
		{
			if(historyPointer < history.Count - 1)
			{
				historyMovement = 2;
				UltraTreeNode node = (UltraTreeNode) history[historyPointer + 1];
				treeView.ActiveNode = node;
				node.BringIntoView();
			}
		}
	
		/// <summary>
		/// Activates the parent of the active node, which raises the usual activation path. At a
		/// root-level node there is no parent and nothing happens; ChangeCurrentItem also disables
		/// the button there.
		/// </summary>
		private void GoParent()
		{
			UltraTreeNode node = treeView.ActiveNode;
			if (node.Parent != null)
			{
				treeView.ActiveNode = node.Parent;
				node.Parent.BringIntoView();
			}
		}
		#endregion
		#region ProcedimientosControlVisibilidad
		/// <summary>
		/// Each click moves to the next layout in the cycle: both panes, tree only, grid only, then
		/// both again. The tooltip is set to describe what the following click will show.
		/// </summary>
		private void ChangeControlVisibility()
		{
			switch(controlVisibility)
			{
				case 0:
					// Mostramos solo el treeView
					this.splitter.Hide();
					this.panelListView.Hide();
					// The tree fills the form while the list and splitter are hidden.
					this.panelTreeView.Dock = DockStyle.Fill;
					controlVisibility = 1;
					((ButtonTool) explorerToolbarsManager.Tools["MostrarControl"]).SharedProps.ToolTipText = LanguageManager.Get(this, "MenuMostrarControlToolTipTextList", "Muestra solo la lista del explorador.");
					break;
				case 1:
					// Mostramos solo el grid
					this.panelListView.Show();
					this.panelTreeView.Hide();
					// The tree panel is hidden and docked left again so that case 2 restores the
					// original side-by-side layout. The splitter stays hidden until then.
					this.panelTreeView.Dock = DockStyle.Left;
					controlVisibility = 2;
					((ButtonTool) explorerToolbarsManager.Tools["MostrarControl"]).SharedProps.ToolTipText = LanguageManager.Get(this, "MenuMostrarControlToolTipTextBoth", "Muestra el árbol y la lista del explorador.");
					break;
				case 2:
					// Mostramos los dos controles
					this.panelTreeView.Show();
					this.splitter.Show();			
					// Showing the tree and splitter again completes the cycle back to state 0.
					controlVisibility = 0;
					((ButtonTool) explorerToolbarsManager.Tools["MostrarControl"]).SharedProps.ToolTipText = LanguageManager.Get(this, "MenuMostrarControlToolTipTextTree", "Muestra solo el árbol del explorador.");
					break;
			}
		}
		#endregion

		/// <summary>
		/// Asks the current item to refresh its children. Any visible update depends on that item
		/// calling back into this explorer.
		/// </summary>
		private void Refrescar()
		{
			CurrentItem.RefreshChildrens();
		}

		/// <summary>
		/// Exports the grid as it is currently displayed, meaning the active node's children and
		/// their visible columns, to the file the user picks. Nothing is written when the dialog is
		/// cancelled.
		/// </summary>
		private void ExportToExcel()
		{
			SaveFileDialog saveDialog = new SaveFileDialog();
			saveDialog.Filter = LanguageManager.Get(this, "LabelExcelFiles", "Ficheros de Excel (*.xls)|*.xls");
			saveDialog.FilterIndex = 2 ;
			saveDialog.RestoreDirectory = true; 
			if(saveDialog.ShowDialog() == DialogResult.OK )
			{
				explorerExcelExporter.Export( this.grid, saveDialog.FileName);
			}
		}
		#region Seguridad
		/// <summary>
		/// Turns off the permission checks in CanCreate and CanDelete for this explorer. It only
		/// affects menus built after the call.
		/// </summary>
		public void SetStandaloneMode()
		{
			standaloneMode = true;
		}

		/// <summary>
		/// Permisos para la operación 'Item Crear' de la clase del item padre de otro determinado por la localización
		/// </summary>
		private bool CanCreate(ResourceLocation location)
		{
			// In standalone mode everything is allowed and no service is contacted.
			if (standaloneMode)
			{
				return true;
			}
			else
			{
				SecurityServices securityServices = new SecurityServices();
				int id;

				try
				{
					// The entity is looked up by a "Name, Container" string built from the
					// location. A lookup failure is reported and treated as no permission.
					id = securityServices.GetEntidadIDByLocalizacion(location.Name + ", " + location.Container);
				}
				catch(Exception e)
				{	
					MessageBox.Show(e.Message, 
						LanguageManager.Get(this, "MessageSecurityError", "Error en la seguridad"),
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
					return false;
				}

				// Llamamos al método de la seguridad
				CustomPrincipal customPrincipal = (CustomPrincipal) Thread.CurrentPrincipal;
				return customPrincipal.IsAuthorized("Item Crear", id);
			}
		}

		/// <summary>
		/// Permisos para la operación 'Item Borrar' de la clase del item
		/// </summary>
		private bool CanDelete(Item item)
		{
			// Same pattern as CanCreate. Here the location string comes from the item instance
			// through resourceManager.GetLocation, and the operation checked is "Item Borrar".
			if (standaloneMode)
			{
				return true;
			}
			else
			{
				SecurityServices securityServices = new SecurityServices();
				string locationString;
				int id;

				try
				{
					locationString = resourceManager.GetLocation(item);
					id = securityServices.GetEntidadIDByLocalizacion(locationString);
				}
				catch(Exception e)
				{	
					MessageBox.Show(e.Message, 
						LanguageManager.Get(this, "MessageSecurityError", "Error en la seguridad"),
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
					return false;
				}

				// Llamamos al método de la seguridad
				CustomPrincipal customPrincipal = (CustomPrincipal) Thread.CurrentPrincipal;
				return customPrincipal.IsAuthorized("Item Borrar", id);
			}
		}
		#endregion
		#endregion
		#region Traducción
		/// <summary>
		/// Cambia al lenguaje del usuario current los textos
		/// </summary>
		private void Translate()
		{
			// All texts are set inside one try block. If one lookup fails, the error box appears
			// once and the remaining captions keep their designer defaults.
			try
			{
				// This lookup uses the overload without a form argument, unlike the toolbar texts
				// below, which pass this.
				this.explorerStatusBar.Panels["Status"].Text = LanguageManager.Get("Ready", "Preparado.");
				
				// TOOLBAR
				explorerToolbarsManager.Tools["Ver"].SharedProps.Caption = LanguageManager.Get(this, "MenuVerCaption", "&Ver");
				explorerToolbarsManager.Tools["Accion"].SharedProps.Caption = LanguageManager.Get(this, "MenuAccionCaption", "&Acción");
				
				explorerToolbarsManager.Tools["MostrarControl"].SharedProps.Caption = LanguageManager.Get(this, "MenuMostrarControlCaption", "Mostrar Control");
				((ButtonTool) explorerToolbarsManager.Tools["MostrarControl"]).SharedProps.ToolTipText = LanguageManager.Get(this, "MenuMostrarControlToolTipTextTree", "Muestra solo el árbol del explorador");
				
				explorerToolbarsManager.Tools["IrAnterior"].SharedProps.Caption = LanguageManager.Get(this, "MenuIrAnteriorCaption", "Ir Anterior");
				((ButtonTool) explorerToolbarsManager.Tools["IrAnterior"]).SharedProps.ToolTipText = LanguageManager.Get(this, "MenuIrAnteriorToolTipText", "Atrás");

				explorerToolbarsManager.Tools["IrSiguiente"].SharedProps.Caption = LanguageManager.Get(this, "MenuIrSiguienteCaption", "Ir Siguiente");
				((ButtonTool) explorerToolbarsManager.Tools["IrSiguiente"]).SharedProps.ToolTipText = LanguageManager.Get(this, "MenuIrSiguienteToolTipText", "Adelante");
			
				explorerToolbarsManager.Tools["IrPadre"].SharedProps.Caption = LanguageManager.Get(this, "MenuIrPadreCaption", "Ir Padre");
				((ButtonTool) explorerToolbarsManager.Tools["IrPadre"]).SharedProps.ToolTipText = LanguageManager.Get(this, "MenuIrPadreToolTipText", "Subir un nivel");
				
				explorerToolbarsManager.Tools["ExportarLista"].SharedProps.Caption = LanguageManager.Get(this, "MenuExportarListaCaption", "Exportar Lista");
				((ButtonTool) explorerToolbarsManager.Tools["ExportarLista"]).SharedProps.ToolTipText = LanguageManager.Get(this, "MenuExportarListaToolTipText", "Exportar lista a fichero Excel"); 

				explorerToolbarsManager.Tools["Refrescar"].SharedProps.Caption = LanguageManager.Get(this, "MenuRefrescarCaption", "Refrescar");
				((ButtonTool) explorerToolbarsManager.Tools["Refrescar"]).SharedProps.ToolTipText = LanguageManager.Get(this, "MenuRefrescarToolTipText", "Actualiza los descendientes del elemento seleccionado");
			}
			catch(Exception ex)
			{
				MessageBox.Show(string.Format(LanguageManager.Get("MessageErrorTraduciendoRecursos", "Error traduciendo recursos.\r\nDetalles:\r\n{0}"), ex.Message), 
					LanguageManager.Get("Error", "Error"),
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}
		#endregion
		#region Utilidades

		/// <summary>
		/// Builds the window title by walking up to rootItem. Example: root "R", child "A",
		/// grandchild "B" gives "R\A\B"; the root itself gives just "R".
		/// </summary>
		private string GetItemPath(Item item)
		{
			string path = item.ItemName;
			while (!ReferenceEquals(rootItem, item))
			{
				item = item.Parent;
				path = item.ItemName + "\\"  + path;
			}
			return path;
		}

		/// <summary>
		/// Both overloads return the small icon from IconManager; the second one also passes an
		/// alternative icon id.
		/// </summary>
		private System.Drawing.Icon GetItemIcon(string iconID)
		{
			return IconManager.GetSmallIcon(iconID);
		}
		private System.Drawing.Icon GetItemIcon(string iconID, string alternativeIconID)
		{
			return IconManager.GetSmallIcon(iconID,alternativeIconID);
		}

		/// <summary>
		/// Obtiene el objeto del resrouces en función del id
		/// </summary>
		private System.Drawing.Bitmap GetResourceImage(string resourceID)
		{
			// A new System resource manager is created on each call. It reads the assembly's
			// Properties.Resources, and the object found under resourceID is cast to Bitmap.
			System.Resources.ResourceManager resources = 
				new System.Resources.ResourceManager(
				"GALVONIX.Core.Presentation.Properties.Resources", 
				System.Reflection.Assembly.GetExecutingAssembly());
			return (System.Drawing.Bitmap)resources.GetObject(resourceID);
		}

		/// <summary>
		/// Sets a node's main image from the item's icon pair and rebuilds its left and right image
		/// strips from the item's icon id lists; a null list adds no image.
		/// </summary>
		private void SetTreeNodeIcons(UltraTreeNode  node, Item item)
		{
			// Se obtiene el ítem seleccionado en la base de datos y se empieza a construir el menú
			node.Override.NodeAppearance.Image = GetItemIcon(item.Icon,item.AlternativeIcon).ToBitmap();
			node.LeftImages.Clear();
			node.RightImages.Clear();
			// Añadimos el icono izquierdo
			if (item.LeftIcons != null)
			{
				foreach(string id in item.LeftIcons)
				{
					// The side lists are emptied above, so calling this again on a node, as
					// RefreshItemProperties does, adds no image twice.
					node.LeftImages.Add(GetItemIcon(id).ToBitmap());
				}
			}
			// Añadimos el icono derecho
			if (item.RightIcons != null)
			{
				foreach(string id in item.RightIcons)
				{
					// Right-hand images are added in list order, the same way as the left-hand
					// ones.
					node.RightImages.Add(GetItemIcon(id).ToBitmap());
				}
			}		
		}


		/// <summary>
		/// Creates the single top node and activates it; ItemRoot is used when no root was passed
		/// to the constructor. Setting rootItem.Explorer ties the root to this form.
		/// </summary>
		private void InitilizeRootItem()
		{
			// Si el nodo padre no se ha informado, ponemos por defecto el padre del sistema
			if (rootItem == null) rootItem = new ItemRoot();
			rootItem.Explorer = this;
			
			// Cargamos el padre
			UltraTreeNode rootNode = new UltraTreeNode();
			rootNode.Text = rootItem.ItemName;
			SetTreeNodeIcons(rootNode, rootItem);
			rootNode.Key = rootItem.ItemID.ToString();
			rootNode.DataKey = rootItem;
			treeView.Nodes.Add(rootNode);

			// Activamos el nodo padre
			rootNode.Expanded = true;
			// Activation runs treeView_AfterActivate, which loads the root's children, fills the
			// grid, records the first history entry and builds the action menu.
			treeView.ActiveNode = rootNode;
		}

		/// <summary>
		/// Carga los hijos del objeto actual en el el tree view
		/// </summary>
		private void PopulateTreeViewNode(UltraTreeNode parentNode)
		{
			// Cambiamos el cursor para indicar trabajo en curso, se resetea en PopulateGridView()
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			// The node's DataKey always holds its Item, as set wherever nodes are created in this
			// form.
			Item parentItem = (Item)parentNode.DataKey;

			// Si el nodo no ha sido populado en el árbol lo populamos
			if (!parentItem.IsPopulate) parentItem.Populate();

			// Si el número de nodos del árbol es distinto al número de ítmes en el CPP limpiamos los nodos
			if (parentNode.Nodes.Count != parentItem.Children.Count)
			{
				// Rebuilding depends only on the child count. When the tree already has as many
				// nodes as the item has children, the existing nodes stay as they are.
				parentNode.Nodes.Clear();
				foreach(Item item in parentItem.Children)
				{
					UltraTreeNode node = new UltraTreeNode();
					node.Text = item.ItemName;

					SetTreeNodeIcons(node, item);

					// The ItemID string is used as the key; grid_DoubleClickRow and the IExplorer
					// methods find nodes through GetNodeByKey with it.
					node.Key = item.ItemID.ToString();
					node.DataKey = item;
					parentNode.Nodes.Add(node);

					// Si no tiene hijos lo expandemos por defecto
					if (item.ChildrenTypes.Count == 0) node.Expanded = true;
				}
			}
		}

		/// <summary>
		/// Carga los hijos del objeto actual en el grid
		/// </summary>
		private void PopulateGridView(UltraTreeNode parentNode)
		{
			// Cambiamos el cursor para indicar trabajo en curso
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			
			// The grid always lists the children of the node passed in, not the current item. When
			// the grid has focus, the current item is a row instead.
			Item parentItem = (Item) parentNode.DataKey;

			// Actualizamos el título del panel con el número de items
			this.grid.Text = parentItem.ItemName + "   " + parentItem.Children.Count;
			// The caption reads name, three spaces, count, then the word. Example: an item named
			// "X" with 3 children gives "X   3 Items", and with 1 child "X   1 Item".
			if (parentItem.Children.Count == 1)
				this.grid.Text += LanguageManager.Get(this, "LabelGridItem", " Item");
			else
				this.grid.Text += LanguageManager.Get(this, "LabelGridItems", " Items");

			// Comprobamos que tenga hijos y en caso contrario eliminamos la columna
			if (parentItem.Children.Count < 1) 
			{
				// With no children, the grid is unbound instead of being shown an empty table.
				this.grid.DataSource = null;
				this.grid.DataMember = null;
			}
			else
			{
				// Creamos un dataset en memoria para llevar los items y los cargamos de los hijos del padre
				gridDataSet = new DataSet();
				// The fixed columns Icon, AlternativeIcon and Nombre come first. Extra columns
				// follow, in the order they first appear among the children.
				DataTable table = gridDataSet.Tables.Add("GridDataTable");

				// Cargamos las columnas
				ItemColumnCollection dataColumns = new ItemColumnCollection();
				dataColumns.Add("Icon", false);
				table.Columns.Add("Icon", typeof(string));
				dataColumns.Add("AlternativeIcon", false);
				table.Columns.Add("AlternativeIcon", typeof(string));
				dataColumns.Add("Nombre", false);
				DataColumn column = table.Columns.Add("Nombre", typeof(string));
				column.Caption = LanguageManager.Get(this, "ColumnNameCaption", "Nombre");
				foreach (Item item in parentItem.Children)
				{
					// A column is added the first time a visible ItemColumn with that name is
					// found on any child. Later children with the same name reuse it, so the first
					// child defines its type and caption.
					foreach(ItemColumn c in item.Columns)
					{
						if (!dataColumns.Contains(c.ColumnName) && c.IsVisible)
						{
							dataColumns.Add(c);
							DataColumn newColumn = table.Columns.Add( c.ColumnName);
							newColumn.Caption = LanguageManager.Get(item, "Column." + c.ColumnName + ".Caption", c.Caption);
							newColumn.DataType = c.ColumnType;
						}
					}
				}				

				// Introducimos los datos a mostrar en el grid
				foreach (Item item in parentItem.Children)
				{
					// Cells for columns the item lacks, or that are hidden for it, are never
					// assigned and stay DBNull.
					DataRow row = table.NewRow();

					// Columna de nombre que siempre existe
					row["Nombre"] = item.ItemName;
					if (item.Icon == null)
					{
						// A null icon id is stored as "Interrogacion", so the icon lookup below
						// always gets a string.
						row["Icon"] = "Interrogacion";
					}
					else
					{
						row["Icon"] = item.Icon;
					}
					if (item.AlternativeIcon == null)
					{
						row["AlternativeIcon"] = "Interrogacion";
					}
					else
					{
						row["AlternativeIcon"] = item.AlternativeIcon;
					}					

					foreach (ItemColumn c in dataColumns)
					{
						if (item.Columns.Contains(c.ColumnName) && item.Columns[c.ColumnName].IsVisible)
						{
							// Traducimos los items en caso de haber sido configurados
							item.Columns[c.ColumnName].TranslateDomain(item);

							// Cargamos el resto de columnas
							string fd = item.Columns[c.ColumnName].FormattedData;
							// Null or empty formatted text is stored as DBNull rather than an
							// empty string.
							if (fd == null || fd.Length < 1)
                            {
								row[c.ColumnName] = DBNull.Value;
							}
							else
							{
                                row[c.ColumnName] = item.Columns[c.ColumnName].FormattedData;							
							}
						}
					}
					table.Rows.Add(row);
				}
				
				// Mostramos el dataset en el grid, el cual de forma automática se nos generan las columnas
				this.grid.DataSource = gridDataSet;
				// DataTable.ToString returns the table name here, "GridDataTable", which selects
				// that table from the DataSet.
				this.grid.DataMember = table.ToString();

				// Por una question de rendimiento nos aseguramos de que la banda 0 se resetea siempre antes
				this.grid.DisplayLayout.Bands[0].Reset();

				// Ocultamos la columna de icono y no ordenable
				this.grid.DisplayLayout.Bands[0].Columns["Icon"].Hidden = true;
				// The icon ids stay in hidden columns because the image loop below reads them from
				// the cells.
				this.grid.DisplayLayout.Bands[0].Columns["AlternativeIcon"].Hidden = true;

				// Cargamos el resto de detalles de las columnas del grid que no se cargan con el dataset
				foreach(UltraGridRow row in this.grid.Rows)
				{
					row.Cells["Nombre"].Appearance.Image = GetItemIcon(row.Cells["Icon"].Value.ToString(), row.Cells["AlternativeIcon"].Value.ToString()).ToBitmap();
					// Rows are tagged by index, which relies on the grid listing rows in the order
					// they were added, before any user sort is applied.
					row.Tag = parentItem.Children[row.Index];
				}

				// Personalizamos cada una de las columnas de la capa actual con los ItemColumns de cada ítem
				foreach(ItemColumn c in dataColumns)
				{
					// Per-column display settings come from the ItemColumn objects collected
					// above, including the two hidden icon columns and Nombre.
					UltraGridBand band = grid.DisplayLayout.Bands[0];
					switch(c.DataAlignment)
					{
						case (ItemColumnDataAlignment.Left):
							band.Columns[c.ColumnName].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;		
							break;
						case (ItemColumnDataAlignment.Center):
							band.Columns[c.ColumnName].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;		
							break;
						case (ItemColumnDataAlignment.Right):
							band.Columns[c.ColumnName].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;		
							break;
					}
					if (c.DropDownClass != null)
					{
						try
						{
							// The dropdown class is loaded by location and its UltraDropDown
							// becomes the column's value list. A load failure is shown, and the
							// column keeps its plain style.
							DropDown DropDown = (DropDown)resourceManager.LoadType(c.DropDownClass);
							band.Columns[c.ColumnName].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
							band.Columns[c.ColumnName].ValueList = DropDown.UltraDropDown;
						}
						catch (Exception ex)
						{
							MessageBox.Show(string.Format(	LanguageManager.Get(this, "MessageBindingDropDownError", "No ha sido posible asociar el DropDown {0} a la columna {1}.\r\nDetalles:\r\n{2}"), 
								c.DropDownClass, c.ColumnName, ex.Message), 
								LanguageManager.Get("Error", "Error"),
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
						}
					}
					// Establecemos el ancho de las columnas auto si así se ha especificado en el ItemColumn o
					// si la columna se llama 'Nombre'
					if ( c.ColumnName == "Nombre"  || c.Width == -1 )
					{
						// Width -1, or the Nombre column, means automatic sizing over the visible
						// rows. Nombre is also kept at least 200 wide.
						band.Columns[c.ColumnName].AutoSizeMode = ColumnAutoSizeMode.VisibleRows;
						if (c.ColumnName == "Nombre")
						{
							band.Columns[c.ColumnName].MinWidth = 200;
						}
					}
					else
					{
						// Any other width is applied as a fixed width.
						band.Columns[c.ColumnName]. Width = c.Width;
					}
				}
			}
		}	
		
		/// <summary>
		/// currentItem is set before PopulateContextMenu runs, because that method reads
		/// currentItem to list child types.
		/// </summary>
		private void ChangeCurrentItem(GALVONIX.Core.Explorer.Item newCurrentItem)
		{
			currentItem = newCurrentItem;			
			// The window title shows the item's path from the root.
			this.Text = GetItemPath(newCurrentItem);

			// Comprobamos si se puede deshacer. No se puede deshacer si estas en el repositorio
			((ButtonTool) explorerToolbarsManager.Tools["IrPadre"]).SharedProps.Enabled = !(treeView.ActiveNode.IsRootLevelNode);
			// The action menu is rebuilt on every change of the current item.
			PopulateContextMenu(newCurrentItem);
		}

		private void PopulateContextMenu(Item item)
		{
			// Every dynamic tool is removed from both the Accion popup and the manager. The keys
			// are copied first because removing while iterating the popup's tools would change the
			// collection being walked.
			PopupMenuTool accionMenu = (PopupMenuTool) explorerToolbarsManager.Tools["Accion"];

			// Eliminamos todos los tools del menú de acción
			string[] toolKeyToRemove = new string[accionMenu.Tools.Count];
			for (int i=0; i<accionMenu.Tools.Count; i++) toolKeyToRemove[i] = accionMenu.Tools[i].Key;
			foreach(string toolKey in toolKeyToRemove)
			{
				// Eliminamos el tool del ToolCollection y del PopupMenuTool
				accionMenu.Tools.Remove(accionMenu.Tools[toolKey]);
				explorerToolbarsManager.Tools.Remove(explorerToolbarsManager.Tools[toolKey]);
			}
			
			// Obtenemos los atributos del elemento actual
			ItemAttribute attributes = Item.GetItemAttributes(item);
			
			// Nueva ventana
			string key = "NewWindowFromHere";
			// Each tool is first added to the manager's Tools and then placed in the popup by key.
			// Keys must therefore be unique in the manager, which is why the old tools are removed
			// first.
			ButtonTool newWindowFromHereTool = new ButtonTool(key);
			newWindowFromHereTool.SharedProps.Caption = LanguageManager.Get(this, "MenuNuevaVentanaCaption", "Nueva ventana desde aquí");
			newWindowFromHereTool.SharedProps.AppearancesSmall.Appearance.Image = GetResourceImage("NewWindow16");
			newWindowFromHereTool.ToolClick += new ToolClickEventHandler(NewWindow);
			explorerToolbarsManager.Tools.Add(newWindowFromHereTool);
			accionMenu.Tools.AddTool(key);

			// Añadimos un menú para filtrar con los items hijo si existen definidos FilterForms
			if (attributes.AllowFilter)
			{
				key = "Filtrar";
				ButtonTool filterMenu = new ButtonTool(key);
				filterMenu.SharedProps.Caption = LanguageManager.Get(this, "MenuFiltrarCaption", "Filtrar...");
				filterMenu.SharedProps.AppearancesSmall.Appearance.Image = GetResourceImage("Filter16");
				filterMenu.ToolClick += new ToolClickEventHandler(FilterItem);
				explorerToolbarsManager.Tools.Add(filterMenu);
				accionMenu.Tools.AddTool(key);
				accionMenu.Tools[key].InstanceProps.IsFirstInGroup = true;
			}

			// Makes the first "New" entry start a group. If no "New" entry is added, the Delete
			// entry starts the group instead.
			bool first = true;

			// Si se permite crear elementos desde el item carga los hijos del item actual
			if (attributes.AllowNew) 
			{
				// A "New" entry appears for each child type whose attributes allow editing and
				// which CanCreate permits, meaning one security lookup per type.
				foreach(ResourceLocation l in currentItem.ChildrenTypes)
				{
					ItemAttribute itemAttributes = Item.GetItemAttributes(l);
					if (itemAttributes.AllowEdit && CanCreate(l))
					{
						// Comprobamos si en ese punto al padre se le puede añadir ese hijo
						if (!String.IsNullOrEmpty(attributes.NewItemAllowed))
						{
							// When the parent restricts new items, only child types whose location
							// name contains that text are offered.
							if  (!l.Name.Contains(attributes.NewItemAllowed))
							{
								continue;
							}
						}

						// Generamos los botones para el menú
						key = "New" + l.Uri;
						ButtonTool newMenu = new ButtonTool(key);
						newMenu.SharedProps.Caption = LanguageManager.Get(l.Name + ", " + l.Container, "MenuNewName", itemAttributes.NewName);
						// An instance of the child type is loaded only to read its icon ids for
						// the menu image. The location is kept in Tag for AddNewItem.
						Item item2 = (Item) resourceManager.LoadType(l);
						newMenu.SharedProps.AppearancesSmall.Appearance.Image = GetItemIcon(item2.Icon,item2.AlternativeIcon).ToBitmap();
						newMenu.SharedProps.Tag = l;
						newMenu.ToolClick += new ToolClickEventHandler(AddNewItem);
						explorerToolbarsManager.Tools.Add(newMenu);
						accionMenu.Tools.AddTool(key);
						if (first) 
						{
							accionMenu.Tools[key].InstanceProps.IsFirstInGroup = true;
							first = false;
						}
					}
				}
			}

			// Añadimos los botones para el menú eliminar y propiedades
			if (attributes.AllowDelete && CanDelete(item))
			{
				key = "Eliminar";
				ButtonTool deleteMenu = new ButtonTool(key);
				deleteMenu.SharedProps.Caption = LanguageManager.Get(this, "MenuEliminarCaption", "Eliminar");
				deleteMenu.SharedProps.AppearancesSmall.Appearance.Image = GetResourceImage("Delete16");
				deleteMenu.ToolClick += new ToolClickEventHandler(DeleteItem);
				explorerToolbarsManager.Tools.Add(deleteMenu);
				accionMenu.Tools.AddTool(key);
				// Starts a new group only when no "New" entry was added before it.
				accionMenu.Tools[key].InstanceProps.IsFirstInGroup = first;
			}

			if (attributes.AllowEdit)
			{
				key = "Propiedades";
				ButtonTool propertiesMenu = new ButtonTool(key);
				propertiesMenu.SharedProps.Caption = LanguageManager.Get(this, "MenuPropiedadesCaption", "Propiedades");
				propertiesMenu.SharedProps.AppearancesSmall.Appearance.Image = GetResourceImage("OpenSelectedItem16");
				propertiesMenu.ToolClick += new ToolClickEventHandler(EditItemProperties);
				explorerToolbarsManager.Tools.Add(propertiesMenu);
				accionMenu.Tools.AddTool(key);
				accionMenu.Tools[key].InstanceProps.IsFirstInGroup = true;
			}
		
			if (attributes.AllowGrid) 
			{
				key = "EditInGrid";
				ButtonTool editInGridMenu = new ButtonTool(key);
				editInGridMenu.SharedProps.Caption = LanguageManager.Get(this, "MenuEditarEnGridCaption", "Editar en grid...");
				editInGridMenu.SharedProps.AppearancesSmall.Appearance.Image = GetResourceImage("EditTable16");
				editInGridMenu.ToolClick += new ToolClickEventHandler(EditInGrid);
				explorerToolbarsManager.Tools.Add(editInGridMenu);
				accionMenu.Tools.AddTool(key);
				accionMenu.Tools[key].InstanceProps.IsFirstInGroup = true;
			}

			// Cargamos los métodos personalizados
			first = true;
			foreach(ItemMethod method in item.Methods)
			{
				// Method tools are keyed by MenuName, so each of an item's methods needs a
				// distinct MenuName for its key to be unique.
				key = "Method" + method.MenuName;
				ButtonTool methodMenu = new ButtonTool(key);
				methodMenu.SharedProps.Caption = LanguageManager.Get(item, "Menu." + method.MethodName + ".Caption", method.MenuName);
				methodMenu.SharedProps.Tag = method;
				// Methods without a MenuIcon get a menu entry with no image.
				if (method.MenuIcon != null)
					methodMenu.SharedProps.AppearancesSmall.Appearance.Image = GetItemIcon(method.MenuIcon).ToBitmap();
				methodMenu.ToolClick += new ToolClickEventHandler(ExecuteItemMethod);
				explorerToolbarsManager.Tools.Add(methodMenu);
				accionMenu.Tools.AddTool(key);
				if (first) 
				{
					accionMenu.Tools[key].InstanceProps.IsFirstInGroup = true;
					first = false;
				}
			}

			// Merges the rebuilt menu again, which matters when this form is an MDI child whose
			// menus merge into the parent's.
			explorerToolbarsManager.RefreshMerge();
		}
			
		#region Acciones

		/// <summary> 
		/// Lanza una nueva consola con el elemento seleccionado
		/// </summary>
		private void NewWindow(Object sender, ToolClickEventArgs e)
		{
			// Outside a FrameForm MDI parent the clone opens in its own ExplorerConsoleForm.
			// Inside one, it becomes a closable dock pane in the frame's first dock area.
			Cursor.Current = Cursors.WaitCursor;

			// Si estamos en explorador independiente o no es la raiz del dockmanager abrímos una ventana independiente
			if (MdiParent == null || !(MdiParent is FrameForm))
			{
				// A clone of the current item is passed, so the new window has its own root
				// instance.
				ExplorerConsoleForm consoleForm = new ExplorerConsoleForm(Item.Clone(currentItem),this.MdiParent);
				consoleForm.Show();
			}
			else
			{
				ExplorerConsole consoleControl = new ExplorerConsole();
				consoleControl.RootItem = Item.Clone(currentItem);
				DockableControlPane consolePane = new DockableControlPane(consoleControl);
				consolePane.Text = CurrentItem.ItemName;
				consolePane.TextTab = CurrentItem.ItemName;
				// The key carries the console's ExplorerID after a comma.
				// ultraDockManager_AfterPaneButtonClick parses it to drop that console's items
				// when the pane closes.
				consolePane.Key = "ExplorerConsole," + consoleControl.ExplorerID;

				// Establecemos icono
				if (CurrentItem.ConsoleIcon == null)
				{
					// The tab shows ConsoleIcon when the item defines one, and otherwise the
					// item's normal icon.
					consolePane.Settings.TabAppearance.Image = GetItemIcon(CurrentItem.Icon,CurrentItem.AlternativeIcon).ToBitmap();
				}
				else
				{
					consolePane.Settings.TabAppearance.Image = GetItemIcon(CurrentItem.ConsoleIcon,CurrentItem.AlternativeIcon).ToBitmap();
				}

				// Establecemos que panel se puede cerrar
				consolePane.Settings.AllowClose = DefaultableBoolean.True;

				FrameForm frame = (FrameForm)this.MdiParent;
				UltraDockManager dockManager = frame.frameFormDockManager;
				dockManager.DockAreas[0].DockAreaPane.Panes.Add(consolePane);
				// The handler is attached to the frame's dock manager each time a console pane is
				// added from here.
				dockManager.AfterPaneButtonClick += new PaneButtonEventHandler(ultraDockManager_AfterPaneButtonClick);
			}

		}

		/// <summary>
		/// Carga un forma para editar los items hijo del item actual
		/// </summary>
		private void AddNewItem(Object sender, ToolClickEventArgs e)
		{
			// The tool's Tag holds the child ResourceLocation set in PopulateContextMenu. A blank
			// instance of that type is loaded to read its attributes.
			Item itemType = (Item) resourceManager.LoadType((ResourceLocation) e.Tool.SharedProps.Tag);
			ItemAttribute attribute = Item.GetItemAttributes(itemType);
			// The edit form named in the attributes is built with the new item and its parent, the
			// current item, as constructor arguments.
			Form editForm = (Form) resourceManager.LoadType(new ResourceLocation(attribute.EditForm), new Object[] {itemType, this.CurrentItem});
			// The form shares this explorer's MDI parent; when that is null, it opens as a
			// top-level window.
			editForm.MdiParent = this.MdiParent;
			editForm.Show();
		}

		/// <summary>
		/// Elimina el item actual
		/// </summary>
		private void DeleteItem(Object sender, ToolClickEventArgs e)
		{
			// Hay que comprobar si el treeview o el grid es el control que tiene el focus
			if (treeView.Focused)
			{
				// With the tree focused, the current item is deleted after confirmation. The
				// confirmation dialog defaults to the second button, No.
				if (MessageBox.Show(	string.Format(LanguageManager.Get(this, "MessageConfirmDelete", "¿Está seguro de que desea eliminar el elemento {0}?"), 
					currentItem.ItemName),
					LanguageManager.Get("Question", "Confirmacion"),
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Warning,
					MessageBoxDefaultButton.Button2) == DialogResult.No) 
					return;
				
				try
				{
					// A failed delete is reported and leaves the item in place.
					currentItem.Delete();
				}
				catch(Exception ex)
				{
					MessageBox.Show(string.Format(LanguageManager.Get(this, "MessageDeleteError", "No ha sido posible borrar el elemento {0}.\r\nDetalles:\r\n{1}"), 
						currentItem.ItemName, ex.Message), 
						LanguageManager.Get("Error", "Error"),
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
				}
			}
			else if (grid.Focused)
			{
				// With the grid focused, every selected row is deleted after one confirmation. If
				// neither control has focus, nothing happens.
				int numRows  = grid.Selected.Rows.Count;
				if( numRows<1 ) return;
				string msgIn = "";
				if( numRows == 1 )
					msgIn += LanguageManager.Get(this, "MessageConfirmDeleteOne", "Ha decidido eliminar 1 elemento.\r\n¿Está seguro que desea eliminarlo?");
				else
					msgIn += string.Format(LanguageManager.Get(this, "MessageConfirmDeleteMulti", "Ha decidido eliminar {0} elementos.\r\n¿Está seguro que desea eliminarlos?"), numRows.ToString());
				if( MessageBox.Show(msgIn,
					LanguageManager.Get("Question", "Confirmacion"),
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Warning,
					MessageBoxDefaultButton.Button2) == DialogResult.No)
					return;
				
				// Cargamos los elementos que se eliminarán de la memoria y lo hacemos para que
				// no se modifique la colección
				ItemCollection itemsToDelete  = new ItemCollection();
				// The items are copied out of the selection first, so the loop works on a list
				// that no deletion can change.
				foreach( UltraGridRow row in grid.Selected.Rows)
				{
					itemsToDelete.Add((Item) row.Tag);
				}
				foreach( Item item in itemsToDelete)
				{
					try
					{
						// Each item is deleted on its own; one failure is reported and the loop
						// continues with the rest.
						item.Delete();
					}
					catch(Exception ex)
					{
						MessageBox.Show(string.Format(LanguageManager.Get(this, "MessageDeleteError", "No ha sido posible borrar el elemento {0}.\r\nDetalles:\r\n{1}"), item.ItemName, ex.Message), 
							LanguageManager.Get("Error", "Error"),
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
					}
				}
			}
		}

		/// <summary>
		/// Atajo a propiedades
		/// </summary>
		private void EditItemProperties(Object sender, ToolClickEventArgs e)
		{
			// Opens the current item's edit form with the item as the only constructor argument,
			// under the same MDI parent.
			ItemAttribute attributes = Item.GetItemAttributes(currentItem);
			Form propertiesForm = (Form) resourceManager.LoadType(new ResourceLocation(attributes.EditForm), new Object[] {currentItem});
			propertiesForm.MdiParent = this.MdiParent;
			propertiesForm.Show();
		}

		/// <summary>
		/// Abre un formulario para editar una lista en forma de tabla
		/// </summary>
		private void EditInGrid(Object sender, ToolClickEventArgs e)
		{
			// The grid form is created with no arguments; the current item only supplies the
			// form's location.
			ItemAttribute attributes = Item.GetItemAttributes(currentItem);
			Form gridForm = (Form) resourceManager.LoadType(new ResourceLocation(attributes.GridForm));
			gridForm.MdiParent = this.MdiParent;
			gridForm.Show();
		}

		/// <summary>
		/// Abre un formulario que nos permite establecer un filtro con los atributos configurados
		/// y los almacena en el propio item siempre y cuando se pulse el botón aceptar
		/// </summary>
		private void FilterItem(Object sender, ToolClickEventArgs e)
		{
			// The filter form is shown modally. Only an OK result refreshes the current item's
			// children.
			ItemAttribute attributes = Item.GetItemAttributes(currentItem);
			Form filterForm = (Form) resourceManager.LoadType(new ResourceLocation(attributes.FilterForm), new Object[] {currentItem});
			if (filterForm.ShowDialog() == DialogResult.OK)
			{
				currentItem.RefreshChildrens();
			}
		}

		/// <summary>
		/// Método GALVONIX declarado y asociado a una acción específica del item
		/// </summary>
		private void ExecuteItemMethod(Object sender, ToolClickEventArgs e)
		{
			// The tool's Tag holds the ItemMethod. The method is run by class and name with the
			// current item as its single argument.
			ItemMethod method = (ItemMethod) e.Tool.SharedProps.Tag;
			resourceManager.Execute(method.MethodClass, method.MethodName, new Object[] {currentItem});
		}
		
		#endregion
		#region IExplorer
		/// <summary>
		/// Implementación del DeleteItem en el IExplorer, ya que otro objeto tambien puede borrar un item
		/// </summary>
		public void DeleteItem(Item item)
		{
			// Called from outside when an item has been deleted. The item's node must exist in
			// this tree, because the key lookup result is used without a check.
			UltraTree tree = this.treeView;
			UltraTreeNode node = tree.GetNodeByKey(item.ItemID.ToString());
			UltraTreeNode parent = node.Parent;
			node.Remove();
			// El historial puede contener el nodo borrado o sus descendientes; se reinicia
			ClearHistory();

			// Si el nodo borrado era el que estabamos visualizado navegamos a su padre para que 
			// se refresquen los datos del grid. Si el padre era el que se está visualizando se navega
			// hacia abajo para refrescar el grid, sino activamos el nodo y hacemos scroll sobre él.
			if (tree.ActiveNode == parent) 
			{
                // If the parent is already active, no activation event will fire, so the grid is
                // refilled directly.
                PopulateGridView(parent);
			}
			else
			{
				// Otherwise the parent is activated. The activation path refills the grid and,
				// because the history was just cleared, records the parent as its first entry.
				tree.ActiveNode = parent;
				parent.BringIntoView(true);
			}
			// The history is still empty only when the parent was already active, so this records
			// it exactly once.
			if (history.Count == 0) UpdateHistory(parent);


		}

		/// <summary>
		/// Implementación del AddNewItem en el IExplorer, ya que cualquier ventana de propiedades que declare
		/// puede añadir nuevos items para refrescar la ventana del explorador
		/// </summary>
		public void AddNewItem(Item parentItem, Item childItem)
		{
			// Adds a node for a newly created child under its parent's node, using the same key
			// and DataKey convention as PopulateTreeViewNode.
			UltraTree tree = this.treeView;
			UltraTreeNode parent = tree.GetNodeByKey(parentItem.ItemID.ToString());

			UltraTreeNode node = new UltraTreeNode();
			node.Text = childItem.ItemName;
			SetTreeNodeIcons(node, childItem);
			node.Key = childItem.ItemID.ToString();
			node.DataKey = childItem;
			// This increases the parent's node count, so a later PopulateTreeViewNode finds it
			// equal to the item's child count and does not rebuild, as long as the item's Children
			// also gained the child.
			parent.Nodes.Add(node);

			// Si no tiene hijos lo expandemos por defecto
			if (childItem.ChildrenTypes.Count == 0) node.Expanded = true;

			// Refrescamos la lista
            PopulateGridView(tree.ActiveNode);
		}


		/// <summary>
		/// Implementación del RefreshItemProperties en el IExplorer, ya que cualquier otra ventana
		/// me puede llamar a refrescar
		/// </summary>
		public void RefreshItemProperties(Item item)
		{
			// Updates an existing node's caption and icons after the item's properties change,
			// then refills the grid for the active node.
			UltraTree tree = this.treeView;
			UltraTreeNode node = tree.GetNodeByKey(item.ItemID.ToString());

			// Cambiamos el centro de la ventana al nuevo elemento
			node.Text = item.ItemName;
			SetTreeNodeIcons(node, item);

			// Refrescamos la lista
            PopulateGridView(tree.ActiveNode);
		}

		/// <summary>
		/// Implementación del RefreshChildrens en el IExplorer, ya que cualquier otra ventana
		/// me puede llamar a refrescar
		/// </summary>
		public void RefreshChildrens(Item item)
		{
			// Clears the node's children and collapses and re-expands it. The expansion raises
			// treeView_BeforeExpand, and PopulateTreeViewNode then rebuilds because the node count
			// 0 differs from any non-zero child count.
			UltraTree tree = this.treeView;
			UltraTreeNode parent = tree.GetNodeByKey(item.ItemID.ToString());

			// Cambiamos el centro de la ventana al nuevo elemento
			parent.Nodes.Clear();
            parent.Expanded = false;
			parent.Expanded = true;

			// Same choice as DeleteItem(Item): refill the grid directly when the node is already
			// active, otherwise activate it and let the activation path refill it.
			if (tree.ActiveNode == parent) 
			{
                PopulateGridView(parent);
			}
			else
			{
				tree.ActiveNode = parent;
				parent.BringIntoView(true);
			}
		}
		#endregion 
		#endregion
	}
}
