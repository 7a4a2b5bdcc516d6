/*
 * Provides a four-tab window for editing a database schema description and generating code from
 * it. On Load, the schema is merged into dataSourceSchema, the typed dataset that both schema
 * grids bind to, and the solution tree is built lazily from SolutionItem. Generation needs three
 * selections: table rows in ugSchemaTables, a Project node in utSolutionItems, and the component
 * check boxes. Entering the Generation tab is refused until all three are non-empty. Generate and
 * Remove then build a CodeGeneratorLogic from the dataset, the combined CodeComponent flags and
 * the module name, and pass it the selected table IDs. Schema loading, saving, merging and
 * transfer-script creation all go through the single automationDA instance.
 */
#region Using directives

using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using GALVONIX.Core.Automation;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Shared.Serialization;
using Infragistics.Win.UltraWinToolbars;
#endregion


namespace GALVONIX.Core.Presentation.Automation
{
	/// <summary>
	/// Summary description for CodeGeneratorForm.
	/// </summary>
	public class CodeGeneratorForm : System.Windows.Forms.Form
	{
        #region Variables

        /// <summary>
        /// Data-access object behind every schema operation in this form: load, save, merge and
        /// transfer-script generation. It is assigned in the constructor after InitializeComponent
        /// returns.
        /// </summary>
        SqlAutomationDA automationDA;

        #endregion

        #region Controls

        private System.Windows.Forms.Panel panelModulo;
        private System.Windows.Forms.Panel panelTab;

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        /// <summary>
        /// Hosts the tab keyed "Generation". ultraTabPageControl4 hosts the "Components" tab, so
        /// the page numbers do not follow the visible tab order set up near the end of
        /// InitializeComponent.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;

        /// <summary>
        /// Each tab page has its own toolbars manager and four dock areas. Each manager's ToolClick
        /// handler dispatches on the ButtonTool keys created in InitializeComponent.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmDatabaseSchema;
        private System.Windows.Forms.Panel ultraTabPageControl1_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl1_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl1_Toolbars_Dock_Area_Bottom;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmSolutionExplorer;
        private System.Windows.Forms.Panel ultraTabPageControl2_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl2_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl2_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl2_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl2_Toolbars_Dock_Area_Bottom;

        private System.Windows.Forms.Panel ultraTabPageControl3_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl3_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl3_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl3_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl3_Toolbars_Dock_Area_Bottom;

