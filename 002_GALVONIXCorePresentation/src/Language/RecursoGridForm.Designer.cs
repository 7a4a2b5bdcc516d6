using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using GALVONIX.Core.Presentation.Security;

namespace GALVONIX.Core.Presentation.Language 
{
    public class RecursoGridForm : GridForm
    {
        private System.Nullable<Int32> entidadID;
		private System.ComponentModel.Container components = null;
        private GALVONIX.Core.Language.Data.DataSets.RecursoData recursoData;

        public RecursoGridForm()
        {
            InitializeComponent();
        }

        public RecursoGridForm(Int32 entidadID)
        {
            InitializeComponent();

            this.entidadID = entidadID;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand Recursos = new Infragistics.Win.UltraWinGrid.UltraGridBand("Recursos", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn EntidadID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntidadID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn RecursoID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecursoID");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			this.recursoData = new GALVONIX.Core.Language.Data.DataSets.RecursoData();
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
			this.GridForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recursoData)).BeginInit();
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
			this.GridForm_Fill_Panel.Size = new System.Drawing.Size(456, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Left
			// 
			this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
			this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Right
			// 
			this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(456, 54);
			this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Top
			// 
			this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(456, 54);
			// 
			// _GridForm_Toolbars_Dock_Area_Bottom
			// 
			this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
			this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(456, 0);
			// 
			// gridFormStatusBar
			// 
			this.gridFormStatusBar.Location = new System.Drawing.Point(0, 189);
			this.gridFormStatusBar.Size = new System.Drawing.Size(456, 23);
			// 
			// gridPrincipal
			// 
			this.gridPrincipal.DataMember = "Recursos";
			this.gridPrincipal.DataSource = this.recursoData;
			appearance9.BackColor = System.Drawing.Color.AliceBlue;
			appearance9.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.gridPrincipal.DisplayLayout.Appearance = appearance9;
			EntidadID.Header.Caption = "Entidad";
			EntidadID.Header.VisiblePosition = 0;
			EntidadID.Width = 192;
			RecursoID.Header.Caption = "Recurso";
			RecursoID.Header.VisiblePosition = 1;
			RecursoID.Width = 213;
			Recursos.Columns.AddRange(new object[] {
													   EntidadID,
													   RecursoID});
			appearance6.BackColor = System.Drawing.Color.LightSteelBlue;
			appearance6.ForeColor = System.Drawing.Color.SteelBlue;
			appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			Recursos.Header.Appearance = appearance6;
			this.gridPrincipal.DisplayLayout.BandsSerializer.Add(Recursos);
			appearance13.BackColor = System.Drawing.Color.SteelBlue;
			appearance13.ForeColor = System.Drawing.Color.AliceBlue;
			this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance13;
			appearance14.BackColor = System.Drawing.Color.AliceBlue;
			appearance14.BackColor2 = System.Drawing.Color.LightSteelBlue;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance14;
			appearance18.BackColor = System.Drawing.Color.Transparent;
			appearance18.ForeColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
			this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
			this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
			appearance15.BackColor = System.Drawing.Color.AliceBlue;
			appearance15.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance15;
			appearance8.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
			appearance8.BorderColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance8;
			appearance10.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance11.BackColor = System.Drawing.Color.AliceBlue;
			appearance11.BorderColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance11;
			appearance17.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance17;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.gridPrincipal.Size = new System.Drawing.Size(456, 189);
			this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
			// 
			// recursoData
			// 
			this.recursoData.DataSetName = "RecursoData";
			this.recursoData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// RecursoGridForm
			// 
			this.ClientSize = new System.Drawing.Size(456, 266);
			this.DataProvider = "GALVONIX.Core.Language.Data.LanguageServices, GALVONIX.Core, Version=1.0.0.0, Culture=neutra" +
				"l, PublicKeyToken=null";
			this.FormIcon = "Recurso";
			this.LoadMethod = "GetRecursoData";
			this.LoadQueryType = QueryType.DirectQuery;
			this.MainDataSet = this.recursoData;
			this.MainDataTable = this.recursoData.Recursos;
			this.Name = "RecursoGridForm";
			this.Text = "Recursos";
			this.UpdateMethod = "UpdateRecursoData";
			this.Load += new System.EventHandler(this.RecursoGridForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
			this.GridForm_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recursoData)).EndInit();
			this.ResumeLayout(false);

		}
		#region Event Handlers
		private void RecursoGridForm_Load(object sender, System.EventArgs e) {
			// Setear la conexión a los datos			
			this.DirectQueryDataSource = Configuration.ConfigurationManager.GetSecurityDataSourceID();

			this.QueryMode = true;
			if( this.entidadID.HasValue ) {
				this.recursoData.Recursos.Rows[0]["EntidadID"] = this.entidadID.Value;
				this.QueryMode = false;
			}
		}

		private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
			this.gridPrincipal.DisplayLayout.Bands[0].Columns["EntidadID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			this.gridPrincipal.DisplayLayout.Bands[0].Columns["EntidadID"].ValueList = Security.DropDowns.EntidadDD;
		}

		#endregion
}

		
}
