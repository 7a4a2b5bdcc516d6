/*
 * Shows and edits the LRSBaseType table of an LRSBaseTypeData dataset in a styled grid. Designer
 * setup binds the grid to that dataset and gives the base form a service type name with load and
 * update method names. On Load, the form calls LoadAllData, and grid layout setup goes to
 * LayoutManager under this form's name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Presentation.Properties;
using System.Windows.Forms;

namespace GALVONIX.Moduelo.Presentation
{
	/// <summary>
	/// Summary description for LRSBaseTypeGridForm
	/// </summary>
	public class LRSBaseTypeGridForm : GALVONIX.Core.Presentation.GridForm
	{
        /// <summary>
        /// Serves as both the grid's data source and MainDataSet, so grid edits land in the dataset
        /// the base form works with.
        /// </summary>
        private GALVONIX.Moduelo.Common.DataSets.LRSBaseTypeData lrsBaseTypeData;
		private System.ComponentModel.Container components = null;

		public LRSBaseTypeGridForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LRSBaseType", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRSBaseTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phase", -1, 30035454);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewOrder", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(30035454);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.lrsBaseTypeData = new GALVONIX.Moduelo.Common.DataSets.LRSBaseTypeData();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
            this.GridForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrsBaseTypeData)).BeginInit();
            this.SuspendLayout();
            // 
            // gridFormToolbarsManager
            // 
            this.gridFormToolbarsManager.MenuSettings.ForceSerialization = true;
            this.gridFormToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // GridForm_Fill_Panel
            // 
            this.GridForm_Fill_Panel.Location = new System.Drawing.Point(0, 54);
            this.GridForm_Fill_Panel.Size = new System.Drawing.Size(529, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Left
            // 
            this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
            this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Right
            // 
            this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(529, 54);
            this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Top
            // 
            this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(529, 54);
            // 
            // _GridForm_Toolbars_Dock_Area_Bottom
            // 
            this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
            this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(529, 0);
            // 
            // gridFormStatusBar
            // 
            this.gridFormStatusBar.Location = new System.Drawing.Point(0, 189);
            this.gridFormStatusBar.Size = new System.Drawing.Size(529, 23);
            // 
            // gridPrincipal
            // 
            this.gridPrincipal.DataMember = "LRSBaseType";
            this.gridPrincipal.DataSource = this.lrsBaseTypeData;
            appearance3.BackColor = System.Drawing.Color.AliceBlue;
            appearance3.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.Caption = "Code";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn2.Width = 143;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 210;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 146;
            ultraGridColumn5.Header.Caption = "View Order";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            appearance1.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance1.ForeColor = System.Drawing.Color.SteelBlue;
            appearance1.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand1.Header.Appearance = appearance1;
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance11.BackColor = System.Drawing.Color.SteelBlue;
            appearance11.ForeColor = System.Drawing.Color.AliceBlue;
            this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance11;
            appearance2.BackColor = System.Drawing.Color.AliceBlue;
            appearance2.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.ForeColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
            this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            appearance4.BackColor = System.Drawing.Color.AliceBlue;
            appearance4.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance5.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance8.BackColor = System.Drawing.Color.AliceBlue;
            appearance8.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            valueList1.Key = "Phase";
            valueListItem1.DisplayText = "<None>";
            valueListItem2.DataValue = "OP";
            valueListItem2.DisplayText = "During landfill operation";
            valueListItem3.DataValue = "AC";
            valueListItem3.DisplayText = "After landfill closure ";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.gridPrincipal.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.gridPrincipal.Size = new System.Drawing.Size(529, 189);
            this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
            // 
            // lrsBaseTypeData
            // 
            this.lrsBaseTypeData.DataSetName = "LRSBaseTypeData";
            this.lrsBaseTypeData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // LRSBaseTypeGridForm
            // 
            this.ClientSize = new System.Drawing.Size(529, 266);
            this.DataProvider = "GALVONIX.Moduelo.Services.LRSBaseTypeServices, GALVONIX.Moduelo.Services, Version=1.0.0.0, " +
    "Culture=neutral, PublicKeyToken=null";
            this.FormIcon = "LRSBaseType";
            this.LoadMethod = "GetLRSBaseTypeData";
            this.MainDataSet = this.lrsBaseTypeData;
            this.MainDataTable = this.lrsBaseTypeData.LRSBaseType;
            this.Name = "LRSBaseTypeGridForm";
            this.Text = "Leachate recirculation system base types";
            this.UpdateMethod = "UpdateLRSBaseTypeData";
            this.Load += new System.EventHandler(this.LRSBaseTypeGridForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
            this.GridForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrsBaseTypeData)).EndInit();
            this.ResumeLayout(false);

		}

        private void LRSBaseTypeGridForm_Load(object sender, System.EventArgs e)
        {
            LoadAllData();
        }

        /// <summary>
        /// The name string acts as the layout key, so renaming it would decouple this form from its
        /// stored layout.
        /// </summary>
        private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            GALVONIX.Core.Presentation.LayoutManager.ManageLayout(this.gridPrincipal, "LRSBaseTypeGridForm");
        }
	}
}
