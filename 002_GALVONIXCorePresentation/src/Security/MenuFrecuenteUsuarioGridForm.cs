/*
 * Presents the MenusFrecuentesUsuario table of a typed dataset in an editable Infragistics grid.
 * InitializeComponent binds the grid to the dataset and hands the inherited GridForm the provider
 * type name, the load and update method names, and the dataset and table. The Load handler then
 * sets the direct-query data source from configuration. When the grid's layout is initialized, the
 * UsuarioID and MenuID columns become drop-down lists fed by the DropDowns catalog controls.
 */
namespace GALVONIX.Core.Presentation.Security
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Windows.Forms;

	public class MenuFrecuenteUsuarioGridForm : GALVONIX.Core.Presentation.GridForm
	{
		/// <summary>
		/// Created in InitializeComponent and used twice there: as the grid's DataSource and as
		/// MainDataSet, with its MenusFrecuentesUsuario table as MainDataTable.
		/// </summary>
		private GALVONIX.Core.Security.Data.DataSets.MenuFrecuenteUsuarioData menuFrecuenteUsuarioData;
		private System.ComponentModel.IContainer components = null;

		public MenuFrecuenteUsuarioGridForm()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("MenusFrecuentesUsuario", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsuarioID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Frecuencia");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			this.menuFrecuenteUsuarioData = new GALVONIX.Core.Security.Data.DataSets.MenuFrecuenteUsuarioData();
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
			this.GridForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuFrecuenteUsuarioData)).BeginInit();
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
			this.GridForm_Fill_Panel.Size = new System.Drawing.Size(520, 239);
			// 
			// _GridForm_Toolbars_Dock_Area_Left
			// 
			this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
			this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 239);
			// 
			// _GridForm_Toolbars_Dock_Area_Right
			// 
			this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(520, 54);
			this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 239);
			// 
			// _GridForm_Toolbars_Dock_Area_Top
			// 
			this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(520, 54);
			// 
			// _GridForm_Toolbars_Dock_Area_Bottom
			// 
			this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(520, 0);
			// 
			// gridFormStatusBar
			// 
			this.gridFormStatusBar.Location = new System.Drawing.Point(0, 212);
			this.gridFormStatusBar.Size = new System.Drawing.Size(520, 27);
			// 
			// gridPrincipal
			// 
			this.gridPrincipal.DataMember = "MenusFrecuentesUsuario";
			this.gridPrincipal.DataSource = this.menuFrecuenteUsuarioData;
			appearance1.BackColor = System.Drawing.Color.AliceBlue;
			appearance1.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.gridPrincipal.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 177;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 196;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 90;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2,
															 ultraGridColumn3});
			appearance2.BackColor = System.Drawing.Color.LightSteelBlue;
			appearance2.ForeColor = System.Drawing.Color.SteelBlue;
			appearance2.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			ultraGridBand1.Header.Appearance = appearance2;
			this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			appearance3.BackColor = System.Drawing.Color.SteelBlue;
			appearance3.ForeColor = System.Drawing.Color.AliceBlue;
			this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance3;
			appearance4.BackColor = System.Drawing.Color.AliceBlue;
			appearance4.BackColor2 = System.Drawing.Color.LightSteelBlue;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance4;
			appearance5.BackColor = System.Drawing.Color.Transparent;
			appearance5.ForeColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
			this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
			this.gridPrincipal.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			appearance6.BackColor = System.Drawing.Color.AliceBlue;
			appearance6.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance6;
			appearance7.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
			appearance7.BorderColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance7;
			appearance8.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance8;
			this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			appearance9.BackColor = System.Drawing.Color.AliceBlue;
			appearance9.BorderColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance9;
			appearance10.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance10;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.gridPrincipal.Size = new System.Drawing.Size(520, 212);
			this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
			// 
			// menuFrecuenteUsuarioData
			// 
			this.menuFrecuenteUsuarioData.DataSetName = "MenuFrecuenteUsuarioData";
			this.menuFrecuenteUsuarioData.Locale = new System.Globalization.CultureInfo("es-ES");
			this.menuFrecuenteUsuarioData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// MenuFrecuenteUsuarioGridForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(520, 293);
			this.DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core, Version=1.0.0.0, Culture=neutral," +
				" PublicKeyToken=null";
			this.FormIcon = "MenuFrecuente";
			this.LoadMethod = "GetMenuFrecuenteUsuarioData";
			this.LoadQueryType = GALVONIX.Core.Presentation.QueryType.DirectQuery;
			this.MainDataSet = this.menuFrecuenteUsuarioData;
			this.MainDataTable = this.menuFrecuenteUsuarioData.MenusFrecuentesUsuario;
			this.Name = "MenuFrecuenteUsuarioGridForm";
			this.Text = "Menús Frecuentes";
			this.UpdateMethod = "UpdateMenuFrecuenteUsuarioData";
			this.Load += new System.EventHandler(this.MenuFrecuenteUsuarioGridForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
			this.GridForm_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuFrecuenteUsuarioData)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Evento lanzado cuando el formulario es cargado.
		/// </summary>
		private void MenuFrecuenteUsuarioGridForm_Load(object sender, System.EventArgs e)
		{
			// Obtenemos el nombre del origen de datos a utilizar para consultas directas.
			this.DirectQueryDataSource = GALVONIX.Core.Configuration.ConfigurationManager.GetSecurityDataSourceID();
		}

		/// <summary>
		/// Lanzado cuando se inicializa el UltraWinGrid y se le asigna su DisplayLayout.
		/// </summary>
		private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Columna Codigo de Usuario
			this.gridPrincipal.DisplayLayout.Bands[0].Columns["UsuarioID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			// With the DropDownList style, a UsuarioID cell is picked from the UsuarioDD list
			// instead of typed freely.
			this.gridPrincipal.DisplayLayout.Bands[0].Columns["UsuarioID"].ValueList = GALVONIX.Core.Presentation.Security.DropDowns.UsuarioDD;
			// Columna Codigo de Menu
			this.gridPrincipal.DisplayLayout.Bands[0].Columns["MenuID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			this.gridPrincipal.DisplayLayout.Bands[0].Columns["MenuID"].ValueList = GALVONIX.Core.Presentation.Security.DropDowns.MenuDD;
		}

	}
}
