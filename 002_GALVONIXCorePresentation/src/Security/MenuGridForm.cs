/*
 * Presents the Menus table of a typed dataset in an editable grid on the inherited GridForm, which
 * InitializeComponent gives the provider type name, the load and update method names and the
 * dataset. A value list shows MenuTipo values COM as Comando and SUB as Submenu. On layout
 * initialization the MenuPadre and EntidadID columns become drop-down lists. The MenuPadre list is
 * the MenuDD control filtered to SUB menus, and it is set up again after every AfterUpdateData
 * event.
 */
namespace GALVONIX.Core.Presentation.Security
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Windows.Forms;

	public class MenuGridForm : GALVONIX.Core.Presentation.GridForm
	{
		/// <summary>
		/// Bound to the grid and registered as MainDataSet; its Menus table is the form's
		/// MainDataTable.
		/// </summary>
		private GALVONIX.Core.Security.Data.DataSets.MenuData menuData;
		private System.ComponentModel.IContainer components = null;

		public MenuGridForm()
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
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Menus", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuPadre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Orden");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuTipo", -1, 139707110);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuNombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntidadID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImagenPequena");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImagenGrande");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(139707110);
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			this.menuData = new GALVONIX.Core.Security.Data.DataSets.MenuData();
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
			this.GridForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuData)).BeginInit();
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
			this.GridForm_Fill_Panel.Size = new System.Drawing.Size(632, 239);
			// 
			// _GridForm_Toolbars_Dock_Area_Left
			// 
			this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
			this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 239);
			// 
			// _GridForm_Toolbars_Dock_Area_Right
			// 
			this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(632, 54);
			this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 239);
			// 
			// _GridForm_Toolbars_Dock_Area_Top
			// 
			this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(632, 54);
			// 
			// _GridForm_Toolbars_Dock_Area_Bottom
			// 
			this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(632, 0);
			// 
			// gridFormStatusBar
			// 
			this.gridFormStatusBar.Location = new System.Drawing.Point(0, 213);
			this.gridFormStatusBar.Size = new System.Drawing.Size(632, 26);
			// 
			// gridPrincipal
			// 
			this.gridPrincipal.DataMember = "Menus";
			this.gridPrincipal.DataSource = this.menuData;
			appearance1.BackColor = System.Drawing.Color.AliceBlue;
			appearance1.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.gridPrincipal.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.Header.VisiblePosition = 3;
			ultraGridColumn1.Width = 146;
			ultraGridColumn2.Header.VisiblePosition = 4;
			ultraGridColumn2.Width = 54;
			ultraGridColumn3.Header.VisiblePosition = 0;
			ultraGridColumn3.Width = 149;
			ultraGridColumn4.Header.VisiblePosition = 1;
			ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.ComboBox;
			ultraGridColumn4.Width = 79;
			ultraGridColumn5.Header.VisiblePosition = 2;
			ultraGridColumn5.Width = 148;
			ultraGridColumn6.Header.VisiblePosition = 8;
			ultraGridColumn6.Width = 332;
			ultraGridColumn7.Header.VisiblePosition = 5;
			ultraGridColumn7.Width = 166;
			ultraGridColumn8.Header.VisiblePosition = 6;
			ultraGridColumn9.Header.VisiblePosition = 7;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2,
															 ultraGridColumn3,
															 ultraGridColumn4,
															 ultraGridColumn5,
															 ultraGridColumn6,
															 ultraGridColumn7,
															 ultraGridColumn8,
															 ultraGridColumn9});
			this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			appearance2.BackColor = System.Drawing.Color.SteelBlue;
			appearance2.ForeColor = System.Drawing.Color.AliceBlue;
			this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance2;
			appearance3.BackColor = System.Drawing.Color.AliceBlue;
			appearance3.BackColor2 = System.Drawing.Color.LightSteelBlue;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance3;
			appearance4.BackColor = System.Drawing.Color.Transparent;
			appearance4.ForeColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
			this.gridPrincipal.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			appearance5.BackColor = System.Drawing.Color.AliceBlue;
			appearance5.BackColor2 = System.Drawing.Color.SteelBlue;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance5;
			appearance6.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
			appearance6.BorderColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance6;
			appearance7.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance7;
			this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			appearance8.BackColor = System.Drawing.Color.AliceBlue;
			appearance8.BorderColor = System.Drawing.Color.SteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance8;
			appearance9.BackColor = System.Drawing.Color.LightSteelBlue;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance9;
			this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			valueListItem1.DataValue = "COM";
			valueListItem1.DisplayText = "Comando";
			valueListItem2.DataValue = "SUB";
			valueListItem2.DisplayText = "Submenu";
			valueList1.Key = "ColumnType";
			valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
																						valueListItem1,
																						valueListItem2});
			this.gridPrincipal.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
																									  valueList1});
			this.gridPrincipal.Size = new System.Drawing.Size(632, 213);
			this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
			// 
			// menuData
			// 
			this.menuData.DataSetName = "MenuData";
			this.menuData.Locale = new System.Globalization.CultureInfo("en-US");
			this.menuData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// MenuGridForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(632, 293);
			this.DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core, Version=1.0.0.0, Culture=neutral," +
				" PublicKeyToken=null";
			this.FormIcon = "Menu";
			this.LoadMethod = "GetMenuData";
			this.LoadQueryType = GALVONIX.Core.Presentation.QueryType.DirectQuery;
			this.MainDataSet = this.menuData;
			this.MainDataTable = this.menuData.Menus;
			this.Name = "MenuGridForm";
			this.Text = "Menus";
			this.UpdateMethod = "UpdateMenuData";
			this.AfterUpdateData += new GALVONIX.Core.Presentation.AfterUpdateDataEventHandler(this.MenuGridForm_AfterUpdateData);
			this.Load += new System.EventHandler(this.MenuGridForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
			this.GridForm_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuData)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Evento lanzado cuando el formulario es cargado.
		/// </summary>
		private void MenuGridForm_Load(object sender, System.EventArgs e)
		{
			// Obtenemos el nombre del origen de datos a utilizar para consultas directas.
			this.DirectQueryDataSource = GALVONIX.Core.Configuration.ConfigurationManager.GetSecurityDataSourceID();
		}

		/// <summary>
		/// Lanzado cuando se inicializa el UltraWinGrid y se le asigna su DisplayLayout.
		/// </summary>
		private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Both columns are looked up by key in band 0, so they must match columns declared for
			// the Menus band in InitializeComponent.
			InitializeMenuPadreDropDown();
			InitializeEntidadDropDown();
		}
		
		/// <summary>
		/// Manejador del evento lanzado después de que se actualizaron los datos con la Base de Datos.
		/// </summary>
		private void MenuGridForm_AfterUpdateData(object sender, AfterUpdateDataEventArgs e)
		{
			// Only the parent-menu drop-down is set up again after data is saved; EntidadID keeps
			// the list assigned on layout initialization.
			InitializeMenuPadreDropDown();
		}		

		/// <summary>
		/// Inicializa el control DropDown de los menu padres.
		/// </summary>
		private void InitializeMenuPadreDropDown()
		{
			// Obtenemos el control DropDown desde el catalogo de DropDowns
			Infragistics.Win.UltraWinGrid.UltraDropDown menuPadreDD = GALVONIX.Core.Presentation.Security.DropDowns.MenuDD;
			// Aplicamos un filtro a los datos del DropDowns para que no muestre ninguno de los menus	de tipo COM		
			menuPadreDD.DisplayLayout.Bands[0].ColumnFilters["MenuTipo"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, "SUB");
			// Ocultamos la columna de menu tipo
			menuPadreDD.DisplayLayout.Bands[0].Columns["MenuTipo"].Hidden = true;
			// Ajustamos el tamaño de las columnas del DropDown
			menuPadreDD.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			// Asignamos el DropDown al UltraWinGrid
			this.gridPrincipal.DisplayLayout.Bands[0].Columns["MenuPadre"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			// Because of the SUB filter, a parent can only be a submenu: a row whose MenuTipo is
			// COM never appears as a choice.
			this.gridPrincipal.DisplayLayout.Bands[0].Columns["MenuPadre"].ValueList = menuPadreDD;
		}

		/// <summary>
		/// Inicializa el control DropDown de los Entidad.
		/// </summary>
		private void InitializeEntidadDropDown()
		{						
			// EntidadID takes its allowed values from EntidadMenuDD with no filter applied.
			this.gridPrincipal.DisplayLayout.Bands[0].Columns["EntidadID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			this.gridPrincipal.DisplayLayout.Bands[0].Columns["EntidadID"].ValueList = GALVONIX.Core.Presentation.Security.DropDowns.EntidadMenuDD;
		}

	}
}
