/*
 * Implements a base window that shows one DataSet in an editable grid with a menu bar, a toolbar
 * and a status bar, and sends each toolbar click to an overridable action such as loading, saving,
 * deleting, undoing, printing or exporting. Loading calls the method named in LoadMethod on the
 * type named in DataProvider through the resource manager, merges the result into MainDataSet and
 * rebinds the grid. Saving sends GetChanges() to UpdateMethod the same way. A direct-query mode
 * clears the DataSet, adds one blank criteria row per table and, when left, runs a query built
 * from those criteria. On Load the form translates its texts, sets its icon and enables tools from
 * the current principal's permissions unless SetStandaloneMode was called first; the puedeGuardar
 * flag set there also decides whether reloading or closing asks about unsaved changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Printing;
using GALVONIX.Core.Design;
using GALVONIX.Core.Language;
using GALVONIX.Core.DataQuery;
using GALVONIX.Core.Resources;
using GALVONIX.Core.Security;
using GALVONIX.Core.Presentation.Editors;
using GALVONIX.Core.Security.Data;
using System.Data.SqlClient;

namespace GALVONIX.Core.Presentation
{
	/// <summary>
	/// GridForm provee de una funcionalidad básica a una ventana
	/// de tipo Grid.
	/// </summary>
	public class GridForm : System.Windows.Forms.Form
	{

        #region Fields
		/// <summary>
		/// DataSet bound to the grid; every load, save, undo and query-mode step reads or refills
		/// it in place, so it must be set before any toolbar action runs.
		/// </summary>
		private System.Data.DataSet mainDataSet;
		/// <summary>
		/// Kept only for the getter; the setter also pushes the table's name into the grid's
		/// DataMember.
		/// </summary>
		private System.Data.DataTable mainDataTable;
		/// <summary>
		/// Type name handed to resourceManager.Execute together with loadMethod or updateMethod.
		/// </summary>
		private string dataProvider;
		private string loadMethod;
		private string updateMethod;
		private string formIcon;
		/// <summary>
		/// Decides what the ConsultarDatos tool does: load everything, toggle direct-query mode or
		/// call LoadAdvancedQuery.
		/// </summary>
		private QueryType loadQueryType;
		/// <summary>
		/// When null or blank, LoadDirectQuery uses the QueryBuilder overload that takes no data
		/// source.
		/// </summary>
		private string directQueryDataSource;
		/// <summary>
		/// True only after InitializeSecurity grants "Grid Guardar" or in standalone mode; while
		/// false, AllowDropData never prompts and the query-mode code leaves the Guardar tool's
		/// enabled state alone.
		/// </summary>
		private bool puedeGuardar;

		/// <summary>
		/// Raised by UpdateData before anything is committed; a Cancel makes UpdateData return
		/// false.
		/// </summary>
		public event BeforeUpdateDataEventHandler BeforeUpdateData;
		/// <summary>
		/// Raised by the QueryMode setter before entering; a Cancel returns with nothing changed.
		/// </summary>
		public event BeforeEnterQueryModeEventHandler BeforeEnterQueryMode;
		/// <summary>
		/// Raised by the QueryMode setter before leaving, where Cancel is honoured, and by
		/// DisableQueryMode after it has already left, where Cancel is not read.
		/// </summary>
		public event BeforeExitQueryModeEventHandler BeforeExitQueryMode;
		/// <summary>
		/// Raised only after the provider call, purge, AcceptChanges and merge all succeed.
		/// </summary>
		public event AfterUpdateDataEventHandler AfterUpdateData;
		public event AfterEnterQueryModeEventHandler AfterEnterQueryMode;
		public event AfterExitQueryModeEventHandler AfterExitQueryMode;
		/// <summary>
		/// Raised on every mouse move over a row selector while the left button is held, not once
		/// per drag; the form itself starts no drag.
		/// </summary>
		public event RowHeaderDragStartEventHandler RowHeaderDragStart;

		/// <summary>
		/// Location key passed to LanguageManager.Get for the texts this base form owns.
		/// </summary>
		private string localizacion = "GALVONIX.Core.Presentation.GridForm, GALVONIX.Core.Presentation";
		/// <summary>
		/// Used both to call provider methods by name and to load the drag cursor resource.
		/// </summary>
		private GALVONIX.Core.Resources.ResourceManager resourceManager = new GALVONIX.Core.Resources.ResourceManager();
		private GridColor makeUpColor = GridColor.Azul;
		private GridColor makeUpQueryColor = GridColor.Verde;
		/// <summary>
		/// Backing flag for QueryMode; the setter assigns it only after all its work, and
		/// DisableQueryMode clears it directly.
		/// </summary>
		private bool queryMode = false;
		/// <summary>
		/// Records that the left button went down inside the grid, so MouseMove reacts only to
		/// drags that began there.
		/// </summary>
		private bool gridPrincipalLeftMouseDown = false;
		/// <summary>
		/// Read once in GridForm_Load, so it has to be set before the form loads.
		/// </summary>
		private bool standaloneMode = false;
        #endregion Fields

        #region Constructor
		/// <summary>
		/// Constructor por defecto.
		/// </summary>
		public GridForm() : base()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}
        #endregion

        #region Destructor
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on the Dispose() path; the finalizer path passes false
			// and releases nothing here.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion

		#region Component Designer generated code
		/// <summary>
		/// Variable del diseñador necesaria.
		/// </summary>
		private System.ComponentModel.IContainer components;

		protected Panel GridForm_Fill_Panel;
		protected UltraToolbarsManager gridFormToolbarsManager;
		protected Infragistics.Win.UltraWinStatusBar.UltraStatusBar gridFormStatusBar;
		/// <summary>
		/// Target of every toolbar action, of the print document and of the Excel export.
		/// </summary>
		protected UltraGrid gridPrincipal;
		protected Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter;
		protected UltraPrintPreviewDialog ultraPrintPreviewDialog;
		/// <summary>
		/// Wired to gridPrincipal in InitializeComponent and shown through ultraPrintPreviewDialog
		/// by Print.
		/// </summary>
		protected UltraGridPrintDocument ultraGridPrintDocument;
		protected UltraToolbarsDockArea _GridForm_Toolbars_Dock_Area_Left;
		protected UltraToolbarsDockArea _GridForm_Toolbars_Dock_Area_Right;
		protected UltraToolbarsDockArea _GridForm_Toolbars_Dock_Area_Top;
		protected UltraToolbarsDockArea _GridForm_Toolbars_Dock_Area_Bottom;

		/// <summary>
		/// Método necesario para admitir el Diseñador.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearanceGroupByBox = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceGroupByBoxPrompt = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusPanelStatus = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusPanelRowsInfo = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			UltraToolbar toolbarMenuBar = new UltraToolbar("Menu Bar");
			PopupMenuTool popupMenuFicheroMenuBar = new PopupMenuTool("Fichero");
			PopupMenuTool popupMenuEdicionMenuBar = new PopupMenuTool("Edicion");
			PopupMenuTool popupMenuVerMenuBar = new PopupMenuTool("Ver");
			UltraToolbar toolbarVentanaGrid = new UltraToolbar("VentanaGrid");
			ButtonTool buttonConsultarDatosToolbar = new ButtonTool("ConsultarDatos");
			ButtonTool buttonGuardarToolbar = new ButtonTool("Guardar");
			ButtonTool buttonDeshacerCambiosToolbar = new ButtonTool("DeshacerCambios");
			ButtonTool buttonEliminarToolbar = new ButtonTool("Eliminar");
			ButtonTool buttonImprimirToolbar = new ButtonTool("Imprimir");
			ButtonTool buttonExportarExcelToolbar = new ButtonTool("ExportarExcel");
			PopupMenuTool popupMenuFichero = new PopupMenuTool("Fichero");
			ButtonTool buttonConsultarDatosFichero = new ButtonTool("ConsultarDatos");
			ButtonTool buttonGuardarFichero = new ButtonTool("Guardar");
			ButtonTool buttonImprimirFichero = new ButtonTool("Imprimir");
			ButtonTool buttonExportarExcelFichero = new ButtonTool("ExportarExcel");
			PopupMenuTool popupMenuEdicion = new PopupMenuTool("Edicion");
			ButtonTool buttonDeshacerCambiosEdicion = new ButtonTool("DeshacerCambios");
			ButtonTool buttonRestablecerRegistroEdicion = new ButtonTool("RestablecerRegistro");
			ButtonTool buttonEliminarEdicion = new ButtonTool("Eliminar");
			ButtonTool buttonConsultarDatos = new ButtonTool("ConsultarDatos");
			Infragistics.Win.Appearance appearanceConsultarDatos = new Infragistics.Win.Appearance();
			ButtonTool buttonGuardar = new ButtonTool("Guardar");
			Infragistics.Win.Appearance appearanceGuardar = new Infragistics.Win.Appearance();
			ButtonTool buttonImprimir = new ButtonTool("Imprimir");
			Infragistics.Win.Appearance appearanceImprimir = new Infragistics.Win.Appearance();
			ButtonTool buttonExportarExcel = new ButtonTool("ExportarExcel");
			Infragistics.Win.Appearance appearanceExportarExcel = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridForm));
			ButtonTool buttonDeshacerCambios = new ButtonTool("DeshacerCambios");
			Infragistics.Win.Appearance appearanceDeshacerCambios = new Infragistics.Win.Appearance();
			ButtonTool buttonRestablecerRegistro = new ButtonTool("RestablecerRegistro");
			Infragistics.Win.Appearance appearanceRestablecerRegistro = new Infragistics.Win.Appearance();
			ButtonTool buttonEliminar = new ButtonTool("Eliminar");
			Infragistics.Win.Appearance appearanceEliminar = new Infragistics.Win.Appearance();
			PopupMenuTool popupMenuVer = new PopupMenuTool("Ver");
			ButtonTool buttonCambiarVistaVer = new ButtonTool("CambiarVista");
			StateButtonTool stateButtonFiltroVer = new StateButtonTool("Filtro", "");
			StateButtonTool stateButtonAcumuladosVer = new StateButtonTool("Acumulados", "");
			StateButtonTool stateButtonAgrupamientoVer = new StateButtonTool("Agrupamiento", "");
			ButtonTool buttonCambiarVista = new ButtonTool("CambiarVista");
			Infragistics.Win.Appearance appearanceCambiarVista = new Infragistics.Win.Appearance();
			StateButtonTool stateButtonFiltro = new StateButtonTool("Filtro", "");
			StateButtonTool stateButtonAcumulados = new StateButtonTool("Acumulados", "");
			StateButtonTool stateButtonAgrupamiento = new StateButtonTool("Agrupamiento", "");
			this.GridForm_Fill_Panel = new System.Windows.Forms.Panel();
			this.gridPrincipal = new UltraGrid();
			this.gridFormStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this._GridForm_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
			this.gridFormToolbarsManager = new UltraToolbarsManager(this.components);
			this._GridForm_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
			this._GridForm_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
			this._GridForm_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
			this.ultraGridExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
			this.ultraPrintPreviewDialog = new UltraPrintPreviewDialog(this.components);
			this.ultraGridPrintDocument = new UltraGridPrintDocument(this.components);
			this.GridForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
			this.SuspendLayout();
			// 
			// GridForm_Fill_Panel
			// 
			this.GridForm_Fill_Panel.Controls.Add(this.gridPrincipal);
			this.GridForm_Fill_Panel.Controls.Add(this.gridFormStatusBar);
			this.GridForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.GridForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridForm_Fill_Panel.Location = new System.Drawing.Point(0, 79);
			this.GridForm_Fill_Panel.Name = "GridForm_Fill_Panel";
			this.GridForm_Fill_Panel.Size = new System.Drawing.Size(376, 214);
			this.GridForm_Fill_Panel.TabIndex = 0;
			// 
			// gridPrincipal
			// 
			this.gridPrincipal.Cursor = System.Windows.Forms.Cursors.Default;
			appearanceGroupByBox.BackColor = System.Drawing.Color.AliceBlue;
			appearanceGroupByBox.BackColor2 = System.Drawing.Color.LightSteelBlue;
			appearanceGroupByBox.BackGradientStyle = GradientStyle.Vertical;
			this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearanceGroupByBox;
			appearanceGroupByBoxPrompt.BackColor = System.Drawing.Color.Transparent;
			appearanceGroupByBoxPrompt.ForeColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearanceGroupByBoxPrompt;
			this.gridPrincipal.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnTopWithTabRepeat;
			this.gridPrincipal.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
			this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
			this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
			this.gridPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridPrincipal.Location = new System.Drawing.Point(0, 0);
			this.gridPrincipal.Name = "gridPrincipal";
			this.gridPrincipal.Size = new System.Drawing.Size(376, 190);
			this.gridPrincipal.TabIndex = 1;
			this.gridPrincipal.AfterRowInsert += new RowEventHandler(this.gridPrincipal_AfterRowInsert);
			this.gridPrincipal.BeforeColumnChooserDisplayed += new BeforeColumnChooserDisplayedEventHandler(this.gridPrincipal_BeforeColumnChooserDisplayed);
			this.gridPrincipal.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.gridPrincipal_GiveFeedback);
			this.gridPrincipal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridPrincipal_MouseDown);
			this.gridPrincipal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridPrincipal_MouseMove);
			this.gridPrincipal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridPrincipal_MouseUp);
			// 
			// gridFormStatusBar
			// 
			this.gridFormStatusBar.Location = new System.Drawing.Point(0, 190);
			this.gridFormStatusBar.Name = "gridFormStatusBar";
			statusPanelStatus.Key = "Status";
			statusPanelStatus.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			statusPanelStatus.Text = "Preparado.";
			statusPanelStatus.WrapText = DefaultableBoolean.True;
			statusPanelRowsInfo.Key = "RowsInfo";
			statusPanelRowsInfo.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
			statusPanelRowsInfo.Text = "Ningún registro";
			this.gridFormStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
				statusPanelStatus,
				statusPanelRowsInfo});
			this.gridFormStatusBar.Size = new System.Drawing.Size(376, 24);
			this.gridFormStatusBar.TabIndex = 0;
			this.gridFormStatusBar.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
			// 
			// _GridForm_Toolbars_Dock_Area_Left
			// 
			this._GridForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._GridForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this._GridForm_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
			this._GridForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 79);
			this._GridForm_Toolbars_Dock_Area_Left.Name = "_GridForm_Toolbars_Dock_Area_Left";
			this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 214);
			this._GridForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.gridFormToolbarsManager;
			// 
			// gridFormToolbarsManager
			// 
			this.gridFormToolbarsManager.DesignerFlags = 1;
			this.gridFormToolbarsManager.DockWithinContainer = this;
			this.gridFormToolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.gridFormToolbarsManager.ShowFullMenusDelay = 500;
			this.gridFormToolbarsManager.Style = ToolbarStyle.Office2007;
			toolbarMenuBar.DockedColumn = 0;
			toolbarMenuBar.DockedRow = 0;
			toolbarMenuBar.IsMainMenuBar = true;
			toolbarMenuBar.NonInheritedTools.AddRange(new ToolBase[] {
				popupMenuFicheroMenuBar,
				popupMenuEdicionMenuBar,
				popupMenuVerMenuBar});
			toolbarMenuBar.Text = "Menu Bar";
			toolbarVentanaGrid.DockedColumn = 0;
			toolbarVentanaGrid.DockedRow = 1;
			buttonDeshacerCambiosToolbar.InstanceProps.IsFirstInGroup = true;
			buttonImprimirToolbar.InstanceProps.IsFirstInGroup = true;
			toolbarVentanaGrid.NonInheritedTools.AddRange(new ToolBase[] {
				buttonConsultarDatosToolbar,
				buttonGuardarToolbar,
				buttonDeshacerCambiosToolbar,
				buttonEliminarToolbar,
				buttonImprimirToolbar,
				buttonExportarExcelToolbar});
			toolbarVentanaGrid.Text = "Ventana Grid";
			this.gridFormToolbarsManager.Toolbars.AddRange(new UltraToolbar[] {
				toolbarMenuBar,
				toolbarVentanaGrid});
			popupMenuFichero.SharedPropsInternal.Caption = "&Fichero";
			popupMenuFichero.SharedPropsInternal.MergeOrder = 1;
			buttonGuardarFichero.InstanceProps.IsFirstInGroup = true;
			buttonImprimirFichero.InstanceProps.IsFirstInGroup = true;
			popupMenuFichero.Tools.AddRange(new ToolBase[] {
				buttonConsultarDatosFichero,
				buttonGuardarFichero,
				buttonImprimirFichero,
				buttonExportarExcelFichero});
			popupMenuEdicion.SharedPropsInternal.Caption = "&Edición";
			popupMenuEdicion.SharedPropsInternal.MergeOrder = 2;
			buttonEliminarEdicion.InstanceProps.IsFirstInGroup = true;
			popupMenuEdicion.Tools.AddRange(new ToolBase[] {
				buttonDeshacerCambiosEdicion,
				buttonRestablecerRegistroEdicion,
				buttonEliminarEdicion});
			appearanceConsultarDatos.Image = Properties.Resources.Open16;
			buttonConsultarDatos.SharedPropsInternal.AppearancesSmall.Appearance = appearanceConsultarDatos;
			buttonConsultarDatos.SharedPropsInternal.Caption = "&Consultar Datos";
			buttonConsultarDatos.SharedPropsInternal.MergeOrder = 2;
			buttonConsultarDatos.SharedPropsInternal.ToolTipText = "Realiza una consulta de datos en la base de datos";
			appearanceGuardar.Image = Properties.Resources.Save16;
			buttonGuardar.SharedPropsInternal.AppearancesSmall.Appearance = appearanceGuardar;
			buttonGuardar.SharedPropsInternal.Caption = "&Guardar";
			buttonGuardar.SharedPropsInternal.MergeOrder = 3;
			buttonGuardar.SharedPropsInternal.ToolTipText = "Guarda los cambios pendientes en la base de datos";
			appearanceImprimir.Image = Properties.Resources.Print16;
			buttonImprimir.SharedPropsInternal.AppearancesSmall.Appearance = appearanceImprimir;
			buttonImprimir.SharedPropsInternal.Caption = "&Imprimir...";
			buttonImprimir.SharedPropsInternal.MergeOrder = 20;
			buttonImprimir.SharedPropsInternal.ToolTipText = "Imprime los datos";
			appearanceExportarExcel.Image = resources.GetObject("appearance6.Image");
			buttonExportarExcel.SharedPropsInternal.AppearancesSmall.Appearance = appearanceExportarExcel;
			buttonExportarExcel.SharedPropsInternal.Caption = "&Exportar a Excel...";
			buttonExportarExcel.SharedPropsInternal.MergeOrder = 21;
			buttonExportarExcel.SharedPropsInternal.ToolTipText = "Exporta los datos a un fichero Excel";
			appearanceDeshacerCambios.Image = Properties.Resources.EditUndoAll16;
			buttonDeshacerCambios.SharedPropsInternal.AppearancesSmall.Appearance = appearanceDeshacerCambios;
			buttonDeshacerCambios.SharedPropsInternal.Caption = "&Deshacer cambios";
			buttonDeshacerCambios.SharedPropsInternal.MergeOrder = 10;
			buttonDeshacerCambios.SharedPropsInternal.ToolTipText = "Deshace todos los cambios pendientes";
			appearanceRestablecerRegistro.Image = Properties.Resources.EditUndo16;
			buttonRestablecerRegistro.SharedPropsInternal.AppearancesSmall.Appearance = appearanceRestablecerRegistro;
			buttonRestablecerRegistro.SharedPropsInternal.Caption = "Restablecer registro";
			buttonRestablecerRegistro.SharedPropsInternal.MergeOrder = 11;
			buttonRestablecerRegistro.SharedPropsInternal.ToolTipText = "Deshace los cambios en el registro seleccionado";
			appearanceEliminar.Image = Properties.Resources.Delete16;
			buttonEliminar.SharedPropsInternal.AppearancesSmall.Appearance = appearanceEliminar;
			buttonEliminar.SharedPropsInternal.Caption = "&Eliminar...";
			buttonEliminar.SharedPropsInternal.MergeOrder = 12;
			buttonEliminar.SharedPropsInternal.ToolTipText = "Borra los registros seleccionados";
			popupMenuVer.SharedPropsInternal.Caption = "&Ver";
			popupMenuVer.SharedPropsInternal.MergeOrder = 3;
			stateButtonFiltroVer.InstanceProps.IsFirstInGroup = true;
			stateButtonFiltroVer.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonAcumuladosVer.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonAgrupamientoVer.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			popupMenuVer.Tools.AddRange(new ToolBase[] {
				buttonCambiarVistaVer,
				stateButtonFiltroVer,
				stateButtonAcumuladosVer,
				stateButtonAgrupamientoVer});
			appearanceCambiarVista.Image = Properties.Resources.CambiarVista16;
			buttonCambiarVista.SharedPropsInternal.AppearancesSmall.Appearance = appearanceCambiarVista;
			buttonCambiarVista.SharedPropsInternal.Caption = "Cambiar Vista";
			buttonCambiarVista.SharedPropsInternal.ToolTipText = "Cambia el modo de vista de la banda seleccionada entre ficha o rejilla";
			stateButtonFiltro.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonFiltro.SharedPropsInternal.Caption = "Filtro";
			stateButtonAcumulados.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonAcumulados.SharedPropsInternal.Caption = "Acumulados";
			stateButtonAgrupamiento.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			stateButtonAgrupamiento.SharedPropsInternal.Caption = "Agrupamiento";
			this.gridFormToolbarsManager.Tools.AddRange(new ToolBase[] {
				popupMenuFichero,
				popupMenuEdicion,
				buttonConsultarDatos,
				buttonGuardar,
				buttonImprimir,
				buttonExportarExcel,
				buttonDeshacerCambios,
				buttonRestablecerRegistro,
				buttonEliminar,
				popupMenuVer,
				buttonCambiarVista,
				stateButtonFiltro,
				stateButtonAcumulados,
				stateButtonAgrupamiento});
			this.gridFormToolbarsManager.ToolClick += new ToolClickEventHandler(this.gridFormToolbarsManager_ToolClick);
			// 
			// _GridForm_Toolbars_Dock_Area_Right
			// 
			this._GridForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._GridForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this._GridForm_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
			this._GridForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(376, 79);
			this._GridForm_Toolbars_Dock_Area_Right.Name = "_GridForm_Toolbars_Dock_Area_Right";
			this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 214);
			this._GridForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.gridFormToolbarsManager;
			// 
			// _GridForm_Toolbars_Dock_Area_Top
			// 
			this._GridForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._GridForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this._GridForm_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
			this._GridForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._GridForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._GridForm_Toolbars_Dock_Area_Top.Name = "_GridForm_Toolbars_Dock_Area_Top";
			this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(376, 79);
			this._GridForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.gridFormToolbarsManager;
			// 
			// _GridForm_Toolbars_Dock_Area_Bottom
			// 
			this._GridForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._GridForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this._GridForm_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
			this._GridForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 293);
			this._GridForm_Toolbars_Dock_Area_Bottom.Name = "_GridForm_Toolbars_Dock_Area_Bottom";
			this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(376, 0);
			this._GridForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.gridFormToolbarsManager;
			// 
			// ultraPrintPreviewDialog
			// 
			this.ultraPrintPreviewDialog.Document = this.ultraGridPrintDocument;
			this.ultraPrintPreviewDialog.Name = "ultraPrintPreviewDialog";
			this.ultraPrintPreviewDialog.Style = ToolbarStyle.Office2007;
			// 
			// ultraGridPrintDocument
			// 
			this.ultraGridPrintDocument.Grid = this.gridPrincipal;
			// 
			// GridForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(376, 293);
			this.Controls.Add(this.GridForm_Fill_Panel);
			this.Controls.Add(this._GridForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._GridForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._GridForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._GridForm_Toolbars_Dock_Area_Top);
			this.Name = "GridForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "GridForm";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.GridForm_Closing);
			this.Load += new System.EventHandler(this.GridForm_Load);
			this.GridForm_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
			this.ResumeLayout(false);
		}

        /// <summary>
        /// Setting this binds the grid to the whole DataSet; set it before MainDataTable so the
        /// DataMember names a table of the bound set.
        /// </summary>
        [Description("El DataSet que deseamos editar.")]
		[Category("Data")]
		public System.Data.DataSet MainDataSet 
		{
			get 
			{
				return mainDataSet;
			}
			set 
			{
				mainDataSet = value;
				gridPrincipal.DataSource = mainDataSet;
			}
		}

        [Description("La DataTable del DataSet que deseamos editar.")]
		[Category("Data")]
		public System.Data.DataTable MainDataTable 
		{
			get 
			{
				return mainDataTable;
			}
			set 
			{
				mainDataTable = value;
				// DataTable.ToString() gives the TableName when no DisplayExpression is set, so
				// the grid shows that table; a null value throws here.
				gridPrincipal.DataMember = mainDataTable.ToString();
			}
		}

		/// <summary>
		/// Type name picked at design time; LoadAllData and UpdateData pass it unchanged to
		/// resourceManager.Execute.
		/// </summary>
		[Editor(typeof(TypeSelectorEditor) , typeof(System.Drawing.Design.UITypeEditor))]
		[BaseType(typeof(object), TypeCategories.AllClasses)]
		[Description("El tipo que actúa como proveedor de datos para la ventana Grid.")]
		[Category("Data")]
        public string DataProvider 
		{
			get 
			{
				return dataProvider;
			}
			set 
			{
				dataProvider = value;
			}
		}

		/// <summary>
		/// Called with no arguments; LoadAllData casts its result to DataSet.
		/// </summary>
		[Editor(typeof(MethodSelectorEditor) , typeof(System.Drawing.Design.UITypeEditor))]
		[BaseMethod("DataProvider", MethodCategories.AllQueryMethods)]
		[Description("El método utilizado para recuperar datos.")]
		[Category("Data")]
        public string LoadMethod 
		{
			get 
			{
				return loadMethod;
			}
			set 
			{
				loadMethod = value;
			}
		}

		/// <summary>
		/// Called with one argument, the DataSet of pending changes; whatever the method leaves in
		/// that DataSet is merged back after the save.
		/// </summary>
		[Editor(typeof(MethodSelectorEditor) , typeof(System.Drawing.Design.UITypeEditor))]
		[BaseMethod("DataProvider", MethodCategories.AllSaveMethods)]
		[Description("El método utilizado para actualizar los datos.")]
		[Category("Data")]
        public string UpdateMethod 
		{
			get 
			{
				return updateMethod;
			}
			set 
			{
				updateMethod = value;
			}
		}

		[Description("El estilo de color que queremos aplicar al grid.")]
		[Category("Data")]
		[DefaultValue(GridColor.Azul)]
		public GridColor MakeUpColor 
		{
			get 
			{
				return makeUpColor;
			}
			set 
			{
				makeUpColor = value;
				// Applied immediately; leaving query mode and DisableQueryMode reapply it.
				GridPainter.GridMakeUp(gridPrincipal, makeUpColor);
			}
		}

		[Description("El estilo de color que queremos aplicar al grid en modo consulta.")]
		[Category("Data")]
		[DefaultValue(GridColor.Verde)]
		public GridColor MakeUpQueryColor 
		{
			get 
			{
				return makeUpQueryColor;
			}
			set 
			{
				// Only stored; applied when entering query mode.
				makeUpQueryColor = value;
			}
		}

		/// <summary>
		/// Resource key for the window icon on Load and for the copy-drag cursor; null or empty
		/// turns both off.
		/// </summary>
		[Description("Clave del icono que queremos asociar a la ventana.")]
		[Category("Data")]
        public string FormIcon 
		{
			get 
			{
				return formIcon;
			}
			set 
			{
				formIcon = value;
			}
		}

		/// <summary>
		/// Read on each ConsultarDatos click, so changing it later takes effect on the next click.
		/// </summary>
		[Description("El tipo de query que permitimos en el grid.")]
		[Category("Data")]
		[DefaultValue(QueryType.AllData)]
		public QueryType LoadQueryType 
		{
			get 
			{
				return loadQueryType;
			}
			set 
			{
				loadQueryType = value;
			}
		}

		[Description("Origen de datos utilizado para ejecutar el DirectQuery. Si no se especifica ninguno se utilizará el establecido por defecto.")]
		[Category("Data")]
        [DefaultValue("")]
		public string DirectQueryDataSource 
		{
			get 
			{
				return directQueryDataSource;
			}
			set 
			{
				directQueryDataSource = value;
			}
		}

		/// <summary>
		/// True raises BeforeEnterQueryMode, empties the DataSet, turns constraints off and adds
		/// blank criteria rows; false raises BeforeExitQueryMode, runs LoadDirectQuery on those
		/// criteria and restores normal colours. A Cancel from either Before event returns before
		/// anything changes.
		/// </summary>
		public bool QueryMode 
		{
			get 
			{
				return queryMode;
			}
			set 
			{
				if (queryMode == value) 
				{
					// The message does not stop the setter: the sequence still runs, so for
					// example a second true appends the query label to the title a second time.
					MessageBox.Show(String.Format(LanguageManager.Get(localizacion,"MessageQueryModeSameState","El estado de query mode ya es {0}."), queryMode.ToString()) , 
						LanguageManager.Get("Information","Aviso"), 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Asterisk);
				}

				// The same localized label is appended on enter and removed by Replace on exit, so
				// both calls must yield identical text.
				string labelQueryMode = LanguageManager.Get(localizacion,"LabelQueryMode"," [Modo Consulta]");

				if (value == true) 
				{
					// Evento antes de entrar en modo query
					BeforeEnterQueryModeEventArgs beforeEnterQueryMode;
					beforeEnterQueryMode = new BeforeEnterQueryModeEventArgs(mainDataSet);
					if (BeforeEnterQueryMode != null) 
					{
						BeforeEnterQueryMode(this, beforeEnterQueryMode);
						if (beforeEnterQueryMode.Cancel == true) 
							return;
					}

					// Ponemos el título en cabecera para señalar el modo activo
					this.Text += labelQueryMode;

					// Borramos los datos del dataset
					mainDataSet.Clear();
					// Constraints are off so that rows of all-DBNull criteria can be added without
					// key or non-null checks failing; LoadDirectQuery turns them back on after
					// clearing.
					mainDataSet.EnforceConstraints = false;

					// Generamos las filas del query
					GenerateQueryRows();

					// Información al usuario
					ShowStatus(LanguageManager.Get(localizacion,"StatusQueryModeEnabled","Modo de consulta activo."));
					// Switches to the query colour scheme so criteria rows look different from
					// data.
					GridPainter.GridMakeUp(gridPrincipal, makeUpQueryColor);
					
					// Evento después de entrar en modo query
					AfterEnterQueryModeEventArgs afterEnterQueryMode;
					// Handlers receive mainDataSet with the criteria rows already in it.
					afterEnterQueryMode = new AfterEnterQueryModeEventArgs(mainDataSet);
					if (AfterEnterQueryMode!=null) 
					{
						AfterEnterQueryMode(this, afterEnterQueryMode);
					}
				} 
				else 
				{
					// Evento antes de salir del modo query
					BeforeExitQueryModeEventArgs beforeExitQueryMode;
					beforeExitQueryMode = new BeforeExitQueryModeEventArgs(mainDataSet);
					if (BeforeExitQueryMode != null) 
					{
						BeforeExitQueryMode(this, beforeExitQueryMode);
						if (beforeExitQueryMode.Cancel == true) 
							return;
					}

					// Realizamos la consulta
					LoadDirectQuery();

					// Quitamos el título en cabecera para señalar el modo activo
					this.Text = this.Text.Replace(labelQueryMode,"");

					// Información al usuario
					GridPainter.GridMakeUp(gridPrincipal, makeUpColor);

					// Evento después de salir del modo query
					AfterExitQueryModeEventArgs afterExitQueryMode;
					afterExitQueryMode = new AfterExitQueryModeEventArgs(mainDataSet);
					if (AfterExitQueryMode != null) 
					{
						AfterExitQueryMode(this, afterExitQueryMode);
					}
				}

				// Only a user allowed to save has Guardar toggled: disabled while in query mode,
				// enabled again on leaving.
				if (puedeGuardar == true)
				{
					// Activamos o desactivamos la opción guardar
					gridFormToolbarsManager.Tools["Guardar"].SharedProps.Enabled = !value;
				}

				// Assigned last, so while LoadDirectQuery runs on the way out queryMode is still
				// true, which its failure branch relies on.
				queryMode = value;
			}
		}

		/// <summary>
		/// Exposes the grid's display layout to code in the same assembly.
		/// </summary>
		internal UltraGridLayout GridLayout 
		{
			get 
			{
				return gridPrincipal.DisplayLayout;
			}
		}

        #endregion Component Designer generated code

        #region Events

        #region GridForm
		/// <summary>
		/// Does nothing in the designer. Runs translation, icon, state-button sync and security in
		/// that order; standalone mode skips translation and security and simply allows saving.
		/// </summary>
		private void GridForm_Load(object sender, System.EventArgs e)
		{
            if (!this.DesignMode)
            {
                if (standaloneMode == false)
                {
                    // Traducción de literales
                    Translate();
                }

                if (FormIcon != null && FormIcon.Length > 0)
                {
                    this.Icon = IconManager.GetSmallIcon(FormIcon);
                }

                // Matches the Filtro, Acumulados and Agrupamiento check marks to the grid settings
                // made in the designer or by Translate's caller.
                InitializeToolbarStateButtons();

                if (standaloneMode == false)
                {
                    // Inicializamos la seguridad
                    InitializeSecurity();
                }
                else
                {
                    // Without this, a standalone form would never prompt about unsaved changes nor
                    // toggle Guardar in query mode.
                    puedeGuardar = true;
                }
            }
		}
		#endregion GridForm


		#region Toolbar

        #region gridFormToolbarsManager
        /// <summary>
        /// Maps each tool key to an overridable method; keys not listed fall through without
        /// action.
        /// </summary>
        private void gridFormToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch(e.Tool.Key) 
			{
				case "ConsultarDatos":
					// Before any reload, pending edits are offered for saving; Cancel or a failed
					// save stops the query here.
					if (!AllowDropData())
						return;
					if (LoadQueryType == QueryType.AllData) 
					{
						LoadAllData();
					} 
					else if (LoadQueryType == QueryType.DirectQuery) 
					{
						// Acts as a toggle: the first click enters query mode with blank criteria
						// rows, the next runs the query and leaves it.
						QueryMode = !QueryMode;
					} 
					else if (LoadQueryType == QueryType.AdvancedQuery) 
					{
						LoadAdvancedQuery();
					} 
					else 
					{
						MessageBox.Show(LanguageManager.Get(localizacion,"MessageQueryTypeNotFound","No se ha establecido el tipo de query para esta ventana.") , 
							LanguageManager.Get("Information","Aviso"), 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Asterisk);
					}
					break;

				case "Guardar":
					UpdateData();
					break;

				case "Eliminar":
					DeleteSelectedRows();
					break;

				case "DeshacerCambios":
					UndoChanges();
					break;

				case "ExportarExcel":
					ExportToExcel();
					break;

				case "Imprimir":
					Print();
					break;

				// Acceso a las Datas para depurar el contenido del datasetSource
				case "DataSetSchema":
					DataSetViewerForm.ShowData(mainDataSet);
					break;

				case "CambiarVista":
					ChangeView();
					break;

				// Each view toggle reads its state button's Checked value to choose between
				// turning the feature on or off.
				case "Filtro":
					ChangeViewFilter(); 
					break;

				case "Acumulados":
					ChangeViewSummaries();
					break;

				case "Agrupamiento":
					ChangeViewGroupBy();
					break;
			}
		}
        #endregion gridFormToolbarsManager
		#endregion Toolbar

		#region Grid

        #region gridPrincipal
		/// <summary>
		/// In query mode every cell of a newly added row is set to DBNull so no default values end
		/// up as criteria.
		/// </summary>
		private void gridPrincipal_AfterRowInsert(object sender, RowEventArgs e)
		{
			if (queryMode == true) 
			{
				foreach(UltraGridCell cell in e.Row.Cells) 
				{
					cell.Value = DBNull.Value;
				}
			}
		}

		private void gridPrincipal_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				gridPrincipalLeftMouseDown = true;
			}
		}
        

		private void gridPrincipal_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				gridPrincipalLeftMouseDown = false;
			}
		}

		private void gridPrincipal_MouseMove(object sender, MouseEventArgs e)
		{ 
			if (e.Button == MouseButtons.Left)
			{
				if (gridPrincipalLeftMouseDown == true)
				{
					Point point = new Point(e.X, e.Y);
					// Hit-tests the grid's UI element tree at the mouse point; the event fires
					// only when that element is a row selector.
					UIElement mouseTool = gridPrincipal.DisplayLayout.UIElement.ElementFromPoint(point);
				
					// Sólo si arrastramos desde el RowHeader de la fila:
					if (!(mouseTool is RowSelectorUIElement))
					{
						return;
					}

					if (RowHeaderDragStart != null)
					{
						// Raised on each qualifying move, so handlers may be called many times
						// during one drag.
						RowHeaderDragStart(this, new EventArgs());
					}
				}
			}
		}
        
		/// <summary>
		/// During a drag whose effect includes Copy, replaces the cursor with one built from the
		/// FormIcon resource; if loading or building it throws, default cursors are used again.
		/// </summary>
		private void gridPrincipal_GiveFeedback(object sender, GiveFeedbackEventArgs e)
		{
			if ((e.Effect & DragDropEffects.Copy) == DragDropEffects.Copy) 
			{
				if (FormIcon != null && FormIcon.Length > 0) 
				{
					try 
					{
						e.UseDefaultCursors = false;
						Cursor.Current = new Cursor(resourceManager.LoadResource(FormIcon));
					} 
					catch (Exception) 
					{
						e.UseDefaultCursors = true;
					}
				}
			}
		}

        private void gridPrincipal_BeforeColumnChooserDisplayed(object sender, Infragistics.Win.UltraWinGrid.BeforeColumnChooserDisplayedEventArgs e)
        {
            // Lists columns in the chooser in the same order as the grid.
            e.Dialog.ColumnChooserControl.ColumnDisplayOrder = Infragistics.Win.UltraWinGrid.ColumnDisplayOrder.SameAsGrid;
        }
        #endregion gridPrincipal
		#endregion Grid

        #region Form
		/// <summary>
		/// Closing is cancelled when the user picks Cancel at the unsaved-changes prompt or chooses
		/// to save and the save does not succeed.
		/// </summary>
		private void GridForm_Closing(object sender, CancelEventArgs e)
		{
			if (AllowDropData() == false) 
			{
				e.Cancel = true;
			}
		}
		#endregion Form

		#endregion Events

        #region Methods

		/// <summary>
		/// Must run before the form loads, for example from a derived constructor, because
		/// GridForm_Load reads the flag once.
		/// </summary>
		protected void SetStandaloneMode()
		{
			standaloneMode = true;
		}

         
		/// <summary>
		/// Every action reports its outcome through this panel.
		/// </summary>
		protected void ShowStatus(string message)
		{
			gridFormStatusBar.Panels["status"].Text = message;
		}

		/// <summary>
		/// Counts the grid's top-level rows and picks the singular label only for exactly one: 1
		/// gives "1 registro.", while 0 or 5 give the plural form.
		/// </summary>
		protected void ShowRowsInfo() 
		{
			string registrosLabel = LanguageManager.Get(localizacion,"StatusLoadedRows"," registros.");
			int rows = gridPrincipal.Rows.Count;
			if (rows == 1) registrosLabel = LanguageManager.Get(localizacion,"StatusLoadedRow"," registro.");
			gridFormStatusBar.Panels["RowsInfo"].Text = rows.ToString() + registrosLabel;
		}

		/// <summary>
		/// Ejecuta la consulta y merge de los datos con el dataset.
        /// Este método se ejecuta por defecto al pulsar sobre el botón Consultar de la toolbar
		/// </summary>
		public virtual void LoadAllData() 
		{
			// Wait cursor for the duration; the finally block restores it on every path.
			Cursor.Current = Cursors.WaitCursor;

			// Borramos los datos del dataset temporal
			DataSet tempDataSet = mainDataSet.Clone();

			try 
			{
				// The provider is called with no arguments; a non-DataSet result throws
				// InvalidCastException and reaches the error box before mainDataSet is cleared, so
				// existing rows stay.
				tempDataSet = (DataSet) resourceManager.Execute(DataProvider, LoadMethod, null);
				// Clearing first makes the result replace the rows instead of being matched by key
				// and added; merging into the same object keeps the grid's binding valid.
				mainDataSet.Clear();
				mainDataSet.Merge(tempDataSet);
				// Rebinds so the grid rebuilds its rows from the refilled DataSet.
				gridPrincipal.DataBind();
				ShowStatus(LanguageManager.Get(localizacion,"StatusQueryDone","Se ha efectuado la consulta con éxito."));
				ShowRowsInfo();
			} 
			catch (Exception ex) 
			{
				MessageBox.Show(ex.Message, 
					LanguageManager.Get(localizacion,"MessageErrorLoadingData","Error al cargar datos.") , 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}
			finally 
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Ejecuta la consulta directa y merge de los datos con el dataset.
        /// Este método se ejecuta por defecto al pulsar sobre el botón Consultar de la toolbar
		/// </summary>
		public virtual void LoadDirectQuery()
		{
			// Expects to be called while the criteria rows are in mainDataSet, as the QueryMode
			// setter does on leaving.
			Cursor.Current = Cursors.WaitCursor;

			// Actualizamos los cambios de la rejilla hacia el dataset (si no lo hacemos no cogerá los criterios del query)
			gridPrincipal.UpdateData();

			// QueryBuilder sólo consulta por la tabla principal del dataset
			QueryBuilder queryBuilder = new QueryBuilder(mainDataSet);
            // Results are fetched into a separate set so a failed query leaves mainDataSet as it
            // was until the catch block.
            DataSet tempDataSet = mainDataSet.Clone();
			try
            {
                // A null, empty or all-space data source selects the overload that uses the
                // default source.
                if (directQueryDataSource == null || directQueryDataSource.Trim().Length < 1)
                    tempDataSet = queryBuilder.FillDataSet(mainDataSet);
                else
                    tempDataSet = queryBuilder.FillDataSet(directQueryDataSource, mainDataSet);

                // Removes the criteria rows before the results arrive.
                mainDataSet.Clear();
                // Constraints are restored while the set is empty, before the results are merged
                // in.
                mainDataSet.EnforceConstraints = true;
                mainDataSet.Merge(tempDataSet);
                gridPrincipal.DataBind();

                ShowStatus(LanguageManager.Get(localizacion, "StatusQueryDone", "Se ha efectuado la consulta con éxito."));
                ShowRowsInfo();
            }
			catch (Exception ex) 
			{
				MessageBox.Show(ex.Message, 
					LanguageManager.Get(localizacion,"MessageErrorLoadingData","Error al cargar datos.") , 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
				// After an error the status goes back to the ready text rather than the query
				// result.
				ShowStatus(LanguageManager.Get("Ready","Preparado."));
				// The QueryMode setter still leaves query mode after a failure, so the criteria
				// rows are removed and constraints are turned back on.
				if (queryMode == true)
				{
					mainDataSet.Clear();
					mainDataSet.EnforceConstraints = true;
				}
			}
			finally 
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
        /// Ejecuta el advancedQuery
        /// Este método debe ser sobreescrito si queremos utilizarlo
		/// Este método se ejecuta por defecto al pulsar sobre el botón Consultar de la toolbar
		/// </summary>
		public virtual void LoadAdvancedQuery() 
		{
		}

		/// <summary>
		/// Actualiza los cambios en el dataset hacia la fuente de datos. Si todo ha ido bien hace
		/// AcceptChanges para limpiar los cambios pendientes y hace un Merge de los valores 
		/// recuperados por el UpdateMethod con los del dataset.
		/// </summary>
		public virtual bool UpdateData() 
		{
			// Save pipeline: Before event, commit grid edit, clear old errors, send changes to the
			// provider, drop Added rows, AcceptChanges, merge the provider's copy back, After
			// event.
			Cursor.Current = Cursors.WaitCursor;

			// Evento antes de actualizar datos
			BeforeUpdateDataEventArgs beforeUpdateData;
			beforeUpdateData = new BeforeUpdateDataEventArgs(mainDataSet);
			if (BeforeUpdateData != null) 
			{
				BeforeUpdateData(this, beforeUpdateData);
				// Returns while the wait cursor set above is still current.
				if (beforeUpdateData.Cancel == true) 
					return false;
			}

			// Commits the grid's pending cell and row edits into the DataSet so GetChanges sees
			// them.
			gridPrincipal.UpdateData();

			// If the active row still reports DataChanged after the commit, the save stops and
			// returns false without a message.
			if (ExistsPendingGridChanges()) 
			{
				return false;
			}
			
			// Actualizamos los cambios pendientes en el DataSet.
			DataSet changes = null;
			try 
			{
				// Errors left on rows by an earlier failed save are removed before trying again.
				ClearErrors();
				// GetChanges returns null when nothing is pending, which leads to the "no changes"
				// message.
				changes = mainDataSet.GetChanges();
				if (changes != null) 
				{
					// The provider receives the copy of pending changes and may write values such
					// as new keys back into it.
					resourceManager.Execute(DataProvider, UpdateMethod, new object[] {changes});
					// Order matters: Added rows are removed first, AcceptChanges then commits the
					// rest, and merging the changes copy brings the new rows back with the
					// provider's values. Example: two added rows whose keys the provider changed
					// are purged, then reinserted by the merge with the new keys; without the
					// purge the originals would remain beside them.
					PurgeNewRows();
					mainDataSet.AcceptChanges();
					mainDataSet.Merge(changes);
					ShowStatus(LanguageManager.Get(localizacion,"StatusUpdateDone","Los cambios se han guardado con éxito."));
					ShowRowsInfo();
				} 
				else 
				{
					MessageBox.Show(LanguageManager.Get(localizacion,"MessageNoPendingChanges","No existen cambios que guardar.") , 
						LanguageManager.Get("Information","Aviso"), 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Asterisk);
				}
			} 
			catch (Exception e) 
			{
				// Rows the provider marked with errors are merged into mainDataSet so the grid,
				// which shows row and cell error info, can display them.
				if (changes != null)
					MergeErrors(changes);
				MessageBox.Show(e.Message, 
					LanguageManager.Get(localizacion,"MessageErrorUpdatingData","Error al guardar los datos.") , 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
				// The message shows but pending changes stay in mainDataSet, so the user can fix
				// them and save again.
				return false;
			}
			
			// Evento después de actualizar datos
			AfterUpdateDataEventArgs afterUpdateData;
			afterUpdateData = new AfterUpdateDataEventArgs(mainDataSet);
			if (AfterUpdateData != null) 
			{
				AfterUpdateData(this, afterUpdateData);
			}

			// True only when changes were sent successfully or there were none to send.
			return true;
		}

		/// <summary>
		/// Elimina las filas seleccionadas siempre y cuando existan filas seleccionadas. Si no
		/// existen filas seleccionadas muestra un mensaje al usuario.
		/// Este método se ejecuta por defecto al pulsar sobre el botón Borrar de la toolbar.
		/// </summary>
		public virtual void DeleteSelectedRows()
		{
			// Needs at least one selected row; otherwise only a message is shown.
			if (gridPrincipal.Selected.Rows.Count > 0) 
			{
				Cursor.Current = Cursors.WaitCursor;

				int rowsAntes = gridPrincipal.Rows.Count;
				// Existing rows become pending deletions that the next UpdateData sends; nothing
				// reaches the provider here.
				gridPrincipal.DeleteSelectedRows();
				int rowsDespues = gridPrincipal.Rows.Count;
				// Example: 10 rows before and 7 after gives 3 and the plural message; if nothing
				// was removed the difference is 0 and no status text is written.
				int rowsEliminados = rowsAntes - rowsDespues;
				if (rowsEliminados == 1) 
				{
					ShowStatus(LanguageManager.Get(localizacion,"StatusDeletedRow","Se ha eliminado 1 registro."));
				} 
				else if (rowsEliminados > 1) 
				{
					ShowStatus(String.Format(LanguageManager.Get(localizacion,"StatusDeletedRows","Se han eliminado {0} registros."), rowsEliminados.ToString()));
				}
				
				ShowRowsInfo();

				// The cursor is reset only in this branch because only this branch changes it.
				Cursor.Current = Cursors.Default;
			} 
			else 
			{
				MessageBox.Show(LanguageManager.Get(localizacion,"MessageDeletedNeedsSelectedRows","No existen filas seleccionadas.\nSeleccione las filas que desea borrar.") , 
					LanguageManager.Get("Information","Aviso"), 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Deshace todos los cambios pendientes en el dataset en caso de que exista alguno.
		/// Este método se ejecuta por defecto al pulsar sobre el botón Deshacer de la toolbar.
		/// </summary>
		public virtual void UndoChanges()
		{
			Cursor.Current = Cursors.WaitCursor;

			// Discards every pending change with no prompt: edits are reverted, deleted rows
			// return and added rows disappear.
			mainDataSet.RejectChanges();
			gridPrincipal.Refresh();
			ShowStatus(LanguageManager.Get(localizacion,"StatusUndoChanges","Se han cancelado todos los cambios pendientes."));
			ShowRowsInfo();

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Exporta por defecto los datos de la ventana a Excel. Necesita añadir una referencia de clase al namespace.
		/// using Infragistics.Win.UltraWinGrid.ExcelExport;
		/// Este método se ejecuta por defecto al pulsar sobre el botón de exportar a Excel de la toolbar.
		/// </summary>
		public virtual void ExportToExcel()
		{
			// Mostramos un saveDialog para elegir el nombre del fichero
			SaveFileDialog saveDialog = new SaveFileDialog();
			// Localized filter string in the description|pattern form that SaveFileDialog expects.
			saveDialog.Filter = LanguageManager.Get(localizacion,"LabelExcelFiles","Ficheros de Excel (*.xls)|*.xls");
			saveDialog.FilterIndex = 2;
			saveDialog.RestoreDirectory = true;
			// Nothing is exported when the dialog is cancelled.
			if (saveDialog.ShowDialog() == DialogResult.OK) 
			{
				// Exportamos el Grid
				ultraGridExcelExporter.Export(gridPrincipal ,saveDialog.FileName);
			}
		}

		/// <summary>
		///	Muestra un dialogo de impresión previa del Grid y permite al usuario realizar la impresión.
        /// Este método se ejecuta por defecto al pulsar sobre el botón Imprimir de la toolbar.
		/// </summary>
		public virtual void Print() 
		{
			// Shows a progress dialog while pages are generated.
			ultraPrintPreviewDialog.DisplayPrintStatus = true;
			ultraPrintPreviewDialog.ShowDialog(this);
		}

		/// <summary>
		/// Cambia el estado de visulización de la banda seleccionada en el Grid o cambia la 
		/// banda principal del Grid en caso de que no encuentre ninguna seleccionada. Esta
		/// opción cambia la banda a card view. Sólo surte efecto en Bandas que están asociadas hija de otra.
		/// Este método se ejecuta por defecto al pulsar sobre el botón Cambiar Vista de la toolbar.
		/// </summary>
		public virtual void ChangeView() 
		{
			// With no selection band 0 is toggled; otherwise only the band of the first selected
			// row switches between card and grid view.
			if (gridPrincipal.Selected.Rows.Count < 1) 
			{
				// Si no hay ninguna banda seleccionada cambiamos la principal
				gridPrincipal.DisplayLayout.Bands[0].CardView = !gridPrincipal.DisplayLayout.Bands[0].CardView;
			} 
			else 
			{
				// Cogemos la primera de las filas seleccionadas
				gridPrincipal.Selected.Rows[0].Band.CardView = !gridPrincipal.Selected.Rows[0].Band.CardView;
			}
		}

		/// <summary>
		/// Activa o desactiva los filtros del grid
		/// </summary>
		public virtual void ChangeViewFilter()
		{
			// When on, users can filter rows through the grid's filter UI.
			if (((StateButtonTool)gridFormToolbarsManager.Tools["Filtro"]).Checked)
			{
				// Modify the grid display layout to allow filtering
				gridPrincipal.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
			}
			else			
			{
				// To disable filtering, and remove any active filters
				// set the filter UI and remove the filters via the
				// columnFilters collection.
				foreach (UltraGridBand band in gridPrincipal.DisplayLayout.Bands)
					band.ColumnFilters.ClearAllFilters();
				
				// Default lets the layout's inherited setting decide instead of forcing False.
				gridPrincipal.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.Default;
			}
		}

		/// <summary>
		/// Activa o desactiva los sumarios del grid
		/// </summary>
		public virtual void ChangeViewSummaries()
		{
			// When on, users can add summaries from the column headers.
			if (((StateButtonTool)gridFormToolbarsManager.Tools["Acumulados"]).Checked)
			{
				gridPrincipal.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.True;
			}
			else			
			{
				// Summaries are removed from every band; turning the option on again does not
				// bring them back.
				foreach (UltraGridBand band in gridPrincipal.DisplayLayout.Bands)
 					band.Summaries.Clear();

				gridPrincipal.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.Default;
			}
		}

		/// <summary>
		/// Activa o desactiva la agrupación de las columnas por su banda
		/// </summary>
		public virtual void ChangeViewGroupBy()
		{
			// GroupBy view shows the group-by box over the grid.
			if (((StateButtonTool)gridFormToolbarsManager.Tools["Agrupamiento"]).Checked)
			{
				gridPrincipal.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
			}
			else			
			{
				// Plain vertical band layout with no group-by box.
				gridPrincipal.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
			}
		}

		/// <summary>
		/// Replaces designer texts with localized ones, each lookup falling back to the current
		/// text; one failing lookup skips all later ones and shows a single error box.
		/// </summary>
		private void Translate() 
		{
			try 
			{
				// StatusBar
				gridFormStatusBar.Panels["status"].Text = LanguageManager.Get("Ready","Preparado.");
				gridFormStatusBar.Panels["RowsInfo"].Text = LanguageManager.Get(localizacion,"StatusNoRows","Ninguno.");
                
				// Toolbar
				gridFormToolbarsManager.Tools["Fichero"].SharedProps.Caption = LanguageManager.Get(localizacion,"MenuFicheroCaption","&Fichero");
				gridFormToolbarsManager.Tools["Edicion"].SharedProps.Caption = LanguageManager.Get(localizacion,"MenuEdicionCaption","&Edición");
				gridFormToolbarsManager.Tools["ConsultarDatos"].SharedProps.Caption = LanguageManager.Get(localizacion,"MenuConsultarDatosCaption","&Consultar Datos");
				gridFormToolbarsManager.Tools["ConsultarDatos"].SharedProps.ToolTipText = LanguageManager.Get(localizacion,"MenuConsultarDatosToolTipText","Realiza una consulta de datos en la base de datos.");
				gridFormToolbarsManager.Tools["Guardar"].SharedProps.Caption = LanguageManager.Get(localizacion,"MenuGuardarCaption","&Guardar");
				gridFormToolbarsManager.Tools["Guardar"].SharedProps.ToolTipText = LanguageManager.Get(localizacion,"MenuGuardarToolTipText","Guarda los cambios pendientes en la base de datos.");
				gridFormToolbarsManager.Tools["Imprimir"].SharedProps.Caption = LanguageManager.Get(localizacion,"MenuImprimirCaption","&Imprimir...");
				gridFormToolbarsManager.Tools["Imprimir"].SharedProps.ToolTipText = LanguageManager.Get(localizacion,"MenuImprimirToolTipText","Imprime los datos.");
				gridFormToolbarsManager.Tools["ExportarExcel"].SharedProps.Caption = LanguageManager.Get(localizacion,"MenuExportarExcelCaption","&Exportar a Excel...");
				gridFormToolbarsManager.Tools["ExportarExcel"].SharedProps.ToolTipText = LanguageManager.Get(localizacion,"MenuExportarExcelToolTipText","Exporta los datos a un fichero Excel.");
				gridFormToolbarsManager.Tools["DeshacerCambios"].SharedProps.Caption = LanguageManager.Get(localizacion,"MenuDeshacerCambiosCaption","&Deshacer cambios");
				gridFormToolbarsManager.Tools["DeshacerCambios"].SharedProps.ToolTipText = LanguageManager.Get(localizacion,"MenuDeshacerCambiosToolTipText","Deshace todos los cambios pendientes.");
				gridFormToolbarsManager.Tools["RestablecerRegistro"].SharedProps.Caption = LanguageManager.Get(localizacion,"MenuRestablecerRegistroCaption","Restablecer Registro");
				gridFormToolbarsManager.Tools["RestablecerRegistro"].SharedProps.ToolTipText = LanguageManager.Get(localizacion,"MenuRestablecerRegistroToolTipText","Deshace los cambios en el registro seleccionado.");
				gridFormToolbarsManager.Tools["Eliminar"].SharedProps.Caption = LanguageManager.Get(localizacion,"MenuEliminarCaption","&Eliminar...");
				gridFormToolbarsManager.Tools["Eliminar"].SharedProps.ToolTipText = LanguageManager.Get(localizacion,"MenuEliminarToolTipText","Borra los registros seleccionados.");
				gridFormToolbarsManager.Tools["Ver"].SharedProps.Caption = LanguageManager.Get(localizacion,"MenuVerCaption","&Ver");
				gridFormToolbarsManager.Tools["CambiarVista"].SharedProps.Caption = LanguageManager.Get(localizacion,"MenuCambiarVistaCaption","Cambiar Vista");
				gridFormToolbarsManager.Tools["CambiarVista"].SharedProps.ToolTipText = LanguageManager.Get(localizacion,"MenuCambiarVistaToolTipText","Cambia el modo de vista de la banda seleccionada entre ficha o rejilla.");
				gridFormToolbarsManager.Tools["Filtro"].SharedProps.Caption = LanguageManager.Get(localizacion,"MenuFiltroCaption","Filtro");
				gridFormToolbarsManager.Tools["Filtro"].SharedProps.ToolTipText = LanguageManager.Get(localizacion,"MenuFiltroToolTipText","Activa o desactiva los filtros.");
				gridFormToolbarsManager.Tools["Acumulados"].SharedProps.Caption = LanguageManager.Get(localizacion,"MenuAcumuladosCaption","Acumulados");
				gridFormToolbarsManager.Tools["Acumulados"].SharedProps.ToolTipText = LanguageManager.Get(localizacion,"MenuAcumuladosToolTipText","Activa o desactiva los acumulados.");
				gridFormToolbarsManager.Tools["Agrupamiento"].SharedProps.Caption = LanguageManager.Get(localizacion,"MenuAgrupamientoCaption","Agrupamiento");
				gridFormToolbarsManager.Tools["Agrupamiento"].SharedProps.ToolTipText = LanguageManager.Get(localizacion,"MenuAgrupamientoToolTipText","Activa o desactiva el agrupamiento.");
                
				// Form
				this.Text = LanguageManager.Get(this,"GridFormTitle",this.Text);

				// ValueLists
				foreach (ValueList valueList in gridPrincipal.DisplayLayout.ValueLists) 
				{
					foreach (ValueListItem valueListItem in valueList.ValueListItems) 
					{
						// Keys have the form ValueList.<list key>.<trimmed data value>; for
						// example list "L1" with data value 3 looks up "ValueList.L1.3", and a
						// null data value leaves the key ending with the dot.
						string valueKey = "ValueList." + valueList.Key + ".";
                        if(valueListItem.DataValue != null)
                            valueKey += valueListItem.DataValue.ToString().Trim();

						// Uses the form instance, not localizacion, as location, so grid texts are
						// looked up under the derived form.
						valueListItem.DisplayText = LanguageManager.Get(this,valueKey,valueListItem.DisplayText);
					}
				}

				// UltraGridBand y UltraGridColumn
				foreach (UltraGridBand band in gridPrincipal.DisplayLayout.Bands) 
				{
					// Band
					string bandKey = "Band." + band.Key + ".";
					// Band keys have the form Band.<band key>.Caption and Band.<band
					// key>.ToolTipText.
					band.Header.Caption = LanguageManager.Get(this,bandKey + "Caption",band.Header.Caption);
					band.Header.ToolTipText = LanguageManager.Get(this,bandKey + "ToolTipText",band.Header.ToolTipText);

					// UltraGridColumn
					foreach (UltraGridColumn column in band.Columns) 
					{
						// Column keys include the band key, so equal column names in different
						// bands are translated separately.
						string columnKey = "Column." + band.Key + "." + column.Key + ".";
						column.Header.Caption = LanguageManager.Get(this,columnKey + "Caption",column.Header.Caption);
						column.Header.ToolTipText = LanguageManager.Get(this,columnKey + "ToolTipText",column.Header.ToolTipText);
					}
				}
			} 
			catch (Exception error) 
			{
				// Translation errors are shown but not rethrown, so the form keeps loading with
				// partly translated texts.
				MessageBox.Show(String.Format(LanguageManager.Get("MessageErrorTraduciendoRecursos","Error traduciendo recursos.\r\nDetalles:\r\n{0}"), error.Message),
					LanguageManager.Get("Error","Error"),
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Crea una fila vacía para realizar un query.
		/// </summary>
		protected virtual void GenerateQueryRows() 
		{
			// Adds exactly one criteria row to every table, child tables included, with every
			// column set to DBNull.
			foreach(DataTable loopTable in mainDataSet.Tables) 
			{
				// Generamos una fila vacía en el dataset para el query.
				DataRow queryRow = loopTable.NewRow();

				foreach(DataColumn loopColumn in loopTable.Columns) 
					queryRow[loopColumn] = DBNull.Value;

				// Adding rows that break column rules relies on constraints having been turned off
				// by the QueryMode setter.
				loopTable.Rows.Add(queryRow);
			}
		}

		/// <summary>
		/// Elimina del dataset las filas nuevas en estado Added.
		/// </summary>
		protected virtual void PurgeNewRows() 
		{
			// Removes rows that UpdateData is about to reinsert through the merge of the changes
			// copy.
			foreach(DataTable loopTable in mainDataSet.Tables) 
			{
				// Select returns an array, so removing rows does not disturb the loop over it.
				DataRow[] rows = loopTable.Select("", "", DataViewRowState.Added);
				foreach (DataRow loopRow in rows) 
				{
					loopTable.Rows.Remove(loopRow);
				}
			}
		}

		/// <summary>
		/// Limpia los errores de las filas del Dataset.
		/// </summary>
		protected virtual void ClearErrors() 
		{
			// Resets RowError and column errors on every row of every table.
			foreach(DataTable loopTable in mainDataSet.Tables) 
			{
				foreach (DataRow loopRow in loopTable.Rows) 
				{
					loopRow.ClearErrors();
				}
			}
		}

		/// <summary>
		/// Mezcla los errores en las filas del Dataset.
		/// </summary>
		/// <param name="changesDataSet">Dataset que contiene los cambios con errores</param>
		protected virtual void MergeErrors(DataSet changesDataSet) 
		{
			// Only tables that report errors are looked at; Merge of the error rows matches them
			// to existing rows by primary key.
			if (changesDataSet.HasErrors) 
			{
				foreach(DataTable loopTable in changesDataSet.Tables) 
				{
					if (loopTable.HasErrors == true) 
					{
						DataRow[] errors = loopTable.GetErrors();
						mainDataSet.Merge(errors);
					}
				}
			}
		}


		/// <summary>
		/// Comprueba si existen cambios pendientes en el grid y si existen 
		/// los intenta guardar o los descarta.
		/// </summary>
		/// <returns>Cierto sólo si todo ha ido bien y puede cerrar el formulario o nunca se ha llegado a editar un registro.</returns>
		protected virtual bool AllowDropData() 
		{
			// Users who cannot save are never asked about pending changes and can always close or
			// reload.
			if (puedeGuardar == false) 
			{
				return true;
			}

			Cursor.Current = Cursors.WaitCursor;

			// Si queremos cerrar la ventana y hay cambios pendientes en el grid/dataset
			if (QueryMode == false && (ExistsPendingGridChanges() || mainDataSet.HasChanges())) 
			{
				// In query mode the DataSet holds only criteria rows, so no prompt is shown.
				switch (MessageBox.Show(LanguageManager.Get(localizacion,"MessageConfirmUnsavedData","Existen cambios sin guardar.\r\n¿Desea guardar los cambios ?"), 
					LanguageManager.Get(localizacion,"MessageConfirmUnsavedDataTitle","Cambios pendientes"), 
					MessageBoxButtons.YesNoCancel, 
					MessageBoxIcon.Warning)) 
				{
					case DialogResult.Yes:
						try 
						{
							// Returns UpdateData's result, so a cancelled BeforeUpdateData or a
							// still-dirty active row also keeps the form open.
							return UpdateData();
						} 
						catch (Exception) 
						{
							return false;
						} 

					case DialogResult.No:
						// Discards by emptying the whole DataSet rather than rejecting changes, so
						// loaded rows go too.
						mainDataSet.Clear();
						return true;

					case DialogResult.Cancel:
						return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Desactiva el modo query en caso de encontrarse activado.
		/// </summary>
		protected void DisableQueryMode() 
		{
			// Leaves query mode without running a query: title, colours, Guardar, empty DataSet
			// with constraints on. BeforeExitQueryMode is raised only after all that, its Cancel
			// is not read, and AfterExitQueryMode is not raised.
			if (queryMode == true) 
			{

				string labelQueryMode = LanguageManager.Get(localizacion,"LabelQueryMode"," [Modo Consulta]");
				this.Text = this.Text.Replace(labelQueryMode,"");
				GridPainter.GridMakeUp(gridPrincipal, makeUpColor);

				if (puedeGuardar == true) 
				{
					// Activamos o desactivamos la opción guardar
					gridFormToolbarsManager.Tools["Guardar"].SharedProps.Enabled = true;
				}

				mainDataSet.Clear();
				mainDataSet.EnforceConstraints = true;
				queryMode = false;

				BeforeExitQueryModeEventArgs beforeExitQueryMode;
				beforeExitQueryMode = new BeforeExitQueryModeEventArgs(mainDataSet);
				if (BeforeExitQueryMode != null) 
				{
					BeforeExitQueryMode(this, beforeExitQueryMode);
				}
			}
		}

		/// <summary>
		/// Looks only at the active grid row, reporting edits the grid holds that may not yet be in
		/// the DataSet.
		/// </summary>
		private bool ExistsPendingGridChanges() 
		{
			bool changes = false;

			// Comprobamos si existen cambios en el row
			UltraGridRow row = gridPrincipal.ActiveRow;
			if (row != null) 
			{
				if (row.DataChanged) 
				{
					changes = true;
				} 
			}

			return changes;
		}

		/// <summary>
		/// Disables the five permission-controlled tools, resolves the entity id from the form's
		/// location and enables each tool whose permission the principal holds. If the lookup
		/// throws, all five stay disabled and saving stays off.
		/// </summary>
		private void InitializeSecurity() 
		{
			// Deshabilitamos temporalmente las opciones sujetas a permisos.
			puedeGuardar = false;

			foreach(ToolBase tool in gridFormToolbarsManager.Tools) 
			{
				if (tool.Key == "ConsultarDatos" ||
					tool.Key == "Guardar" ||
					tool.Key == "Imprimir" ||
					tool.Key=="ExportarExcel" ||
					tool.Key=="Eliminar") tool.SharedProps.Enabled = false;
			}
			

			// Seguridad: Obtenemos el id de entidad a partir de la localización
			SecurityServices seguridad = new SecurityServices();
			string localizacionFormulario;

			int entidadID;
			try 
			{
				localizacionFormulario = resourceManager.GetLocation(this);
				entidadID = seguridad.GetEntidadIDByLocalizacion(localizacionFormulario);
			} 
			catch (Exception e) 
			{
				MessageBox.Show(e.Message, LanguageManager.Get(localizacion,"MessageSecurityError","Error en la seguridad"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Seguridad: Habilitamos las opciones autorizadas
			CustomPrincipal oPrincipal = (CustomPrincipal) Thread.CurrentPrincipal;
			// Granting "Grid Guardar" is what turns on puedeGuardar and with it the
			// unsaved-changes prompts.
			if (oPrincipal.IsAuthorized("Grid Guardar",entidadID)) 
			{
				puedeGuardar = true;
				gridFormToolbarsManager.Tools["Guardar"].SharedProps.Enabled = true;
			}

			// Each remaining tool is enabled by its own permission name, independent of the
			// others.
			if (oPrincipal.IsAuthorized("Grid Consultar",entidadID)) gridFormToolbarsManager.Tools["ConsultarDatos"].SharedProps.Enabled = true;
			if (oPrincipal.IsAuthorized("Grid Borrar",entidadID)) gridFormToolbarsManager.Tools["Eliminar"].SharedProps.Enabled = true;
			if (oPrincipal.IsAuthorized("Grid Imprimir",entidadID)) gridFormToolbarsManager.Tools["Imprimir"].SharedProps.Enabled = true;
			if (oPrincipal.IsAuthorized("Grid Exportar a Excel",entidadID)) gridFormToolbarsManager.Tools["ExportarExcel"].SharedProps.Enabled = true;
		}

		/// <summary>
		/// Acumulados is checked for any AllowRowSummaries value other than False and Default;
		/// Filtro only when filtering is exactly True.
		/// </summary>
		public void InitializeToolbarStateButtons()
		{
			((StateButtonTool)gridFormToolbarsManager.Tools["Filtro"]).Checked =  gridPrincipal.DisplayLayout.Override.AllowRowFiltering == DefaultableBoolean.True;
			((StateButtonTool)gridFormToolbarsManager.Tools["Acumulados"]).Checked = ((gridPrincipal.DisplayLayout.Override.AllowRowSummaries != AllowRowSummaries.False) && (gridPrincipal.DisplayLayout.Override.AllowRowSummaries != AllowRowSummaries.Default));
			((StateButtonTool)gridFormToolbarsManager.Tools["Agrupamiento"]).Checked = (gridPrincipal.DisplayLayout.ViewStyleBand == ViewStyleBand.OutlookGroupBy);
		}
		#endregion Methods
	}
}
