/*
 * Lists users' favourite menus in an editable Infragistics grid bound to a single flat table,
 * MenusFavoritosUsuario, of a typed MenuFavoritoUsuarioData dataset. InitializeComponent binds the
 * dataset and passes GridForm the provider type and the load and update method names. At Load the
 * form supplies the security data source ID from configuration, and InitializeLayout turns both
 * key columns into drop-downs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;
using DropDowns = GALVONIX.Core.Presentation.Security.DropDowns;

namespace GALVONIX.Core.Presentation.Security
{
	public class MenuFavoritoUsuarioGridForm : GridForm
	{
		/// <summary>
		/// Typed dataset that serves both as the grid's DataSource and as the form's MainDataSet.
		/// </summary>
		private MenuFavoritoUsuarioData menuFavoritoUsuarioData;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public MenuFavoritoUsuarioGridForm()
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("MenusFavoritosUsuario", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsuarioID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuID");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			this.menuFavoritoUsuarioData = new GALVONIX.Core.Security.Data.DataSets.MenuFavoritoUsuarioData();
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
			this.GridForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuFavoritoUsuarioData)).BeginInit();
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
			this.GridForm_Fill_Panel.Size = new System.Drawing.Size(376, 239);
			// 
			// _GridForm_Toolbars_Dock_Area_Left
			// 
			this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
			this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 239);
			// 
			// _GridForm_Toolbars_Dock_Area_Right
			// 
			this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(376, 54);
			this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 239);
			// 
			// _GridForm_Toolbars_Dock_Area_Top
			// 
			this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(376, 54);
			// 
			// gridFormStatusBar
			// 
			this.gridFormStatusBar.Location = new System.Drawing.Point(0, 208);
			this.gridFormStatusBar.Size = new System.Drawing.Size(376, 31);
			// 
			// gridPrincipal
			// 
			this.gridPrincipal.DataMember = "MenusFavoritosUsuario";
			this.gridPrincipal.DataSource = this.menuFavoritoUsuarioData;
			appearance1.BackColor = System.Drawing.Color.AliceBlue;
			appearance1.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.gridPrincipal.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 157;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 162;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2});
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
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance4;
			appearance5.BackColor = System.Drawing.Color.Transparent;
			appearance5.ForeColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
			this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnBottom;
			this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
			this.gridPrincipal.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			appearance6.BackColor = System.Drawing.Color.AliceBlue;
			appearance6.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance6;
			appearance7.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
			appearance7.BorderColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance7;
			appearance8.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance8;
			this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance9.BackColor = System.Drawing.Color.AliceBlue;
			appearance9.BorderColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance9;
			appearance10.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance10;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
			this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
			this.gridPrincipal.Size = new System.Drawing.Size(376, 208);
			this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
			// 
			// menuFavoritoUsuarioData
			// 
			this.menuFavoritoUsuarioData.DataSetName = "MenuFavoritoUsuarioData";
			this.menuFavoritoUsuarioData.Locale = new System.Globalization.CultureInfo("es-ES");
			this.menuFavoritoUsuarioData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// MenuFavoritoUsuarioGridForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(376, 293);
			this.DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core, Version=1.0.0.0, Culture=neu" +
				"tral, PublicKeyToken=null";
			this.FormIcon = "MenuFavorito";
			this.LoadMethod = "GetMenuFavoritoUsuarioData";
			this.LoadQueryType = GALVONIX.Core.Presentation.QueryType.DirectQuery;
			this.MainDataSet = this.menuFavoritoUsuarioData;
			this.MainDataTable = this.menuFavoritoUsuarioData.MenusFavoritosUsuario;
			this.Name = "MenuFavoritoUsuarioGridForm";
			this.Text = "Menús Favoritos";
			this.UpdateMethod = "UpdateMenuFavoritoUsuarioData";
			this.Load += new System.EventHandler(this.MenuFavoritoUsuarioGridForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
			this.GridForm_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuFavoritoUsuarioData)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		private void MenuFavoritoUsuarioGridForm_Load(object sender, System.EventArgs e)
		{
			// Same configured source as the start-group grid, read each time this form loads.
			DirectQueryDataSource = Configuration.ConfigurationManager.GetSecurityDataSourceID();
		}

		private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Only one band is defined, so both lookups use Bands[0]. DropDownList limits each new
			// row to a user from UsuarioDD paired with a menu from MenuDD.
			gridPrincipal.DisplayLayout.Bands[0].Columns["UsuarioID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			gridPrincipal.DisplayLayout.Bands[0].Columns["UsuarioID"].ValueList = DropDowns.UsuarioDD;

			gridPrincipal.DisplayLayout.Bands[0].Columns["MenuID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			gridPrincipal.DisplayLayout.Bands[0].Columns["MenuID"].ValueList = DropDowns.MenuDD;
		}
	}
}