		/// <summary>
		/// Typed dataset shared by both schema grids. ugSchemaTables binds to DBTables, and
		/// ugSchemaColumns binds to the DBTables.DBTablesColumnsFK relation, so it lists the
		/// columns of the active table row. This same instance is handed to CodeGeneratorLogic and
		/// to automationDA.
		/// </summary>
		private DataSourceSchema dataSourceSchema;
		private UltraGrid ugSchemaTables;
		private Splitter schemaSplitter;
		private UltraGrid ugSchemaColumns;
        /// <summary>
        /// Image indices used by the tree: 0 for selected nodes, 1 to 20 for item types (default
        /// 24) in GetImageIndex, and 21 to 23 for the access markers added in CreateNode.
        /// InitializeComponent names 25 slots, 0 through 24.
        /// </summary>
        private System.Windows.Forms.ImageList solutionExplorerImageList;
        private UltraTree utSolutionItems;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteProyectos;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteEntidades;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmGeneration;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraGroupBox ugbDataBase;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceService;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDataAccessor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDataAccessorInterface;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDataSet;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceGridForm;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDeleteProcedure;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceUpdateProcedure;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceInsertProcedure;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSelectProcedure;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmComponents;
        private System.Windows.Forms.Panel ultraTabPageControl4_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl4_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl4_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl4_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl4_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraGroupBox ugbComponentesDALC;
        private Infragistics.Win.Misc.UltraGroupBox ugbRegistro;
        private Infragistics.Win.Misc.UltraGroupBox ugbVentanas;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteComponentes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteGenerationLog;
        private Infragistics.Win.Misc.UltraLabel ulProyectos;
        private Infragistics.Win.Misc.UltraLabel ulComponentes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceRegisterInDataAccessors;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceRegisterInConfigFile;
        private System.Windows.Forms.Panel panelGenerationLog;
        private System.Windows.Forms.Splitter splitterGenerationLog;
        private System.Windows.Forms.Panel panelComponentes;
        private System.Windows.Forms.Splitter splitterProyectosComponentes;
        private System.Windows.Forms.Panel panelProyectos;
        private System.Windows.Forms.Splitter splitterEntidadesProyectos;
        private Infragistics.Win.Misc.UltraLabel ulEntidades;
        private System.Windows.Forms.Panel panelEntidades;
        private Infragistics.Win.Misc.UltraLabel ulHeader;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDataSetMapping;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePropertiesForm;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSelectByIDProcedure;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDeleteByIDProcedure;
		/// <summary>
		/// Container that owns the toolbars managers and the image list created with it; Dispose
		/// releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
		public CodeGeneratorForm()
		{
			InitializeComponent();

            // Es necesario esperar a que los componentes se creen antes de llamar al siguiente método
            automationDA = new SqlAutomationDA();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the explicit dispose path releases the component container. The base Form call
			// then disposes the child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        #region Windows Form Designer generated code

        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Columns", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Edited");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TableID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseColumnName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Caption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnOrdinal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnSize");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumericPrecision");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumericScale");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsUnique");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsKey");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseServerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseCatalogName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseSchemaName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseTableName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllowDBNull");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProviderType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAliased");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpression");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsIdentity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAutoIncrement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsRowVersion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsHidden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsLong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DBTables", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Edited");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TableID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DBTablesColumnsFK");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DBTablesColumnsFK", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Edited");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TableID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseColumnName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Caption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnOrdinal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnSize");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumericPrecision");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumericScale");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsUnique");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsKey");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseServerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseCatalogName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseSchemaName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseTableName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllowDBNull");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProviderType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAliased");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpression");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsIdentity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAutoIncrement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsRowVersion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsHidden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsLong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadOnly");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utDataBaseSchema");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangeSchemaView");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshSchema");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveSchema");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MergeDatabaseSchema");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTransferScript");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangeSchemaView");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodeGeneratorForm));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshSchema");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveSchema");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MergeDatabaseSchema");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTransferScript");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utLoadData");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshItems");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CountLines");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshItems");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CountLines");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utComponents");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectNone");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectAll");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectNone");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar4 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utDALCComponents");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Generate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Generate");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl1_Fill_Panel = new System.Windows.Forms.Panel();
            this.ugSchemaColumns = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dataSourceSchema = new GALVONIX.Core.Automation.DataSourceSchema();
            this.schemaSplitter = new System.Windows.Forms.Splitter();
            this.ugSchemaTables = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utmDatabaseSchema = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2_Fill_Panel = new System.Windows.Forms.Panel();
            this.utSolutionItems = new Infragistics.Win.UltraWinTree.UltraTree();
            this.solutionExplorerImageList = new System.Windows.Forms.ImageList(this.components);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utmSolutionExplorer = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ultraTabPageControl2_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4_Fill_Panel = new System.Windows.Forms.Panel();
            this.ugbVentanas = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucePropertiesForm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceDataSetMapping = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceGridForm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ugbRegistro = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceRegisterInDataAccessors = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceRegisterInConfigFile = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ugbComponentesDALC = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceService = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceDataAccessor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceDataAccessorInterface = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceDataSet = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ugbDataBase = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceDeleteByIDProcedure = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceSelectByIDProcedure = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceDeleteProcedure = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceUpdateProcedure = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceInsertProcedure = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceSelectProcedure = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._ultraTabPageControl4_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utmComponents = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ultraTabPageControl4_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ultraTabPageControl4_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3_Fill_Panel = new System.Windows.Forms.Panel();
            this.panelEntidades = new System.Windows.Forms.Panel();
            this.ulEntidades = new Infragistics.Win.Misc.UltraLabel();
            this.uteEntidades = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.splitterEntidadesProyectos = new System.Windows.Forms.Splitter();
            this.panelProyectos = new System.Windows.Forms.Panel();
            this.uteProyectos = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulProyectos = new Infragistics.Win.Misc.UltraLabel();
            this.splitterProyectosComponentes = new System.Windows.Forms.Splitter();
            this.panelComponentes = new System.Windows.Forms.Panel();
            this.ulComponentes = new Infragistics.Win.Misc.UltraLabel();
            this.uteComponentes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.splitterGenerationLog = new System.Windows.Forms.Splitter();
            this.panelGenerationLog = new System.Windows.Forms.Panel();
            this.uteGenerationLog = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._ultraTabPageControl3_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utmGeneration = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ultraTabPageControl3_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ultraTabPageControl3_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.panelModulo = new System.Windows.Forms.Panel();
            this.ulHeader = new Infragistics.Win.Misc.UltraLabel();
            this.panelTab = new System.Windows.Forms.Panel();
            this.ultraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl1_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSchemaColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSourceSchema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSchemaTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmDatabaseSchema)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl2_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utSolutionItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmSolutionExplorer)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl4_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVentanas)).BeginInit();
            this.ugbVentanas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucePropertiesForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDataSetMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceGridForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbRegistro)).BeginInit();
            this.ugbRegistro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceRegisterInDataAccessors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRegisterInConfigFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbComponentesDALC)).BeginInit();
            this.ugbComponentesDALC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDataAccessor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDataAccessorInterface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDataBase)).BeginInit();
            this.ugbDataBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceDeleteByIDProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSelectByIDProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDeleteProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceUpdateProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceInsertProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSelectProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmComponents)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl3_Fill_Panel.SuspendLayout();
            this.panelEntidades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteEntidades)).BeginInit();
            this.panelProyectos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteProyectos)).BeginInit();
            this.panelComponentes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteComponentes)).BeginInit();
            this.panelGenerationLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteGenerationLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmGeneration)).BeginInit();
            this.panelModulo.SuspendLayout();
            this.panelTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraTabPageControl1_Fill_Panel);
            this.ultraTabPageControl1.Controls.Add(this._ultraTabPageControl1_Toolbars_Dock_Area_Left);
            this.ultraTabPageControl1.Controls.Add(this._ultraTabPageControl1_Toolbars_Dock_Area_Right);
            this.ultraTabPageControl1.Controls.Add(this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom);
            this.ultraTabPageControl1.Controls.Add(this._ultraTabPageControl1_Toolbars_Dock_Area_Top);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(641, 314);
            // 
            // ultraTabPageControl1_Fill_Panel
            // 
            this.ultraTabPageControl1_Fill_Panel.Controls.Add(this.ugSchemaColumns);
            this.ultraTabPageControl1_Fill_Panel.Controls.Add(this.schemaSplitter);
            this.ultraTabPageControl1_Fill_Panel.Controls.Add(this.ugSchemaTables);
            this.ultraTabPageControl1_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraTabPageControl1_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabPageControl1_Fill_Panel.Location = new System.Drawing.Point(0, 28);
            this.ultraTabPageControl1_Fill_Panel.Name = "ultraTabPageControl1_Fill_Panel";
            this.ultraTabPageControl1_Fill_Panel.Size = new System.Drawing.Size(641, 286);
            this.ultraTabPageControl1_Fill_Panel.TabIndex = 0;
            // 
            // ugSchemaColumns
            // 
            this.ugSchemaColumns.DataMember = "DBTables.DBTablesColumnsFK";
            this.ugSchemaColumns.DataSource = this.dataSourceSchema;
            ultraGridColumn26.Header.VisiblePosition = 0;
            ultraGridColumn26.Width = 36;
            ultraGridColumn27.Header.VisiblePosition = 1;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 2;
            ultraGridColumn28.Header.Caption = "Database Column Name";
            ultraGridColumn28.Width = 158;
            ultraGridColumn29.Header.VisiblePosition = 3;
            ultraGridColumn29.Header.Caption = "Dataset Column Name";
            ultraGridColumn29.Width = 160;
            ultraGridColumn30.Header.VisiblePosition = 4;
            ultraGridColumn30.Width = 179;
            ultraGridColumn31.Header.VisiblePosition = 5;
            ultraGridColumn32.Header.VisiblePosition = 6;
            ultraGridColumn33.Header.VisiblePosition = 7;
            ultraGridColumn34.Header.VisiblePosition = 8;
            ultraGridColumn35.Header.VisiblePosition = 9;
            ultraGridColumn36.Header.VisiblePosition = 10;
            ultraGridColumn37.Header.VisiblePosition = 11;
            ultraGridColumn38.Header.VisiblePosition = 12;
            ultraGridColumn39.Header.VisiblePosition = 13;
            ultraGridColumn40.Header.VisiblePosition = 14;
            ultraGridColumn41.Header.VisiblePosition = 15;
            ultraGridColumn42.Header.VisiblePosition = 16;
            ultraGridColumn43.Header.VisiblePosition = 17;
            ultraGridColumn44.Header.VisiblePosition = 18;
            ultraGridColumn45.Header.VisiblePosition = 19;
            ultraGridColumn46.Header.VisiblePosition = 20;
            ultraGridColumn47.Header.VisiblePosition = 21;
            ultraGridColumn48.Header.VisiblePosition = 22;
            ultraGridColumn49.Header.VisiblePosition = 23;
            ultraGridColumn50.Header.VisiblePosition = 24;
            ultraGridColumn51.Header.VisiblePosition = 25;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51});
            this.ugSchemaColumns.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugSchemaColumns.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugSchemaColumns.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSchemaColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSchemaColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugSchemaColumns.Location = new System.Drawing.Point(272, 0);
            this.ugSchemaColumns.Name = "ugSchemaColumns";
            this.ugSchemaColumns.Size = new System.Drawing.Size(369, 286);
            this.ugSchemaColumns.TabIndex = 2;
            this.ugSchemaColumns.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugSchemaColumns_InitializeRow);
            // 
            // dataSourceSchema
            // 
            this.dataSourceSchema.CaseSensitive = true;
            this.dataSourceSchema.DataSetName = "DataSourceSchema";
            this.dataSourceSchema.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSourceSchema.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // schemaSplitter
            // 
            this.schemaSplitter.Location = new System.Drawing.Point(269, 0);
            this.schemaSplitter.Name = "schemaSplitter";
            this.schemaSplitter.Size = new System.Drawing.Size(3, 286);
            this.schemaSplitter.TabIndex = 1;
            this.schemaSplitter.TabStop = false;
            // 
            // ugSchemaTables
            // 
            this.ugSchemaTables.DataMember = "DBTables";
            this.ugSchemaTables.DataSource = this.dataSourceSchema;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 35;
            ultraGridColumn2.Header.Caption = "Database Table Name";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 150;
            ultraGridColumn3.Header.Caption = "Entity Name";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 173;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn13.Header.VisiblePosition = 8;
            ultraGridColumn14.Header.VisiblePosition = 9;
            ultraGridColumn15.Header.VisiblePosition = 10;
            ultraGridColumn16.Header.VisiblePosition = 11;
            ultraGridColumn17.Header.VisiblePosition = 12;
            ultraGridColumn18.Header.VisiblePosition = 13;
            ultraGridColumn19.Header.VisiblePosition = 14;
            ultraGridColumn20.Header.VisiblePosition = 15;
            ultraGridColumn21.Header.VisiblePosition = 16;
            ultraGridColumn22.Header.VisiblePosition = 17;
            ultraGridColumn23.Header.VisiblePosition = 18;
            ultraGridColumn24.Header.VisiblePosition = 19;
            ultraGridColumn25.Header.VisiblePosition = 20;
            ultraGridColumn52.Header.VisiblePosition = 21;
            ultraGridColumn53.Header.VisiblePosition = 22;
            ultraGridColumn54.Header.VisiblePosition = 23;
            ultraGridColumn55.Header.VisiblePosition = 24;
            ultraGridColumn56.Header.VisiblePosition = 25;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56});
            ultraGridBand3.Hidden = true;
            this.ugSchemaTables.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugSchemaTables.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ugSchemaTables.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugSchemaTables.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSchemaTables.Dock = System.Windows.Forms.DockStyle.Left;
            this.ugSchemaTables.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugSchemaTables.Location = new System.Drawing.Point(0, 0);
            this.ugSchemaTables.Name = "ugSchemaTables";
            this.ugSchemaTables.Size = new System.Drawing.Size(269, 286);
            this.ugSchemaTables.TabIndex = 0;
            this.ugSchemaTables.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugSchemaTables_InitializeRow);
            // 
            // _ultraTabPageControl1_Toolbars_Dock_Area_Left
            // 
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.Name = "_ultraTabPageControl1_Toolbars_Dock_Area_Left";
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 286);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmDatabaseSchema;
            // 
            // utmDatabaseSchema
            // 
            this.utmDatabaseSchema.DesignerFlags = 1;
            this.utmDatabaseSchema.DockWithinContainer = this.ultraTabPageControl1;
            this.utmDatabaseSchema.ShowFullMenusDelay = 500;
            this.utmDatabaseSchema.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.IDE2005;
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 0;
            ultraToolbar3.FloatingSize = new System.Drawing.Size(166, 22);
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool17,
            buttonTool18});
            ultraToolbar3.Text = "utDataBaseSchema";
            this.utmDatabaseSchema.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar3});
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool1.SharedPropsInternal.Caption = "Change View";
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            buttonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool2.SharedPropsInternal.Caption = "Refresh Metadata";
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            buttonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            buttonTool3.SharedPropsInternal.Caption = "Save Changes";
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool4.SharedPropsInternal.Caption = "MergeDatabaseSchema";
            buttonTool4.SharedPropsInternal.ToolTipText = "Incluye los nombres de otra base de datos en la actual";
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            buttonTool5.SharedPropsInternal.Caption = "GenerateTransferScript";
            buttonTool5.SharedPropsInternal.ToolTipText = "Genera un script SQL para la transferencia de datos";
            this.utmDatabaseSchema.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5});
            this.utmDatabaseSchema.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utmDatabaseSchema_ToolClick);
            // 
            // _ultraTabPageControl1_Toolbars_Dock_Area_Right
            // 
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(641, 28);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.Name = "_ultraTabPageControl1_Toolbars_Dock_Area_Right";
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 286);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmDatabaseSchema;
            // 
            // _ultraTabPageControl1_Toolbars_Dock_Area_Top
            // 
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.Name = "_ultraTabPageControl1_Toolbars_Dock_Area_Top";
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(641, 28);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmDatabaseSchema;
            // 
            // _ultraTabPageControl1_Toolbars_Dock_Area_Bottom
            // 
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 314);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.Name = "_ultraTabPageControl1_Toolbars_Dock_Area_Bottom";
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(641, 0);
            this._ultraTabPageControl1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmDatabaseSchema;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraTabPageControl2_Fill_Panel);
            this.ultraTabPageControl2.Controls.Add(this._ultraTabPageControl2_Toolbars_Dock_Area_Left);
            this.ultraTabPageControl2.Controls.Add(this._ultraTabPageControl2_Toolbars_Dock_Area_Right);
            this.ultraTabPageControl2.Controls.Add(this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom);
            this.ultraTabPageControl2.Controls.Add(this._ultraTabPageControl2_Toolbars_Dock_Area_Top);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(641, 314);
            // 
            // ultraTabPageControl2_Fill_Panel
            // 
            this.ultraTabPageControl2_Fill_Panel.Controls.Add(this.utSolutionItems);
            this.ultraTabPageControl2_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraTabPageControl2_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabPageControl2_Fill_Panel.Location = new System.Drawing.Point(0, 28);
            this.ultraTabPageControl2_Fill_Panel.Name = "ultraTabPageControl2_Fill_Panel";
            this.ultraTabPageControl2_Fill_Panel.Size = new System.Drawing.Size(641, 286);
            this.ultraTabPageControl2_Fill_Panel.TabIndex = 0;
            // 
            // utSolutionItems
            // 
            this.utSolutionItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utSolutionItems.ImageList = this.solutionExplorerImageList;
            this.utSolutionItems.Location = new System.Drawing.Point(0, 0);
            this.utSolutionItems.Name = "utSolutionItems";
            override1.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
            this.utSolutionItems.Override = override1;
            this.utSolutionItems.Size = new System.Drawing.Size(641, 286);
            this.utSolutionItems.TabIndex = 0;
            this.utSolutionItems.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.utSolutionItems_BeforeExpand);
            // 
            // solutionExplorerImageList
            // 
            this.solutionExplorerImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("solutionExplorerImageList.ImageStream")));
            this.solutionExplorerImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.solutionExplorerImageList.Images.SetKeyName(0, "");
            this.solutionExplorerImageList.Images.SetKeyName(1, "");
            this.solutionExplorerImageList.Images.SetKeyName(2, "");
            this.solutionExplorerImageList.Images.SetKeyName(3, "");
            this.solutionExplorerImageList.Images.SetKeyName(4, "");
            this.solutionExplorerImageList.Images.SetKeyName(5, "");
            this.solutionExplorerImageList.Images.SetKeyName(6, "");
            this.solutionExplorerImageList.Images.SetKeyName(7, "");
            this.solutionExplorerImageList.Images.SetKeyName(8, "");
            this.solutionExplorerImageList.Images.SetKeyName(9, "");
            this.solutionExplorerImageList.Images.SetKeyName(10, "");
            this.solutionExplorerImageList.Images.SetKeyName(11, "");
            this.solutionExplorerImageList.Images.SetKeyName(12, "");
            this.solutionExplorerImageList.Images.SetKeyName(13, "");
            this.solutionExplorerImageList.Images.SetKeyName(14, "");
            this.solutionExplorerImageList.Images.SetKeyName(15, "");
            this.solutionExplorerImageList.Images.SetKeyName(16, "");
            this.solutionExplorerImageList.Images.SetKeyName(17, "");
            this.solutionExplorerImageList.Images.SetKeyName(18, "");
            this.solutionExplorerImageList.Images.SetKeyName(19, "");
            this.solutionExplorerImageList.Images.SetKeyName(20, "");
            this.solutionExplorerImageList.Images.SetKeyName(21, "");
            this.solutionExplorerImageList.Images.SetKeyName(22, "");
            this.solutionExplorerImageList.Images.SetKeyName(23, "");
            this.solutionExplorerImageList.Images.SetKeyName(24, "");
            // 
            // _ultraTabPageControl2_Toolbars_Dock_Area_Left
            // 
            this._ultraTabPageControl2_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ultraTabPageControl2_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Left.Name = "_ultraTabPageControl2_Toolbars_Dock_Area_Left";
            this._ultraTabPageControl2_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 286);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmSolutionExplorer;
            // 
            // utmSolutionExplorer
            // 
            this.utmSolutionExplorer.DesignerFlags = 1;
            this.utmSolutionExplorer.DockWithinContainer = this.ultraTabPageControl2;
            this.utmSolutionExplorer.ShowFullMenusDelay = 500;
            this.utmSolutionExplorer.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.IDE2005;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            buttonTool11});
            ultraToolbar1.Text = "utLoadData";
            this.utmSolutionExplorer.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool9.SharedPropsInternal.Caption = "Refresh Items";
            buttonTool9.SharedPropsInternal.ToolTipText = "Refresca el árbol de elementos de la solución";
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            buttonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            buttonTool12.SharedPropsInternal.Caption = "Count Lines";
            buttonTool12.SharedPropsInternal.ToolTipText = "Cuenta las líneas de código existentes en la solución";
            this.utmSolutionExplorer.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool12});
            this.utmSolutionExplorer.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utmSolutionExplorer_ToolClick);
            // 
            // _ultraTabPageControl2_Toolbars_Dock_Area_Right
            // 
            this._ultraTabPageControl2_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ultraTabPageControl2_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(641, 28);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Right.Name = "_ultraTabPageControl2_Toolbars_Dock_Area_Right";
            this._ultraTabPageControl2_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 286);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmSolutionExplorer;
            // 
            // _ultraTabPageControl2_Toolbars_Dock_Area_Top
            // 
            this._ultraTabPageControl2_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ultraTabPageControl2_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Top.Name = "_ultraTabPageControl2_Toolbars_Dock_Area_Top";
            this._ultraTabPageControl2_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(641, 28);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmSolutionExplorer;
            // 
            // _ultraTabPageControl2_Toolbars_Dock_Area_Bottom
            // 
            this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 314);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom.Name = "_ultraTabPageControl2_Toolbars_Dock_Area_Bottom";
            this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(641, 0);
            this._ultraTabPageControl2_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmSolutionExplorer;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraTabPageControl4_Fill_Panel);
            this.ultraTabPageControl4.Controls.Add(this._ultraTabPageControl4_Toolbars_Dock_Area_Left);
            this.ultraTabPageControl4.Controls.Add(this._ultraTabPageControl4_Toolbars_Dock_Area_Right);
            this.ultraTabPageControl4.Controls.Add(this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom);
            this.ultraTabPageControl4.Controls.Add(this._ultraTabPageControl4_Toolbars_Dock_Area_Top);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(641, 314);
            // 
            // ultraTabPageControl4_Fill_Panel
            // 
            this.ultraTabPageControl4_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
            this.ultraTabPageControl4_Fill_Panel.Controls.Add(this.ugbVentanas);
            this.ultraTabPageControl4_Fill_Panel.Controls.Add(this.ugbRegistro);
            this.ultraTabPageControl4_Fill_Panel.Controls.Add(this.ugbComponentesDALC);
            this.ultraTabPageControl4_Fill_Panel.Controls.Add(this.ugbDataBase);
            this.ultraTabPageControl4_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraTabPageControl4_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabPageControl4_Fill_Panel.Location = new System.Drawing.Point(0, 28);
            this.ultraTabPageControl4_Fill_Panel.Name = "ultraTabPageControl4_Fill_Panel";
            this.ultraTabPageControl4_Fill_Panel.Size = new System.Drawing.Size(641, 286);
            this.ultraTabPageControl4_Fill_Panel.TabIndex = 0;
            // 
            // ugbVentanas
            // 
            this.ugbVentanas.Controls.Add(this.ucePropertiesForm);
            this.ugbVentanas.Controls.Add(this.uceDataSetMapping);
            this.ugbVentanas.Controls.Add(this.uceGridForm);
            this.ugbVentanas.Location = new System.Drawing.Point(451, 18);
            this.ugbVentanas.Name = "ugbVentanas";
            this.ugbVentanas.Size = new System.Drawing.Size(173, 148);
            this.ugbVentanas.TabIndex = 16;
            this.ugbVentanas.Text = "Ventanas";
            // 
            // ucePropertiesForm
            // 
            this.ucePropertiesForm.Location = new System.Drawing.Point(19, 55);
            this.ucePropertiesForm.Name = "ucePropertiesForm";
            this.ucePropertiesForm.Size = new System.Drawing.Size(144, 23);
            this.ucePropertiesForm.TabIndex = 10;
            this.ucePropertiesForm.Text = "Properties Form";
            // 
            // uceDataSetMapping
            // 
            this.uceDataSetMapping.Location = new System.Drawing.Point(19, 83);
            this.uceDataSetMapping.Name = "uceDataSetMapping";
            this.uceDataSetMapping.Size = new System.Drawing.Size(144, 23);
            this.uceDataSetMapping.TabIndex = 9;
            this.uceDataSetMapping.Text = "DataSet Mapping";
            // 
            // uceGridForm
            // 
            this.uceGridForm.Location = new System.Drawing.Point(19, 28);
            this.uceGridForm.Name = "uceGridForm";
            this.uceGridForm.Size = new System.Drawing.Size(144, 23);
            this.uceGridForm.TabIndex = 8;
            this.uceGridForm.Text = "Grid Form";
            // 
            // ugbRegistro
            // 
            this.ugbRegistro.Controls.Add(this.uceRegisterInDataAccessors);
            this.ugbRegistro.Controls.Add(this.uceRegisterInConfigFile);
            this.ugbRegistro.Location = new System.Drawing.Point(240, 175);
            this.ugbRegistro.Name = "ugbRegistro";
            this.ugbRegistro.Size = new System.Drawing.Size(202, 93);
            this.ugbRegistro.TabIndex = 15;
            this.ugbRegistro.Text = "Registro en";
            // 
            // uceRegisterInDataAccessors
            // 
            this.uceRegisterInDataAccessors.Location = new System.Drawing.Point(19, 28);
            this.uceRegisterInDataAccessors.Name = "uceRegisterInDataAccessors";
            this.uceRegisterInDataAccessors.Size = new System.Drawing.Size(173, 23);
            this.uceRegisterInDataAccessors.TabIndex = 13;
            this.uceRegisterInDataAccessors.Text = "DataAccessors";
            // 
            // uceRegisterInConfigFile
            // 
            this.uceRegisterInConfigFile.Location = new System.Drawing.Point(19, 55);
            this.uceRegisterInConfigFile.Name = "uceRegisterInConfigFile";
            this.uceRegisterInConfigFile.Size = new System.Drawing.Size(173, 23);
            this.uceRegisterInConfigFile.TabIndex = 7;
            this.uceRegisterInConfigFile.Text = "Config File";
            // 
            // ugbComponentesDALC
            // 
            this.ugbComponentesDALC.Controls.Add(this.uceService);
            this.ugbComponentesDALC.Controls.Add(this.uceDataAccessor);
            this.ugbComponentesDALC.Controls.Add(this.uceDataAccessorInterface);
            this.ugbComponentesDALC.Controls.Add(this.uceDataSet);
            this.ugbComponentesDALC.Location = new System.Drawing.Point(240, 18);
            this.ugbComponentesDALC.Name = "ugbComponentesDALC";
            this.ugbComponentesDALC.Size = new System.Drawing.Size(202, 148);
            this.ugbComponentesDALC.TabIndex = 14;
            this.ugbComponentesDALC.Text = "Componentes DALC";
            // 
            // uceService
            // 
            this.uceService.Location = new System.Drawing.Point(19, 111);
            this.uceService.Name = "uceService";
            this.uceService.Size = new System.Drawing.Size(173, 23);
            this.uceService.TabIndex = 12;
            this.uceService.Text = "Service";
            // 
            // uceDataAccessor
            // 
            this.uceDataAccessor.Location = new System.Drawing.Point(19, 83);
            this.uceDataAccessor.Name = "uceDataAccessor";
            this.uceDataAccessor.Size = new System.Drawing.Size(173, 23);
            this.uceDataAccessor.TabIndex = 11;
            this.uceDataAccessor.Text = "DataAccessor";
            // 
            // uceDataAccessorInterface
            // 
            this.uceDataAccessorInterface.Location = new System.Drawing.Point(19, 55);
            this.uceDataAccessorInterface.Name = "uceDataAccessorInterface";
            this.uceDataAccessorInterface.Size = new System.Drawing.Size(173, 23);
            this.uceDataAccessorInterface.TabIndex = 10;
            this.uceDataAccessorInterface.Text = "DataAccessor Interface";
            // 
            // uceDataSet
            // 
            this.uceDataSet.Location = new System.Drawing.Point(19, 28);
            this.uceDataSet.Name = "uceDataSet";
            this.uceDataSet.Size = new System.Drawing.Size(173, 23);
            this.uceDataSet.TabIndex = 9;
            this.uceDataSet.Text = "DataSet";
            // 
            // ugbDataBase
            // 
            this.ugbDataBase.Controls.Add(this.uceDeleteByIDProcedure);
            this.ugbDataBase.Controls.Add(this.uceSelectByIDProcedure);
            this.ugbDataBase.Controls.Add(this.uceDeleteProcedure);
            this.ugbDataBase.Controls.Add(this.uceUpdateProcedure);
            this.ugbDataBase.Controls.Add(this.uceInsertProcedure);
            this.ugbDataBase.Controls.Add(this.uceSelectProcedure);
            this.ugbDataBase.Location = new System.Drawing.Point(19, 18);
            this.ugbDataBase.Name = "ugbDataBase";
            this.ugbDataBase.Size = new System.Drawing.Size(211, 250);
            this.ugbDataBase.TabIndex = 5;
            this.ugbDataBase.Text = "Base de datos";
            // 
            // uceDeleteByIDProcedure
            // 
            this.uceDeleteByIDProcedure.Location = new System.Drawing.Point(19, 166);
            this.uceDeleteByIDProcedure.Name = "uceDeleteByIDProcedure";
            this.uceDeleteByIDProcedure.Size = new System.Drawing.Size(173, 23);
            this.uceDeleteByIDProcedure.TabIndex = 8;
            this.uceDeleteByIDProcedure.Text = "Delete By ID Procedure";
            // 
            // uceSelectByIDProcedure
            // 
            this.uceSelectByIDProcedure.Location = new System.Drawing.Point(19, 138);
            this.uceSelectByIDProcedure.Name = "uceSelectByIDProcedure";
            this.uceSelectByIDProcedure.Size = new System.Drawing.Size(173, 24);
            this.uceSelectByIDProcedure.TabIndex = 7;
            this.uceSelectByIDProcedure.Text = "Select By ID Procedure";
            // 
            // uceDeleteProcedure
            // 
            this.uceDeleteProcedure.Location = new System.Drawing.Point(19, 111);
            this.uceDeleteProcedure.Name = "uceDeleteProcedure";
            this.uceDeleteProcedure.Size = new System.Drawing.Size(144, 23);
            this.uceDeleteProcedure.TabIndex = 6;
            this.uceDeleteProcedure.Text = "Delete Procedure";
            // 
            // uceUpdateProcedure
            // 
            this.uceUpdateProcedure.Location = new System.Drawing.Point(19, 83);
            this.uceUpdateProcedure.Name = "uceUpdateProcedure";
            this.uceUpdateProcedure.Size = new System.Drawing.Size(144, 23);
            this.uceUpdateProcedure.TabIndex = 5;
            this.uceUpdateProcedure.Text = "Update Procedure";
            // 
            // uceInsertProcedure
            // 
            this.uceInsertProcedure.Location = new System.Drawing.Point(19, 55);
            this.uceInsertProcedure.Name = "uceInsertProcedure";
            this.uceInsertProcedure.Size = new System.Drawing.Size(144, 23);
            this.uceInsertProcedure.TabIndex = 4;
            this.uceInsertProcedure.Text = "Insert Procedure";
            // 
            // uceSelectProcedure
            // 
            this.uceSelectProcedure.Location = new System.Drawing.Point(19, 28);
            this.uceSelectProcedure.Name = "uceSelectProcedure";
            this.uceSelectProcedure.Size = new System.Drawing.Size(144, 23);
            this.uceSelectProcedure.TabIndex = 3;
            this.uceSelectProcedure.Text = "Select Procedure";
            // 
            // _ultraTabPageControl4_Toolbars_Dock_Area_Left
            // 
            this._ultraTabPageControl4_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ultraTabPageControl4_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
            this._ultraTabPageControl4_Toolbars_Dock_Area_Left.Name = "_ultraTabPageControl4_Toolbars_Dock_Area_Left";
            this._ultraTabPageControl4_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 286);
            this._ultraTabPageControl4_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmComponents;
            // 
            // utmComponents
            // 
            this.utmComponents.DesignerFlags = 1;
            this.utmComponents.DockWithinContainer = this.ultraTabPageControl4;
            this.utmComponents.ShowFullMenusDelay = 500;
            this.utmComponents.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.IDE2005;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool13,
            buttonTool14});
            ultraToolbar2.Text = "utComponents";
            this.utmComponents.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            buttonTool15.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool15.SharedPropsInternal.Caption = "Select All";
            appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
            buttonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            buttonTool16.SharedPropsInternal.Caption = "Select None";
            this.utmComponents.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16});
            this.utmComponents.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utmComponents_ToolClick);
            // 
            // _ultraTabPageControl4_Toolbars_Dock_Area_Right
            // 
            this._ultraTabPageControl4_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ultraTabPageControl4_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(641, 28);
            this._ultraTabPageControl4_Toolbars_Dock_Area_Right.Name = "_ultraTabPageControl4_Toolbars_Dock_Area_Right";
            this._ultraTabPageControl4_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 286);
            this._ultraTabPageControl4_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmComponents;
            // 
            // _ultraTabPageControl4_Toolbars_Dock_Area_Top
            // 
            this._ultraTabPageControl4_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ultraTabPageControl4_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ultraTabPageControl4_Toolbars_Dock_Area_Top.Name = "_ultraTabPageControl4_Toolbars_Dock_Area_Top";
            this._ultraTabPageControl4_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(641, 28);
            this._ultraTabPageControl4_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmComponents;
            // 
            // _ultraTabPageControl4_Toolbars_Dock_Area_Bottom
            // 
            this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 314);
            this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom.Name = "_ultraTabPageControl4_Toolbars_Dock_Area_Bottom";
            this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(641, 0);
            this._ultraTabPageControl4_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmComponents;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraTabPageControl3_Fill_Panel);
            this.ultraTabPageControl3.Controls.Add(this._ultraTabPageControl3_Toolbars_Dock_Area_Left);
            this.ultraTabPageControl3.Controls.Add(this._ultraTabPageControl3_Toolbars_Dock_Area_Right);
            this.ultraTabPageControl3.Controls.Add(this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom);
            this.ultraTabPageControl3.Controls.Add(this._ultraTabPageControl3_Toolbars_Dock_Area_Top);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(641, 314);
            // 
            // ultraTabPageControl3_Fill_Panel
            // 
            this.ultraTabPageControl3_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
            this.ultraTabPageControl3_Fill_Panel.Controls.Add(this.panelEntidades);
            this.ultraTabPageControl3_Fill_Panel.Controls.Add(this.splitterEntidadesProyectos);
            this.ultraTabPageControl3_Fill_Panel.Controls.Add(this.panelProyectos);
            this.ultraTabPageControl3_Fill_Panel.Controls.Add(this.splitterProyectosComponentes);
            this.ultraTabPageControl3_Fill_Panel.Controls.Add(this.panelComponentes);
            this.ultraTabPageControl3_Fill_Panel.Controls.Add(this.splitterGenerationLog);
            this.ultraTabPageControl3_Fill_Panel.Controls.Add(this.panelGenerationLog);
            this.ultraTabPageControl3_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraTabPageControl3_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabPageControl3_Fill_Panel.Location = new System.Drawing.Point(0, 28);
            this.ultraTabPageControl3_Fill_Panel.Name = "ultraTabPageControl3_Fill_Panel";
            this.ultraTabPageControl3_Fill_Panel.Size = new System.Drawing.Size(641, 286);
            this.ultraTabPageControl3_Fill_Panel.TabIndex = 0;
            // 
            // panelEntidades
            // 
            this.panelEntidades.BackColor = System.Drawing.Color.Transparent;
            this.panelEntidades.Controls.Add(this.ulEntidades);
            this.panelEntidades.Controls.Add(this.uteEntidades);
            this.panelEntidades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEntidades.Location = new System.Drawing.Point(0, 0);
            this.panelEntidades.Name = "panelEntidades";
            this.panelEntidades.Size = new System.Drawing.Size(241, 107);
            this.panelEntidades.TabIndex = 20;
            // 
            // ulEntidades
            // 
            this.ulEntidades.Location = new System.Drawing.Point(19, 9);
            this.ulEntidades.Name = "ulEntidades";
            this.ulEntidades.Size = new System.Drawing.Size(77, 19);
            this.ulEntidades.TabIndex = 7;
            this.ulEntidades.Text = "Entidades:";
            // 
            // uteEntidades
            // 
            this.uteEntidades.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteEntidades.Location = new System.Drawing.Point(19, 28);
            this.uteEntidades.Multiline = true;
            this.uteEntidades.Name = "uteEntidades";
            this.uteEntidades.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.uteEntidades.Size = new System.Drawing.Size(214, 72);
            this.uteEntidades.TabIndex = 2;
            this.uteEntidades.WordWrap = false;
            // 
            // splitterEntidadesProyectos
            // 
            this.splitterEntidadesProyectos.BackColor = System.Drawing.Color.White;
            this.splitterEntidadesProyectos.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterEntidadesProyectos.Location = new System.Drawing.Point(241, 0);
            this.splitterEntidadesProyectos.Name = "splitterEntidadesProyectos";
            this.splitterEntidadesProyectos.Size = new System.Drawing.Size(3, 107);
            this.splitterEntidadesProyectos.TabIndex = 19;
            this.splitterEntidadesProyectos.TabStop = false;
            // 
            // panelProyectos
            // 
            this.panelProyectos.BackColor = System.Drawing.Color.Transparent;
            this.panelProyectos.Controls.Add(this.uteProyectos);
            this.panelProyectos.Controls.Add(this.ulProyectos);
            this.panelProyectos.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelProyectos.Location = new System.Drawing.Point(244, 0);
            this.panelProyectos.Name = "panelProyectos";
            this.panelProyectos.Size = new System.Drawing.Size(183, 107);
            this.panelProyectos.TabIndex = 18;
            // 
            // uteProyectos
            // 
            this.uteProyectos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteProyectos.Location = new System.Drawing.Point(10, 28);
            this.uteProyectos.Multiline = true;
            this.uteProyectos.Name = "uteProyectos";
            this.uteProyectos.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.uteProyectos.Size = new System.Drawing.Size(163, 72);
            this.uteProyectos.TabIndex = 1;
            this.uteProyectos.WordWrap = false;
            // 
            // ulProyectos
            // 
            this.ulProyectos.Location = new System.Drawing.Point(10, 9);
            this.ulProyectos.Name = "ulProyectos";
            this.ulProyectos.Size = new System.Drawing.Size(76, 19);
            this.ulProyectos.TabIndex = 6;
            this.ulProyectos.Text = "Proyectos:";
            // 
            // splitterProyectosComponentes
            // 
            this.splitterProyectosComponentes.BackColor = System.Drawing.Color.White;
            this.splitterProyectosComponentes.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterProyectosComponentes.Location = new System.Drawing.Point(427, 0);
            this.splitterProyectosComponentes.Name = "splitterProyectosComponentes";
            this.splitterProyectosComponentes.Size = new System.Drawing.Size(3, 107);
            this.splitterProyectosComponentes.TabIndex = 17;
            this.splitterProyectosComponentes.TabStop = false;
            // 
            // panelComponentes
            // 
            this.panelComponentes.BackColor = System.Drawing.Color.Transparent;
            this.panelComponentes.Controls.Add(this.ulComponentes);
            this.panelComponentes.Controls.Add(this.uteComponentes);
            this.panelComponentes.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelComponentes.Location = new System.Drawing.Point(430, 0);
            this.panelComponentes.Name = "panelComponentes";
            this.panelComponentes.Size = new System.Drawing.Size(211, 107);
            this.panelComponentes.TabIndex = 16;
            // 
            // ulComponentes
            // 
            this.ulComponentes.Location = new System.Drawing.Point(10, 9);
            this.ulComponentes.Name = "ulComponentes";
            this.ulComponentes.Size = new System.Drawing.Size(96, 19);
            this.ulComponentes.TabIndex = 8;
            this.ulComponentes.Text = "Componentes:";
            // 
            // uteComponentes
            // 
            this.uteComponentes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteComponentes.Location = new System.Drawing.Point(10, 28);
            this.uteComponentes.Multiline = true;
            this.uteComponentes.Name = "uteComponentes";
            this.uteComponentes.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.uteComponentes.Size = new System.Drawing.Size(182, 72);
            this.uteComponentes.TabIndex = 3;
            this.uteComponentes.WordWrap = false;
            // 
            // splitterGenerationLog
            // 
            this.splitterGenerationLog.BackColor = System.Drawing.Color.White;
            this.splitterGenerationLog.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterGenerationLog.Location = new System.Drawing.Point(0, 107);
            this.splitterGenerationLog.Name = "splitterGenerationLog";
            this.splitterGenerationLog.Size = new System.Drawing.Size(641, 4);
            this.splitterGenerationLog.TabIndex = 11;
            this.splitterGenerationLog.TabStop = false;
            // 
            // panelGenerationLog
            // 
            this.panelGenerationLog.BackColor = System.Drawing.Color.Transparent;
            this.panelGenerationLog.Controls.Add(this.uteGenerationLog);
            this.panelGenerationLog.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelGenerationLog.Location = new System.Drawing.Point(0, 111);
            this.panelGenerationLog.Name = "panelGenerationLog";
            this.panelGenerationLog.Size = new System.Drawing.Size(641, 175);
            this.panelGenerationLog.TabIndex = 10;
            // 
            // uteGenerationLog
            // 
            this.uteGenerationLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteGenerationLog.Location = new System.Drawing.Point(19, 9);
            this.uteGenerationLog.Multiline = true;
            this.uteGenerationLog.Name = "uteGenerationLog";
            this.uteGenerationLog.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.uteGenerationLog.Size = new System.Drawing.Size(608, 157);
            this.uteGenerationLog.TabIndex = 4;
            this.uteGenerationLog.WordWrap = false;
            // 
            // _ultraTabPageControl3_Toolbars_Dock_Area_Left
            // 
            this._ultraTabPageControl3_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl3_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ultraTabPageControl3_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ultraTabPageControl3_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl3_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
            this._ultraTabPageControl3_Toolbars_Dock_Area_Left.Name = "_ultraTabPageControl3_Toolbars_Dock_Area_Left";
            this._ultraTabPageControl3_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 286);
            this._ultraTabPageControl3_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmGeneration;
            // 
            // utmGeneration
            // 
            this.utmGeneration.DesignerFlags = 1;
            this.utmGeneration.DockWithinContainer = this.ultraTabPageControl3;
            this.utmGeneration.ShowFullMenusDelay = 500;
            this.utmGeneration.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.IDE2005;
            ultraToolbar4.DockedColumn = 0;
            ultraToolbar4.DockedRow = 0;
            ultraToolbar4.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool19,
            buttonTool24});
            ultraToolbar4.Text = "utGeneration";
            this.utmGeneration.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar4});
            appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
            buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            buttonTool20.SharedPropsInternal.Caption = "Generate";
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            buttonTool21.SharedPropsInternal.Caption = "Remove";
            this.utmGeneration.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool20,
            buttonTool21});
            this.utmGeneration.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utmGeneration_ToolClick);
            // 
            // _ultraTabPageControl3_Toolbars_Dock_Area_Right
            // 
            this._ultraTabPageControl3_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl3_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ultraTabPageControl3_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ultraTabPageControl3_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl3_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(641, 28);
            this._ultraTabPageControl3_Toolbars_Dock_Area_Right.Name = "_ultraTabPageControl3_Toolbars_Dock_Area_Right";
            this._ultraTabPageControl3_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 286);
            this._ultraTabPageControl3_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmGeneration;
            // 
            // _ultraTabPageControl3_Toolbars_Dock_Area_Top
            // 
            this._ultraTabPageControl3_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl3_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ultraTabPageControl3_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ultraTabPageControl3_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl3_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ultraTabPageControl3_Toolbars_Dock_Area_Top.Name = "_ultraTabPageControl3_Toolbars_Dock_Area_Top";
            this._ultraTabPageControl3_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(641, 28);
            this._ultraTabPageControl3_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmGeneration;
            // 
            // _ultraTabPageControl3_Toolbars_Dock_Area_Bottom
            // 
            this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 314);
            this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom.Name = "_ultraTabPageControl3_Toolbars_Dock_Area_Bottom";
            this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(641, 0);
            this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmGeneration;
            // 
            // panelModulo
            // 
            this.panelModulo.Controls.Add(this.ulHeader);
            this.panelModulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelModulo.Location = new System.Drawing.Point(0, 0);
            this.panelModulo.Name = "panelModulo";
            this.panelModulo.Size = new System.Drawing.Size(645, 74);
            this.panelModulo.TabIndex = 0;
            // 
            // ulHeader
            // 
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(195)))), ((int)(((byte)(246)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(218)))), ((int)(((byte)(249)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(139)))), ((int)(((byte)(44)))));
            appearance12.TextHAlignAsString = "Center";
            appearance12.TextVAlignAsString = "Middle";
            this.ulHeader.Appearance = appearance12;
            this.ulHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulHeader.Location = new System.Drawing.Point(0, 0);
            this.ulHeader.Name = "ulHeader";
            this.ulHeader.Size = new System.Drawing.Size(645, 74);
            this.ulHeader.TabIndex = 0;
            this.ulHeader.Text = "GALVONIX Code Generator";
            // 
            // panelTab
            // 
            this.panelTab.Controls.Add(this.ultraTabControl);
            this.panelTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTab.Location = new System.Drawing.Point(0, 74);
            this.panelTab.Name = "panelTab";
            this.panelTab.Size = new System.Drawing.Size(645, 341);
            this.panelTab.TabIndex = 1;
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Controls.Add(this.ultraTabSharedControlsPage);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl.Name = "ultraTabControl";
            this.ultraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage;
            this.ultraTabControl.Size = new System.Drawing.Size(645, 341);
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(195)))), ((int)(((byte)(246)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(218)))), ((int)(((byte)(249)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraTabControl.TabHeaderAreaAppearance = appearance13;
            this.ultraTabControl.TabIndex = 0;
            ultraTab1.Key = "DataBaseSchema";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Database Schema";
            ultraTab2.Key = "SolutionExplorer";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Solution Explorer";
            ultraTab3.Key = "Components";
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = "Components";
            ultraTab4.Key = "Generation";
            ultraTab4.TabPage = this.ultraTabPageControl3;
            ultraTab4.Text = "Generation";
            this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.ultraTabControl.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.ultraTabControl_SelectedTabChanging);
            // 
            // ultraTabSharedControlsPage
            // 
            this.ultraTabSharedControlsPage.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage.Name = "ultraTabSharedControlsPage";
            this.ultraTabSharedControlsPage.Size = new System.Drawing.Size(641, 314);
            // 
            // CodeGeneratorForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(645, 415);
            this.Controls.Add(this.panelTab);
            this.Controls.Add(this.panelModulo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CodeGeneratorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Code Generator";
            this.Load += new System.EventHandler(this.CodeGeneratorForm_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSchemaColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSourceSchema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSchemaTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmDatabaseSchema)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utSolutionItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmSolutionExplorer)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbVentanas)).EndInit();
            this.ugbVentanas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucePropertiesForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDataSetMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceGridForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbRegistro)).EndInit();
            this.ugbRegistro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceRegisterInDataAccessors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRegisterInConfigFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbComponentesDALC)).EndInit();
            this.ugbComponentesDALC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDataAccessor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDataAccessorInterface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDataBase)).EndInit();
            this.ugbDataBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceDeleteByIDProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSelectByIDProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDeleteProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceUpdateProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceInsertProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSelectProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmComponents)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3_Fill_Panel.ResumeLayout(false);
            this.panelEntidades.ResumeLayout(false);
            this.panelEntidades.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteEntidades)).EndInit();
            this.panelProyectos.ResumeLayout(false);
            this.panelProyectos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteProyectos)).EndInit();
            this.panelComponentes.ResumeLayout(false);
            this.panelComponentes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteComponentes)).EndInit();
            this.panelGenerationLog.ResumeLayout(false);
            this.panelGenerationLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteGenerationLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmGeneration)).EndInit();
            this.panelModulo.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        #region Events

        #region Form Events
        /// <summary>
        /// Schema loading and tree building each catch and report their own errors, so a failure in
        /// one still lets the other and the grid styling run. The grid styling calls are not
        /// wrapped, so an exception there escapes the handler.
        /// </summary>
        private void CodeGeneratorForm_Load(object sender, System.EventArgs e)
        {
            // Cargar el esquema de datos de la base de datos
            LoadSchemaData();

            // Preparar el explorador de soluciones
            RefreshExplorerItems();

            // Enmascarar los grids a través de la clase estática
			GridPainter.GridMakeUp(this.ugSchemaTables, GridColor.Verde);
			GridPainter.GridMakeUp(this.ugSchemaColumns, GridColor.Azul);
        }
        #endregion

        #region Events in Toolbar DatabaseSchema
        /// <summary>
        /// Dispatches on the tool key. The strings must match the ButtonTool keys given in
        /// InitializeComponent; an unmatched key falls through the switch and does nothing. The
        /// cast assumes every tool on this manager is a ButtonTool, which holds for the five added
        /// there.
        /// </summary>
        private void utmDatabaseSchema_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Comprobar la herramienta que ha generado el evento
            switch(((ButtonTool)e.Tool).Key)
            {
                case "ChangeSchemaView":
                    ChangeSchemaView();
                    break;
                case "RefreshSchema":
                    RefreshSchema();
                    break;
                case "SaveSchema":
                    SaveSchemaData();
                    break;
                case "MergeDatabaseSchema":
                    MergeDatabaseSchema();
                    break;
                case "GenerateTransferScript":
                    GenerateTransferScript();
                    break;
            }
        }

        /// <summary>
        /// Bolds the entity name when it differs from the database table name, so renamed entities
        /// stand out. For example, TableID "Clientes" with EntityName "Cliente" shows bold, while
        /// equal values reset to normal weight. The reset matters because the grid raises this
        /// event again when a row is refreshed, for instance after DataBind.
        /// </summary>
        private void ugSchemaTables_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if ( e.Row.Cells["TableID"].Value.ToString() != e.Row.Cells["EntityName"].Value.ToString() )
                e.Row.Cells["EntityName"].Appearance.FontData.Bold = DefaultableBoolean.True;
            else
                e.Row.Cells["EntityName"].Appearance.FontData.Bold = DefaultableBoolean.False;
        }

        /// <summary>
        /// Same rule as the table grid, applied to columns: a dataset column name that differs from
        /// its database column name is shown bold, and equal names reset to normal.
        /// </summary>
        private void ugSchemaColumns_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if ( e.Row.Cells["BaseColumnName"].Value.ToString() != e.Row.Cells["ColumnName"].Value.ToString() )
                e.Row.Cells["ColumnName"].Appearance.FontData.Bold = DefaultableBoolean.True;
            else
                e.Row.Cells["ColumnName"].Appearance.FontData.Bold = DefaultableBoolean.False;
        }
        #endregion
        #endregion

        #region Private Methods
        /// <summary>
        /// Merges the loaded schema into the designer-created dataset rather than replacing it, so
        /// the grids keep their existing DataSource binding. Every data column marked ReadOnly is
        /// then made non-editable in band 0 of the matching grid. That lookup needs each dataset
        /// column to exist in the designed band; a missing one throws and ends up in the error box.
        /// </summary>
        private void LoadSchemaData()
        {
            // Cursor.Current only holds until the message loop next processes mouse input, so it
            // is not restored explicitly here.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            try
            {
				// Cargar el esquema de datos de la base de datos
                dataSourceSchema.Merge(automationDA.LoadDataSourceSchema());

                // Poner sólo lectura a las columnas que del schema que lo sean
                foreach ( DataColumn sourceTablesColumn in dataSourceSchema.Tables["DBTables"].Columns )
                    if ( sourceTablesColumn.ReadOnly )
                        ugSchemaTables.DisplayLayout.Bands[0].Columns[sourceTablesColumn.ColumnName].CellActivation = Activation.NoEdit;

                // "Columns" is the child table reached through the DBTablesColumnsFK relation;
                // band 0 of ugSchemaColumns was designed for it.
                foreach ( DataColumn sourceColumnsColumn in dataSourceSchema.Tables["Columns"].Columns )
                    if (sourceColumnsColumn.ReadOnly)
                        ugSchemaColumns.DisplayLayout.Bands[0].Columns[sourceColumnsColumn.ColumnName].CellActivation = Activation.NoEdit;

                // Runs only if the load succeeded. With the designer title "Code Generator" and a
                // file name f, the caption becomes "Code Generator- [f]". Load runs once, so the
                // suffix is added once.
                this.Text = this.Text + "- [" + automationDA.GetDataSourceSchemaFileName() + "]";
			}
			catch ( Exception ex)
			{
				MessageBox.Show(ex.Message, "Error al cargar el esquema de datos.", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
        }

        private void ChangeSchemaView()
        {
            // Each click flips the columns grid between card view and normal rows.
            ugSchemaColumns.DisplayLayout.Bands[0].CardView = !ugSchemaColumns.DisplayLayout.Bands[0].CardView;
        }

        private void RefreshSchema()
        {
            MessageBox.Show("Not implemented.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// UpdateData commits any cell still in edit mode in both grids into the dataset before
        /// saving; without it the value being typed would not reach the saved schema. Both the
        /// success message and any exception message are shown to the user.
        /// </summary>
        private void SaveSchemaData()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // Guardar el esquema
            try
            {
				// Guardar el esquema de datos de la base de datos
                this.ugSchemaTables.UpdateData();
                this.ugSchemaColumns.UpdateData();
                automationDA.SaveDataSourceSchema(dataSourceSchema);

                // Mostrar un mensaje de aviso
                MessageBox.Show("El esquema de datos se ha guardado con éxito.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch ( Exception ex)
            {
                MessageBox.Show(ex.Message, "Error al guardar el esquema de datos.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for an XML schema file and merges it into the current dataset, then offers to save
        /// the merge log as a text file. Cancelling the first dialog leaves the dataset untouched.
        /// Cancelling the second discards the log, but the merge has already been applied.
        /// </summary>
        private void MergeDatabaseSchema()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Filter = "Ficheros xml (*.xml) | *.xml";
            // With link dereferencing off, choosing a shortcut returns the shortcut's own path
            // instead of its target.
            openFileDialog.DereferenceLinks = false;

            DialogResult result = openFileDialog.ShowDialog();

            if ( result != DialogResult.OK )
                return;

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // Primero guardar los cambios que hubiera tablas en edición
            this.ugSchemaTables.UpdateData();
            // Pending grid edits are committed first, so the merge works on what the user sees.
            this.ugSchemaColumns.UpdateData();

            // Hacer el merge de los esquemas
            string operationLog = automationDA.MergeDatabaseSchema(openFileDialog.FileName, dataSourceSchema);

            // Refrescar el contenido de los grides
            ugSchemaTables.DataBind();
            // Rebinding makes the grids show rows added or changed by the merge. It also raises
            // InitializeRow again, so the bold highlighting is recomputed.
            ugSchemaColumns.DataBind();

            // Cambiar el cursor al puntero estándar
            System.Windows.Forms.Cursor.Current = Cursors.Default;

            // Guardar operaciones realizadas
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Filter = "Ficheros de texto (*.txt)|*.txt";
            saveFileDialog.FilterIndex = 1;
            // RestoreDirectory puts the process current directory back after the dialog closes;
            // OverwritePrompt asks before replacing an existing file.
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.Title = "Guardar log de operaciones como ";

            if( saveFileDialog.ShowDialog() == DialogResult.OK )
            {
                // File.CreateText creates or truncates the chosen file and writes UTF-8 text.
                StreamWriter logFile = File.CreateText(saveFileDialog.FileName);

                logFile.Write(operationLog);
                logFile.Close();
            }
        }

        /// <summary>
        /// Builds the transfer script from the dataset first, then asks where to save it;
        /// cancelling the save dialog discards the generated text.
        /// </summary>
        private void GenerateTransferScript()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // Generar el script de transferencia
            string generationScript = automationDA.GenerateTransferScript(dataSourceSchema);

            // Guardar el script de transferencia
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Filter = "Ficheros sql (*.sql)|*.sql";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.Title = "Guardar script de transferencia como ";

            if ( saveFileDialog.ShowDialog() == DialogResult.OK )
            {
                StreamWriter logFile = File.CreateText(saveFileDialog.FileName);

                logFile.Write(generationScript);
                logFile.Close();
            }
        }
        #endregion

        #region Métodos y eventos del explorador de soluciones

        public SolutionItem SelectedItem
        {
            get
            {
                // This reads the first selected tree node and returns null if no node is selected.
                // RefreshExplorerItems selects the root after every rebuild. Module,
                // ProjectList and the Generation tab check all depend on this property.
                if(this.utSolutionItems.SelectedNodes.Count == 0)
                    return null;
                // DataKey holds the SolutionItem that CreateNode attached. With several nodes
                // selected, only the first is used.
                return (SolutionItem)this.utSolutionItems.SelectedNodes[0].DataKey;
            }
        }

        /// <summary>
        /// Same key-based dispatch as the schema toolbar, for the two solution explorer buttons.
        /// </summary>
        private void utmSolutionExplorer_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch(((ButtonTool)e.Tool).Key)
            {
                case "RefreshItems":
                    RefreshExplorerItems();
                    break;
                case "CountLines":
                    CountSolutionCodeLines();
                    break;
            }
        }

        /// <summary>
        /// Loads children lazily on first expansion. A node that already has child nodes returns
        /// early, so expanding again does not add duplicates. Each child is built by CreateNode, so
        /// its own children load only when it is expanded. The designer's CheckOnExpand setting
        /// shows the expansion sign until a node has been expanded and found empty.
        /// </summary>
        private void utSolutionItems_BeforeExpand(object sender, Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e)
        {
            if(e.TreeNode.HasNodes)
                return;

            // Every node in the tree is built by CreateNode, so its DataKey is a SolutionItem.
            SolutionItem rootItem = (SolutionItem)e.TreeNode.DataKey;

            foreach(SolutionItem childrenItem in rootItem.Childrens)
            {
                e.TreeNode.Nodes.Add(this.CreateNode(childrenItem));
            }
        }

        /// <summary>
        /// Maps an item type to an image list index, with 24 for any type not listed. Item and
        /// ItemCode share index 4. For example, CodeClass gives 11 and CodeParameter gives 20.
        /// Indices 0 and 21 to 23 are kept for selection and access markers.
        /// </summary>
        private int GetImageIndex(SolutionItem solutionItem)
        {
            int imageIndex = 24;

            switch(solutionItem.Type)
            {
                case SolutionItemType.Solution:
                    imageIndex = 1;
                    break;

                case SolutionItemType.Project:
                    imageIndex = 2;
                    break;

                case SolutionItemType.ProjectSolutionItems:
                    imageIndex = 3;
                    break;

                case SolutionItemType.ItemFolder:
                    imageIndex = 5;
                    break;

                case SolutionItemType.Item:
                    imageIndex = 4;
                    break;

                case SolutionItemType.ItemCode:
                    imageIndex = 4;
                    break;

                case SolutionItemType.ItemConfig:
                    imageIndex = 6;
                    break;

                case SolutionItemType.ItemDataSet:
                    imageIndex = 7;
                    break;

                case SolutionItemType.ItemIcon:
                    imageIndex = 8;
                    break;

                case SolutionItemType.ItemBitmap:
                    imageIndex = 9;
                    break;

                case SolutionItemType.CodeNamespace:
                    imageIndex = 10;
                    break;

                case SolutionItemType.CodeClass:
                    imageIndex = 11;
                    break;

                case SolutionItemType.CodeInterface:
                    imageIndex = 12;
                    break;

                case SolutionItemType.CodeStruct:
                    imageIndex = 13;
                    break;

                case SolutionItemType.CodeEnum:
                    imageIndex = 14;
                    break;

                case SolutionItemType.CodeDelegate:
                    imageIndex = 15;
                    break;

                case SolutionItemType.CodeVariable:
                    imageIndex = 16;
                    break;

                case SolutionItemType.CodeProperty:
                    imageIndex = 17;
                    break;

                case SolutionItemType.CodeFunction:
                    imageIndex = 18;
                    break;

                case SolutionItemType.CodeEvent:
                    imageIndex = 19;
                    break;

                case SolutionItemType.CodeParameter:
                    imageIndex = 20;
                    break;
            }

            return imageIndex;
        }

        private UltraTreeNode CreateNode(SolutionItem solutionItem)
        {
            UltraTreeNode utn = new UltraTreeNode();

            utn.Text = solutionItem.Name;
            utn.DataKey = solutionItem;

            utn.Override.NodeAppearance.Image = this.GetImageIndex(solutionItem);
            // Index 0 is shown for whichever node is selected, whatever its type.
            utn.Override.SelectedNodeAppearance.Image = 0;

            // Only Private, Protected and Internal get a left marker (21, 22 or 23); any other
            // access value shows no marker.
            switch(solutionItem.Access)
            {
                case SolutionItemAccessType.Private:
                    utn.LeftImages.Add(21);
                    break;

                case SolutionItemAccessType.Protected:
                    utn.LeftImages.Add(22);
                    break;

                case SolutionItemAccessType.Internal:
                    utn.LeftImages.Add(23);
                    break;
            }

            return utn;
        }

        /// <summary>
        /// Rebuilds the tree from a fresh root item and expands it. Expanding raises BeforeExpand,
        /// which fills the root's children through the lazy loader above. Clearing also drops any
        /// earlier selection, so Module and ProjectList depend on what is selected after the
        /// rebuild.
        /// </summary>
        private void RefreshExplorerItems()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // If building the root throws after Clear, the tree stays empty and the error is
            // shown.
            try
            {
                // Eliminar todos los items del árbol
                this.utSolutionItems.Nodes.Clear();

                // Crear el primer nodo
                UltraTreeNode treeNode = CreateNode(SolutionItem.GetRootItem());

                // Añadir el nodo raíz al árbol
                this.utSolutionItems.Nodes.Add(treeNode);

                // Expandir el nodo
                treeNode.Expanded = true;

                // Seleccionar el nodo
                treeNode.Selected = true;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error al refrescar el explorador de soluciones.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The line count text comes entirely from SolutionItem.CountSolutionCodeLines and is shown
        /// as returned; a failure shows the exception message instead.
        /// </summary>
        private void CountSolutionCodeLines()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            string countResult = "";

            try
            {
                countResult = SolutionItem.CountSolutionCodeLines();
                MessageBox.Show(countResult, "Líneas de código", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error al calcular las líneas de código", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Métodos y eventos de la ficha de componentes
        /// <summary>
        /// Select All and Select None set the component check boxes through SetAllComponents.
        /// </summary>
        private void utmComponents_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch ( ((ButtonTool)e.Tool).Key )
            {
                case "SelectAll":
                    SetAllComponents(true);
                    break;
                case "SelectNone":
                    SetAllComponents(false);
                    break;
            }
        }

        /// <summary>
        /// Sets all fifteen component check boxes. ComponentList and Components read the same
        /// fifteen boxes, so a new check box needs adding in all three places.
        /// </summary>
        private void SetAllComponents(bool selected)
        {
            uceSelectProcedure.Checked = selected;
            uceSelectByIDProcedure.Checked = selected;
            uceInsertProcedure.Checked = selected;
            uceUpdateProcedure.Checked = selected;
            uceDeleteProcedure.Checked = selected;
            uceDeleteByIDProcedure.Checked = selected;
            uceDataSet.Checked = selected;
            uceDataAccessorInterface.Checked = selected;
            uceDataAccessor.Checked = selected;
            uceService.Checked = selected;
            uceRegisterInDataAccessors.Checked = selected;
            uceRegisterInConfigFile.Checked = selected;
            uceGridForm.Checked = selected;
            ucePropertiesForm.Checked = selected;
            uceDataSetMapping.Checked = selected;
        }

        /// <summary>
        /// Returns the TableID of each selected row in the tables grid, in selection order. Only
        /// selected rows count, not merely the active row. With no selection the array is empty,
        /// which blocks the Generation tab.
        /// </summary>
        private string[] TableList
        {
            get
            {
                string[] result = new string[ugSchemaTables.Selected.Rows.Count];
                int i = 0;

                foreach(UltraGridRow row in ugSchemaTables.Selected.Rows)
                {
                    result[i] = row.Cells["TableID"].Value.ToString();
                    i++;
                }

                return result;
            }
        }

        /// <summary>
        /// Walks the same selected rows in the same order as TableList, so index i of both arrays
        /// refers to one row. It is used only for the Generation summary.
        /// </summary>
        private string[] EntityList
        {
            get
            {
                string[] result = new string[ugSchemaTables.Selected.Rows.Count];
                int i = 0;

                foreach(UltraGridRow row in ugSchemaTables.Selected.Rows)
                {
                    result[i] = row.Cells["EntityName"].Value.ToString();
                    i++;
                }

                return result;
            }
        }

        /// <summary>
        /// Derives the module name from the selected tree node. It must be a Project whose name
        /// ends in .Common, .DataAccess, .Services or .Presentation; the result is the
        /// second-to-last dot segment. For example, "X.Ventas.Services" splits into X, Ventas,
        /// Services and yields "Ventas". Any other node or name gives "".
        /// </summary>
        private string Module
        {
            get
            {
                SolutionItem item = SelectedItem;

                if(item == null || item.Type != SolutionItemType.Project)
                    return "";

                if(item.Name.EndsWith(".Common") || item.Name.EndsWith(".DataAccess") || item.Name.EndsWith(".Services") || item.Name.EndsWith(".Presentation"))
                {
                    string[] parts = item.Name.Split('.');

                    return parts[parts.Length - 2];
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// Builds the four layer project names from CodeGeneratorLogic.ProjectPrefixName and the
        /// module, not from the selected project's own prefix. With prefix P and module Ventas, the
        /// names are P.Ventas.Common, P.Ventas.DataAccess, P.Ventas.Services and
        /// P.Ventas.Presentation. An empty module yields an empty array.
        /// </summary>
        private string[] ProjectList
        {
            get
            {
                if(Module.Length < 1)
                    return new string[0];
                else
                {
                    string[] result = new string[4];

                    result[0] = CodeGeneratorLogic.ProjectPrefixName + "." + this.Module + ".Common";
                    result[1] = CodeGeneratorLogic.ProjectPrefixName + "." + this.Module + ".DataAccess";
                    result[2] = CodeGeneratorLogic.ProjectPrefixName + "." + this.Module + ".Services";
                    result[3] = CodeGeneratorLogic.ProjectPrefixName + "." + this.Module + ".Presentation";
                    return result;
                }
            }
        }

        /// <summary>
        /// Lists readable labels for the checked boxes, used for the summary and for the Generation
        /// tab emptiness check. Some labels differ from the check box captions, such as DataSet
        /// becoming "Business Entity". Generation itself uses the Components flags, not these
        /// strings.
        /// </summary>
        private string[] ComponentList
        {
            get
            {
                ArrayList list = new ArrayList();

                if ( uceSelectProcedure.Checked ) list.Add("Select Procedure");
                if ( uceInsertProcedure.Checked ) list.Add("Insert Procedure");
                if ( uceUpdateProcedure.Checked ) list.Add("Update Procedure");
                if ( uceDeleteProcedure.Checked ) list.Add("Delete Procedure");
                if ( uceSelectByIDProcedure.Checked ) list.Add("SelectByID Procedure");
                if ( uceDeleteByIDProcedure.Checked ) list.Add("DeleteByID Procedure");
                if ( uceDataSet.Checked ) list.Add("Business Entity");
                if ( uceDataAccessorInterface.Checked ) list.Add("DataAccessor Interface");
                if ( uceDataAccessor.Checked ) list.Add("DataAccessor");
                if ( uceService.Checked ) list.Add("Business Service");
                if ( uceRegisterInDataAccessors.Checked ) list.Add("Register DataAccessors");
                if ( uceRegisterInConfigFile.Checked ) list.Add("Register Config File");
                if ( uceGridForm.Checked ) list.Add("Grid Form");
                if ( ucePropertiesForm.Checked ) list.Add("Properties Form");
                if ( uceDataSetMapping.Checked ) list.Add("Register DataSetMapping");

                // ToArray with the String type produces a real string[], so the cast succeeds; an
                // empty list gives a zero-length array.
                string[] result = (string[])list.ToArray(typeof(System.String));

                return result;
            }
        }

        /// <summary>
        /// ORs one CodeComponent flag per checked box onto None. For example, checking Select
        /// Procedure and DataSet yields SelectProcedure | BusinessEntity. With nothing checked the
        /// result stays None, but the Generation tab cannot be entered in that state.
        /// </summary>
        private CodeComponent Components
        {
            get
            {
                CodeComponent components = CodeComponent.None;

                if ( uceSelectProcedure.Checked ) components |= CodeComponent.SelectProcedure;
                if ( uceInsertProcedure.Checked ) components |= CodeComponent.InsertProcedure;
                if ( uceUpdateProcedure.Checked ) components |= CodeComponent.UpdateProcedure;
                if ( uceDeleteProcedure.Checked ) components |= CodeComponent.DeleteProcedure;
                if ( uceSelectByIDProcedure.Checked ) components |= CodeComponent.SelectByIDProcedure;
                if ( uceDeleteByIDProcedure.Checked ) components |= CodeComponent.DeleteByIDProcedure;
                if ( uceDataSet.Checked ) components |= CodeComponent.BusinessEntity;
                if ( uceDataAccessorInterface.Checked ) components |= CodeComponent.DataAccessorInterface;
                if ( uceDataAccessor.Checked ) components |= CodeComponent.DataAccessor;
                if ( uceService.Checked ) components |= CodeComponent.BusinessService;
                if ( uceRegisterInDataAccessors.Checked ) components |= CodeComponent.RegisterDataAccessors;
                if ( uceRegisterInConfigFile.Checked ) components |= CodeComponent.RegisterConfigFile;
                if ( uceGridForm.Checked ) components |= CodeComponent.GridForm;
                if ( ucePropertiesForm.Checked ) components |= CodeComponent.PropertiesForm;
                if ( uceDataSetMapping.Checked ) components |= CodeComponent.DataSetMapping;

                return components;
            }
        }
        #endregion
        #region Events in Tab Control
        /// <summary>
        /// Guards entry into the Generation tab. Project, table and component selections must each
        /// be non-empty; otherwise cancelling the change keeps the user on the current tab. The
        /// summary is refreshed only on entry, so later changes appear the next time the tab is
        /// opened.
        /// </summary>
        private void ultraTabControl_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            if ( e.Tab.Key == "Generation" )
            {
                if ( ProjectList.Length < 1 || TableList.Length < 1 || ComponentList.Length < 1 )
                {
                    MessageBox.Show("Es necesario seleccionar al menos una tabla\ndel esquema, un proyecto del módulo y un\ncomponente para generar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    e.Cancel = true;
                }
                else
                {
                    ShowGenerationInfo();
                }
            }
        }

        /// <summary>
        /// Key-based dispatch for the Generate and Remove buttons.
        /// </summary>
        private void utmGeneration_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch ( ((ButtonTool)e.Tool).Key )
            {
                case "Generate":
                    Generate();
                    break;
                case "Remove":
                    Remove();
                    break;
            }
        }

        /// <summary>
        /// Joins each list with a CRLF after every entry, so the multiline editors show one item
        /// per line. For example, entities A and B become "A\r\nB\r\n".
        /// </summary>
        private void ShowGenerationInfo()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            string entities = "";
            string projects = "";
            string components = "";

            foreach ( string entity in this.EntityList )
            {
                entities = entities + entity + "\r\n";
            }

            foreach ( string project in ProjectList )
            {
                projects = projects + project + "\r\n";
            }

            foreach ( string component in ComponentList )
            {
                components = components + component + "\r\n";
            }

            // Mostrar información relativa a la generación
            uteEntidades.Text = entities;
            uteProyectos.Text = projects;
            uteComponentes.Text = components;
        }

        /// <summary>
        /// Creates a new CodeGeneratorLogic on each click from the current dataset, component flags
        /// and module. It then replaces the log box with the text returned for the selected tables.
        /// </summary>
        private void Generate()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            CodeGeneratorLogic codeGen = new CodeGeneratorLogic(this.dataSourceSchema, Components, Module);

            // Mostrar log de generación
            uteGenerationLog.Text = codeGen.Generate(TableList);
        }

        /// <summary>
        /// Mirrors Generate with the same inputs but calls Remove, and shows its returned log in
        /// the same box.
        /// </summary>
        private void Remove()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            CodeGeneratorLogic codeGen = new CodeGeneratorLogic(this.dataSourceSchema, Components, Module);

            // Mostrar log de generación
            uteGenerationLog.Text = codeGen.Remove(TableList);
        }

        #endregion
	}
}
