/*
 * Shows security permissions as a three-level grid, with categories, then their permissions, then
 * each permission's associated permissions, all bound to one dataset. The base form loads and
 * saves that dataset through the provider methods named in the designer setup. The
 * associated-permission column becomes a dropdown list whenever the grid lays out and again after
 * each data update.
 */
using System;
using System.ComponentModel;
using GALVONIX.Core.Security.Data.DataSets;



namespace GALVONIX.Core.Presentation.Security
{
	public class PermisoGridForm : GridForm
	{
        /// <summary>
        /// Grid data source and main dataset; its Categorias table is the top band.
        /// </summary>
        private GALVONIX.Core.Security.Data.DataSets.PermisoData permisoData;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public PermisoGridForm()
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
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Categorias", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CategoriaID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CategoriaNombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CategoriasPermisosFK");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CategoriasPermisosFK", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoNombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CategoriaID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisosPermisosAsociadosFK");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PermisosPermisosAsociadosFK", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoAsociadoID");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.permisoData = new GALVONIX.Core.Security.Data.DataSets.PermisoData();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
            this.GridForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permisoData)).BeginInit();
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
            this.GridForm_Fill_Panel.Size = new System.Drawing.Size(504, 239);
            // 
            // _GridForm_Toolbars_Dock_Area_Left
            // 
            this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
            this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 239);
            // 
            // _GridForm_Toolbars_Dock_Area_Right
            // 
            this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(504, 54);
            this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 239);
            // 
            // _GridForm_Toolbars_Dock_Area_Top
            // 
            this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(504, 54);
            // 
            // _GridForm_Toolbars_Dock_Area_Bottom
            // 
            this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(504, 0);
            // 
            // gridFormStatusBar
            // 
            this.gridFormStatusBar.Location = new System.Drawing.Point(0, 212);
            this.gridFormStatusBar.Size = new System.Drawing.Size(504, 27);
            // 
            // gridPrincipal
            // 
            this.gridPrincipal.DataMember = "Categorias";
            this.gridPrincipal.DataSource = this.permisoData;
            appearance7.BackColor = System.Drawing.Color.AliceBlue;
            appearance7.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gridPrincipal.DisplayLayout.Appearance = appearance7;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.Caption = "Categoria";
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Width = 313;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Width = 121;
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn16});
            appearance8.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance8.ForeColor = System.Drawing.Color.SteelBlue;
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand9.Header.Appearance = appearance8;
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "Permiso";
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn13.Width = 295;
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn14.Width = 119;
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn19});
            appearance10.BackColor = System.Drawing.Color.Thistle;
            appearance10.ForeColor = System.Drawing.Color.Purple;
            appearance10.TextHAlignAsString = "Left";
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand10.Header.Appearance = appearance10;
            ultraGridBand10.Header.Caption = "Permisos";
            ultraGridBand10.HeaderVisible = true;
            appearance11.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand10.Override.CellAppearance = appearance11;
            appearance13.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand10.Override.HeaderAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.LavenderBlush;
            appearance14.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand10.Override.RowAppearance = appearance14;
            appearance16.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand10.Override.RowSelectorAppearance = appearance16;
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn24.Width = 277;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn23,
            ultraGridColumn24});
            appearance22.BackColor = System.Drawing.Color.Khaki;
            appearance22.ForeColor = System.Drawing.Color.DarkGoldenrod;
            appearance22.TextHAlignAsString = "Left";
            appearance22.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand19.Header.Appearance = appearance22;
            ultraGridBand19.HeaderVisible = true;
            appearance23.BorderColor = System.Drawing.Color.Khaki;
            ultraGridBand19.Override.CellAppearance = appearance23;
            appearance25.BackColor = System.Drawing.Color.Khaki;
            ultraGridBand19.Override.HeaderAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.LightYellow;
            appearance26.BorderColor = System.Drawing.Color.Khaki;
            ultraGridBand19.Override.RowAppearance = appearance26;
            appearance28.BackColor = System.Drawing.Color.Khaki;
            ultraGridBand19.Override.RowSelectorAppearance = appearance28;
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            appearance2.BackColor = System.Drawing.Color.SteelBlue;
            appearance2.ForeColor = System.Drawing.Color.AliceBlue;
            this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance2;
            appearance1.BackColor = System.Drawing.Color.AliceBlue;
            appearance1.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Circular;
            this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.ForeColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            appearance4.BackColor = System.Drawing.Color.AliceBlue;
            appearance4.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance6.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance6.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance6;
            appearance12.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance3.BackColor = System.Drawing.Color.AliceBlue;
            appearance3.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance3;
            appearance15.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance15;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.gridPrincipal.Size = new System.Drawing.Size(504, 212);
            this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
            // 
            // permisoData
            // 
            this.permisoData.DataSetName = "PermisoData";
            this.permisoData.Locale = new System.Globalization.CultureInfo("en-US");
            this.permisoData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // PermisoGridForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(504, 293);
            this.DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core, Version=1.0.0.0, Culture=neut" +
    "ral, PublicKeyToken=null";
            this.FormIcon = "Permiso";
            this.LoadMethod = "GetPermisoData";
            this.LoadQueryType = QueryType.DirectQuery;
            this.MainDataSet = this.permisoData;
            this.MainDataTable = this.permisoData.Categorias;
            this.Name = "PermisoGridForm";
            this.Text = "Permisos";
            this.UpdateMethod = "UpdatePermisoData";
            this.AfterUpdateData += new GALVONIX.Core.Presentation.AfterUpdateDataEventHandler(this.PermisoGridForm_AfterUpdateData);
            this.Load += new System.EventHandler(this.PermisoGridForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
            this.GridForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permisoData)).EndInit();
            this.ResumeLayout(false);

		}

        private void PermisoGridForm_Load(object sender, System.EventArgs e)
        {
            // The query data source ID comes from configuration when the form loads.
            this.DirectQueryDataSource = GALVONIX.Core.Configuration.ConfigurationManager.GetSecurityDataSourceID();
        }
        #endregion

        private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            this.InitializePermisoAsociadoDropDown();
        }

        private void PermisoGridForm_AfterUpdateData(object sender, AfterUpdateDataEventArgs e)
        {
            this.InitializePermisoAsociadoDropDown();
        }

        private void InitializePermisoAsociadoDropDown()
        {
            // Bands[2] is the third band registered, PermisosPermisosAsociadosFK.
            this.gridPrincipal.DisplayLayout.Bands[2].Columns["PermisoAsociadoID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            this.gridPrincipal.DisplayLayout.Bands[2].Columns["PermisoAsociadoID"].ValueList = DropDowns.PermisoDD;
        }
    }
}
