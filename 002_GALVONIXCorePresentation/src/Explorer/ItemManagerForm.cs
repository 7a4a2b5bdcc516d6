/*
 * Shows the program's explorer items in a two-tab form. The Instancias tab lists every entry of
 * Item.Instances in a read-only grid with a small toolbar. The Clases tab hosts an ExplorerConsole
 * that is filled only the first time that tab is opened. Loading the form fills the grid, and the
 * Refrescar tool rebuilds it from scratch. Double-clicking a row or choosing Propiedades opens a
 * modal property grid for the Item stored in the active row's Tag.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GALVONIX.Core.Presentation.Explorer
{
	public class ItemManagerForm : System.Windows.Forms.Form
	{
		private GALVONIX.Core.Resources.ResourceManager resourceManager = new GALVONIX.Core.Resources.ResourceManager();

		public ItemManagerForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose releases the designer container's components; the base call
			// always runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemManagerForm));
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar instanciasToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Instancias");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnProperties = new Infragistics.Win.UltraWinToolbars.ButtonTool("Propiedades");
			Infragistics.Win.UltraWinToolbars.ButtonTool tbRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refrescar");
			Infragistics.Win.UltraWinToolbars.ButtonTool propiedadesTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Propiedades");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool refrescarTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refrescar");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl3_Fill_Panel = new System.Windows.Forms.Panel();
			this.ugItemInstances = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this._ultraTabPageControl3_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.instanciaslToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ultraTabPageControl3_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ultraTabPageControl3_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.explorerConsole = new GALVONIX.Core.Presentation.Explorer.ExplorerConsole();
			this.ItemManagerForm_Fill_Panel = new System.Windows.Forms.Panel();
			this.ultraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl3.SuspendLayout();
			this.ultraTabPageControl3_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugItemInstances)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.instanciaslToolbarsManager)).BeginInit();
			this.ultraTabPageControl1.SuspendLayout();
			this.ItemManagerForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
			this.ultraTabControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.ultraTabPageControl3_Fill_Panel);
			this.ultraTabPageControl3.Controls.Add(this._ultraTabPageControl3_Toolbars_Dock_Area_Left);
			this.ultraTabPageControl3.Controls.Add(this._ultraTabPageControl3_Toolbars_Dock_Area_Right);
			this.ultraTabPageControl3.Controls.Add(this._ultraTabPageControl3_Toolbars_Dock_Area_Top);
			this.ultraTabPageControl3.Controls.Add(this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 24);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(396, 299);
			// 
			// ultraTabPageControl3_Fill_Panel
			// 
			this.ultraTabPageControl3_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
			this.ultraTabPageControl3_Fill_Panel.Controls.Add(this.ugItemInstances);
			this.ultraTabPageControl3_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.ultraTabPageControl3_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabPageControl3_Fill_Panel.Location = new System.Drawing.Point(0, 28);
			this.ultraTabPageControl3_Fill_Panel.Name = "ultraTabPageControl3_Fill_Panel";
			this.ultraTabPageControl3_Fill_Panel.Size = new System.Drawing.Size(396, 271);
			this.ultraTabPageControl3_Fill_Panel.TabIndex = 0;
			// 
			// ugItemInstances
			// 
			appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(236)))), ((int)(((byte)(255)))));
			appearance13.BackColor2 = System.Drawing.Color.White;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugItemInstances.DisplayLayout.Appearance = appearance13;
			this.ugItemInstances.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugItemInstances.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance20.BorderColor = System.Drawing.SystemColors.Window;
			this.ugItemInstances.DisplayLayout.GroupByBox.Appearance = appearance20;
			appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugItemInstances.DisplayLayout.GroupByBox.BandLabelAppearance = appearance1;
			this.ugItemInstances.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance2.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance2.BackColor2 = System.Drawing.SystemColors.Control;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugItemInstances.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
			this.ugItemInstances.DisplayLayout.MaxColScrollRegions = 1;
			this.ugItemInstances.DisplayLayout.MaxRowScrollRegions = 1;
			appearance3.BackColor = System.Drawing.SystemColors.Window;
			appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugItemInstances.DisplayLayout.Override.ActiveCellAppearance = appearance3;
			appearance4.BackColor = System.Drawing.SystemColors.Highlight;
			appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugItemInstances.DisplayLayout.Override.ActiveRowAppearance = appearance4;
			this.ugItemInstances.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ugItemInstances.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ugItemInstances.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ugItemInstances.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ugItemInstances.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugItemInstances.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			this.ugItemInstances.DisplayLayout.Override.CardAreaAppearance = appearance5;
			appearance6.BorderColor = System.Drawing.Color.Silver;
			appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugItemInstances.DisplayLayout.Override.CellAppearance = appearance6;
			this.ugItemInstances.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ugItemInstances.DisplayLayout.Override.CellPadding = 0;
			appearance7.BackColor = System.Drawing.SystemColors.Control;
			appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance7.BorderColor = System.Drawing.SystemColors.Window;
			this.ugItemInstances.DisplayLayout.Override.GroupByRowAppearance = appearance7;
			appearance8.TextHAlignAsString = "Left";
			this.ugItemInstances.DisplayLayout.Override.HeaderAppearance = appearance8;
			this.ugItemInstances.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugItemInstances.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance9.BackColor = System.Drawing.Color.Transparent;
			appearance9.BorderColor = System.Drawing.Color.Silver;
			this.ugItemInstances.DisplayLayout.Override.RowAppearance = appearance9;
			this.ugItemInstances.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.ugItemInstances.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugItemInstances.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
			this.ugItemInstances.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugItemInstances.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugItemInstances.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugItemInstances.Location = new System.Drawing.Point(0, 0);
			this.ugItemInstances.Name = "ugItemInstances";
			this.ugItemInstances.Size = new System.Drawing.Size(396, 271);
			this.ugItemInstances.TabIndex = 1;
			this.ugItemInstances.Text = "ultraGrid1";
			this.ugItemInstances.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugItemInstances_DoubleClickRow);
			// 
			// _ultraTabPageControl3_Toolbars_Dock_Area_Left
			// 
			this._ultraTabPageControl3_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ultraTabPageControl3_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._ultraTabPageControl3_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ultraTabPageControl3_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ultraTabPageControl3_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
			this._ultraTabPageControl3_Toolbars_Dock_Area_Left.Name = "_ultraTabPageControl3_Toolbars_Dock_Area_Left";
			this._ultraTabPageControl3_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 271);
			this._ultraTabPageControl3_Toolbars_Dock_Area_Left.ToolbarsManager = this.instanciaslToolbarsManager;
			// 
			// instanciaslToolbarsManager
			// 
			this.instanciaslToolbarsManager.DesignerFlags = 1;
			this.instanciaslToolbarsManager.DockWithinContainer = this.ultraTabPageControl3;
			this.instanciaslToolbarsManager.ShowFullMenusDelay = 500;
			this.instanciaslToolbarsManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
			instanciasToolbar.DockedColumn = 0;
			instanciasToolbar.DockedRow = 0;
			instanciasToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnProperties,
            tbRefresh});
			instanciasToolbar.Text = "Instancias";
			this.instanciaslToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            instanciasToolbar});
			appearance14.Image = ((object)(resources.GetObject("appearance13.Image")));
			propiedadesTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
			propiedadesTool.SharedPropsInternal.Caption = "Propiedades";
			propiedadesTool.SharedPropsInternal.ToolTipText = "Muestra las propiedades de la instancia seleccionada";
			appearance11.Image = ((object)(resources.GetObject("appearance14.Image")));
			refrescarTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
			refrescarTool.SharedPropsInternal.Caption = "Refrescar";
			refrescarTool.SharedPropsInternal.ToolTipText = "Actualiza la lista de instancias";
			this.instanciaslToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            propiedadesTool,
            refrescarTool});
			this.instanciaslToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.instanciaslToolbarsManager_ToolClick);
			// 
			// _ultraTabPageControl3_Toolbars_Dock_Area_Right
			// 
			this._ultraTabPageControl3_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ultraTabPageControl3_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._ultraTabPageControl3_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ultraTabPageControl3_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ultraTabPageControl3_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(396, 28);
			this._ultraTabPageControl3_Toolbars_Dock_Area_Right.Name = "_ultraTabPageControl3_Toolbars_Dock_Area_Right";
			this._ultraTabPageControl3_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 271);
			this._ultraTabPageControl3_Toolbars_Dock_Area_Right.ToolbarsManager = this.instanciaslToolbarsManager;
			// 
			// _ultraTabPageControl3_Toolbars_Dock_Area_Top
			// 
			this._ultraTabPageControl3_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ultraTabPageControl3_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._ultraTabPageControl3_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ultraTabPageControl3_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ultraTabPageControl3_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ultraTabPageControl3_Toolbars_Dock_Area_Top.Name = "_ultraTabPageControl3_Toolbars_Dock_Area_Top";
			this._ultraTabPageControl3_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(396, 28);
			this._ultraTabPageControl3_Toolbars_Dock_Area_Top.ToolbarsManager = this.instanciaslToolbarsManager;
			// 
			// _ultraTabPageControl3_Toolbars_Dock_Area_Bottom
			// 
			this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 299);
			this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom.Name = "_ultraTabPageControl3_Toolbars_Dock_Area_Bottom";
			this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(396, 0);
			this._ultraTabPageControl3_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.instanciaslToolbarsManager;
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.explorerConsole);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-12000, -11538);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(396, 299);
			// 
			// explorerConsole
			// 
			this.explorerConsole.Dock = System.Windows.Forms.DockStyle.Fill;
			this.explorerConsole.Location = new System.Drawing.Point(0, 0);
			this.explorerConsole.MdiParent = null;
			this.explorerConsole.Name = "explorerConsole";
			this.explorerConsole.RootItem = null;
			this.explorerConsole.Size = new System.Drawing.Size(396, 299);
			this.explorerConsole.TabIndex = 0;
			// 
			// ItemManagerForm_Fill_Panel
			// 
			this.ItemManagerForm_Fill_Panel.Controls.Add(this.ultraTabControl);
			this.ItemManagerForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.ItemManagerForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ItemManagerForm_Fill_Panel.Location = new System.Drawing.Point(8, 8);
			this.ItemManagerForm_Fill_Panel.Name = "ItemManagerForm_Fill_Panel";
			this.ItemManagerForm_Fill_Panel.Size = new System.Drawing.Size(400, 326);
			this.ItemManagerForm_Fill_Panel.TabIndex = 0;
			// 
			// ultraTabControl
			// 
			this.ultraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl.Controls.Add(this.ultraTabPageControl3);
			this.ultraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl.Location = new System.Drawing.Point(0, 0);
			this.ultraTabControl.Name = "ultraTabControl";
			this.ultraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl.Size = new System.Drawing.Size(400, 326);
			this.ultraTabControl.TabIndex = 0;
			ultraTab1.Key = "Instancias";
			ultraTab1.TabPage = this.ultraTabPageControl3;
			ultraTab1.Text = "Instancias";
			ultraTab2.Key = "Clases";
			ultraTab2.TabPage = this.ultraTabPageControl1;
			ultraTab2.Text = "Clases";
			this.ultraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
			this.ultraTabControl.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(this.ultraTabControl_ActiveTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(396, 299);
			// 
			// ItemManagerForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(416, 342);
			this.Controls.Add(this.ItemManagerForm_Fill_Panel);
			this.Name = "ItemManagerForm";
			this.Padding = new System.Windows.Forms.Padding(8);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Item Manager";
			this.Load += new System.EventHandler(this.ItemManagerForm_Load);
			this.ultraTabPageControl3.ResumeLayout(false);
			this.ultraTabPageControl3_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugItemInstances)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.instanciaslToolbarsManager)).EndInit();
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ItemManagerForm_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
			this.ultraTabControl.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Holds the DataSet currently bound to ugItemInstances; each call to LoadItemInstancesData
		/// replaces it with a new one.
		/// </summary>
		private System.Data.DataSet data;
		private System.Windows.Forms.Panel ItemManagerForm_Fill_Panel;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Explorer.ExplorerConsole explorerConsole;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager instanciaslToolbarsManager;
		private System.Windows.Forms.Panel ultraTabPageControl3_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl3_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl3_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl3_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraTabPageControl3_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugItemInstances;
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// Sets the window icon and fills the instance grid, so the Instancias tab has data before
		/// the user sees it.
		/// </summary>
		private void ItemManagerForm_Load(object sender, System.EventArgs e)
		{
			Icon = IconManager.GetSmallIcon("ItemManager");
			LoadItemInstancesData();
		}

		// Método para cargar el Explorer con la jerarquía de ItemClassesMetadata
		private void ultraTabControl_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e)
		{
			// Loads the class hierarchy lazily: the RootItem null check means the console is
			// filled only once, however often the user returns to the Clases tab.
			if (e.Tab.Key == "Clases")
			{
				if (explorerConsole.RootItem == null)
				{
					LoadItemClassesData();
				}
			}
		}

        private void instanciaslToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // These keys match the keys given to the two ButtonTools in InitializeComponent; a
            // tool with any other key does nothing.
            switch (e.Tool.Key)
            {
                case "Refrescar":
                    LoadItemInstancesData();
                    break;

                case "Propiedades":
                    ShowItemInstanceProperties();
                    break;
            }
        }

        private void ugItemInstances_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            ShowItemInstanceProperties();
        }

		#region Methods

		/// <summary>
		/// Gives the console an ItemClassesMetadata root and this form's MdiParent; the
		/// ActiveTabChanged handler relies on RootItem becoming non-null here to skip later loads.
		/// </summary>
		private void LoadItemClassesData()
		{
			explorerConsole.RootItem = new GALVONIX.Core.Explorer.ItemClassesMetadata();
			explorerConsole.MdiParent = this.MdiParent;
		}
		 
        // Método para cargar los datos desde el recurso de Item Instances (Explorer)
        private void LoadItemInstancesData()
        {
            // Referencia a la tabla
            DataTable table;

            // Crear DataSet
            data = new DataSet();

            // Crear tabla principal
            table = data.Tables.Add("Item");

            // The table gets five columns: ItemID and Explorer as Int32, and Nombre, Icono and
            // Padre as strings.
            DataColumn column;

            // Agregar Primary Key
            column = table.Columns.Add("ItemID", typeof(System.Int32));
            column.Caption = "ID";

            // Agregar campos
            column = table.Columns.Add("Nombre", typeof(System.String));
            column.Caption = "Nombre";

            column = table.Columns.Add("Icono", typeof(System.String));
            column.Caption = "Icono";

            column = table.Columns.Add("Padre", typeof(System.String));
            column.Caption = "Padre";

            column = table.Columns.Add("Explorer", typeof(System.Int32));
            column.Caption = "Explorer";

            foreach (GALVONIX.Core.Explorer.Item item in GALVONIX.Core.Explorer.Item.Instances)
            {
                DataRow row;

                // Crear nueva rama
                row = table.NewRow();

                // Agregar datos
                row["ItemID"] = item.ItemID;
                row["Nombre"] = item.ItemName;
                // Padre and Explorer are set only when the item has them; otherwise those cells
                // stay DBNull and show empty in the grid.
                if (item.Parent != null) row["Padre"] = item.Parent.ItemName;
                row["Icono"] = item.Icon;
                if (item.Explorer != null) row["Explorer"] = item.Explorer.ExplorerID;

                // Agregar rama a tabla
                table.Rows.Add(row);
            }

            // Agregar nuestra tabla directamente
            ugItemInstances.DataSource = data;
            // DataTable.ToString yields the table name, "Item", so the grid binds to the table
            // just added.
            ugItemInstances.DataMember = table.ToString();

            // Colocando la referencia a "Item" en cada rama
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugItemInstances.Rows)
            {
                // Pairs grid rows with items by position. This holds because rows were added in
                // the same order as Item.Instances was enumerated; for example, grid row 2 gets
                // Item.Instances[2].
                row.Tag = GALVONIX.Core.Explorer.Item.Instances[row.Index];
            }

            // Obtener tabla de primer rama
            Infragistics.Win.UltraWinGrid.UltraGridBand band = ugItemInstances.DisplayLayout.Bands[0];

            // Ocultando columna Icono
            band.Columns["Icono"].Hidden = true;

            // Asignando icono a la celda
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugItemInstances.Rows)
            {
                // Icono is hidden but its value is still read here, to put the matching small icon
                // image on the Nombre cell.
                row.Cells["Nombre"].Appearance.Image = IconManager.GetSmallIcon(row.Cells["Icono"].Value.ToString()).ToBitmap();
            }

            // Auto ajustar el ancho de las columnas al texto
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column2 in band.Columns)
            {
                // Runs after the icons are assigned, so each column is sized to the final content
                // of its cells.
                column2.PerformAutoResize();
            }
        }

		#endregion

		private void ShowItemInstanceProperties()
		{
			// Both the toolbar and the grid double-click call this method; the tab check, the
			// active-row check and the Tag check each make it return quietly instead of failing.
			if (ultraTabControl.SelectedTab.Key == "Instancias")
			{
				// Si existe la fila activa
				if (ugItemInstances.ActiveRow != null)
				{
					// Si existe el tag de la fila activa
					if (ugItemInstances.ActiveRow.Tag != null)
					{
						GALVONIX.Core.Explorer.Item item = (GALVONIX.Core.Explorer.Item)ugItemInstances.ActiveRow.Tag;

						PropertyGrid propertyGrid = new PropertyGrid();

						propertyGrid.SelectedObject = item;
						propertyGrid.HelpVisible = false;

						// Builds a plain dialog on the fly whose only content is the PropertyGrid,
						// which is docked to fill the form. The form is titled with the item name
						// and shows the item's own icon.
						Form form = new Form();

						form.Text = "Propiedades de " + item.ItemName; ;
						form.Icon = IconManager.GetSmallIcon(item.Icon);
						form.StartPosition = FormStartPosition.CenterParent;
						form.Controls.Add(propertyGrid);
						propertyGrid.Dock = DockStyle.Fill;

						// Opens the dialog modally, so this form waits until the user closes the
						// properties window.
						form.ShowDialog();
					}
				}
			}
		}
	}
}
