using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace GALVONIX.Core.Presentation.Language 
{
    public class IdiomaGridForm : GridForm
    {
        private System.ComponentModel.Container components = null;
        private GALVONIX.Core.Language.Data.DataSets.IdiomaData idiomaData;

        public IdiomaGridForm()
        {
            InitializeComponent();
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
			Infragistics.Win.UltraWinToolbars.UltraToolbar toolbar_IdiomaData = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Idiomas");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_CrearRecursos_Menu = new Infragistics.Win.UltraWinToolbars.ButtonTool("CrearRecursos");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool_CrearRecursos_Toolbar = new Infragistics.Win.UltraWinToolbars.ButtonTool("CrearRecursos");
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IdiomaGridForm));
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand Idiomas = new Infragistics.Win.UltraWinGrid.UltraGridBand("Idiomas", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn IdiomaID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdiomaID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn Nombre = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nombre");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			this.idiomaData = new GALVONIX.Core.Language.Data.DataSets.IdiomaData();
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
			this.GridForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.idiomaData)).BeginInit();
			this.SuspendLayout();
			// 
			// gridFormToolbarsManager
			// 
			this.gridFormToolbarsManager.MenuSettings.ForceSerialization = true;
			toolbar_IdiomaData.DockedColumn = 1;
			toolbar_IdiomaData.DockedRow = 1;
			toolbar_IdiomaData.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																											  buttonTool_CrearRecursos_Menu});
			toolbar_IdiomaData.Text = "Idiomas";
			this.gridFormToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																												   toolbar_IdiomaData});
			this.gridFormToolbarsManager.ToolbarSettings.ForceSerialization = true;
			appearance21.Image = ((object)(resources.GetObject("appearance21.Image")));
			buttonTool_CrearRecursos_Toolbar.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
			buttonTool_CrearRecursos_Toolbar.SharedPropsInternal.Caption = "Crear Recursos";
			buttonTool_CrearRecursos_Toolbar.SharedPropsInternal.ToolTipText = "Crea los recursos para los idiomas seleccionados";
			this.gridFormToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																											 buttonTool_CrearRecursos_Toolbar});
			this.gridFormToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.gridFormToolbarsManager_ToolClick);
			// 
			// GridForm_Fill_Panel
			// 
			this.GridForm_Fill_Panel.Location = new System.Drawing.Point(0, 54);
			this.GridForm_Fill_Panel.Size = new System.Drawing.Size(356, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Left
			// 
			this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
			this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Right
			// 
			this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(356, 54);
			this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 212);
			// 
			// _GridForm_Toolbars_Dock_Area_Top
			// 
			this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(356, 54);
			// 
			// _GridForm_Toolbars_Dock_Area_Bottom
			// 
			this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
			this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(356, 0);
			// 
			// gridFormStatusBar
			// 
			this.gridFormStatusBar.Location = new System.Drawing.Point(0, 189);
			this.gridFormStatusBar.Size = new System.Drawing.Size(356, 23);
			// 
			// gridPrincipal
			// 
			this.gridPrincipal.DataMember = "Idiomas";
			this.gridPrincipal.DataSource = this.idiomaData;
			appearance3.BackColor = System.Drawing.Color.AliceBlue;
			appearance3.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.gridPrincipal.DisplayLayout.Appearance = appearance3;
			IdiomaID.Header.Caption = "Código";
			IdiomaID.Header.VisiblePosition = 0;
			Nombre.Header.VisiblePosition = 1;
			Nombre.Width = 179;
			Idiomas.Columns.AddRange(new object[] {
													  IdiomaID,
													  Nombre});
			appearance6.BackColor = System.Drawing.Color.LightSteelBlue;
			appearance6.ForeColor = System.Drawing.Color.SteelBlue;
			appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			Idiomas.Header.Appearance = appearance6;
			this.gridPrincipal.DisplayLayout.BandsSerializer.Add(Idiomas);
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
			appearance9.BackColor = System.Drawing.Color.AliceBlue;
			appearance9.BorderColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance9;
			appearance17.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance17;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.gridPrincipal.Size = new System.Drawing.Size(356, 189);
			// 
			// idiomaData
			// 
			this.idiomaData.DataSetName = "IdiomaData";
			this.idiomaData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// IdiomaGridForm
			// 
			this.ClientSize = new System.Drawing.Size(356, 266);
			this.DataProvider = "GALVONIX.Core.Language.Data.LanguageServices, GALVONIX.Core, Version=1.0.0.0, Culture=neutra" +
				"l, PublicKeyToken=null";
			this.FormIcon = "Idioma";
			this.LoadMethod = "GetIdiomaData";
			this.MainDataSet = this.idiomaData;
			this.MainDataTable = this.idiomaData.Idiomas;
			this.Name = "IdiomaGridForm";
			this.Text = "Idiomas";
			this.UpdateMethod = "UpdateIdiomaData";
			this.Load += new System.EventHandler(this.IdiomaGridForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
			this.GridForm_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.idiomaData)).EndInit();
			this.ResumeLayout(false);

		}
		
		#region Event Handlers
		private void IdiomaGridForm_Load(object sender, System.EventArgs e) {
			// Setear la conexión a los datos
			this.DirectQueryDataSource = Configuration.ConfigurationManager.GetSecurityDataSourceID();
			
			// Cargar los datos del grid
			this.LoadAllData(); 
		}

		#region Manejadores de Eventos de Toolbars del Grid
		private void gridFormToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
			switch( e.Tool.Key ) {
				case "CrearRecursos":
					this.CrearRecursos();					
					break;
			}
		}
		#endregion
		#endregion
		#region Métodos Privados
		private void CrearRecursos() {
			// Crear los recursos de cada idioma seleccionado
			GALVONIX.Core.Language.Data.LanguageServices LangSrv = new GALVONIX.Core.Language.Data.LanguageServices();

			foreach( Infragistics.Win.UltraWinGrid.UltraGridRow Row in gridPrincipal.Selected.Rows ) {
				Int32 IdiomaID = Convert.ToInt32( Row.Cells["IdiomaID"].Value );
				try {
					LangSrv.CreateDiccionarioForIdioma( IdiomaID );
				}
				catch( Exception exp ) {
					MessageBox.Show( "Error creando recursos para el idioma " + Convert.ToString( Row.Cells["Nombre"].Value ) + "\r\nDetalles:\r\n" + exp.Message,"Aviso",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				}
			}
			this.ShowStatus("Recursos creados con éxito.");
		}
		#endregion
	}
}
