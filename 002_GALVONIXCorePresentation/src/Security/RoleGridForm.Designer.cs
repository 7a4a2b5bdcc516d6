namespace GALVONIX.Core.Presentation.Security
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using GALVONIX.Core.Configuration;
    using GALVONIX.Core.Security;
    using GALVONIX.Core.Security.Data.DataSets;

    public class RoleGridForm : GridForm
    {
        #region Private Fields

        private GALVONIX.Core.Security.Data.DataSets.RoleData roleData;

        #endregion

        #region "Windows Form Designer support code"

        private System.ComponentModel.IContainer components = null;

        public RoleGridForm()
		 {
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		 }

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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Roles", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleNombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RolesRolesUsuarioFK");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RolesPermisosRoleFK");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RolesRolesUsuarioFK", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsuarioID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RolesPermisosRoleFK", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntidadID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoID");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.roleData = new GALVONIX.Core.Security.Data.DataSets.RoleData();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
            this.GridForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleData)).BeginInit();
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
            this.GridForm_Fill_Panel.Size = new System.Drawing.Size(488, 239);
            // 
            // _GridForm_Toolbars_Dock_Area_Left
            // 
            this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
            this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 239);
            // 
            // _GridForm_Toolbars_Dock_Area_Right
            // 
            this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(488, 54);
            this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 239);
            // 
            // _GridForm_Toolbars_Dock_Area_Top
            // 
            this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(488, 54);
            // 
            // _GridForm_Toolbars_Dock_Area_Bottom
            // 
            this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(488, 0);
            // 
            // gridFormStatusBar
            // 
            this.gridFormStatusBar.Location = new System.Drawing.Point(0, 212);
            this.gridFormStatusBar.Size = new System.Drawing.Size(488, 27);
            // 
            // gridPrincipal
            // 
            this.gridPrincipal.DataMember = "Roles";
            this.gridPrincipal.DataSource = this.roleData;
            appearance1.BackColor = System.Drawing.Color.AliceBlue;
            appearance1.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.gridPrincipal.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 206;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 211;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            appearance2.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance2.ForeColor = System.Drawing.Color.SteelBlue;
            appearance2.TextHAlignAsString = "Left";
            appearance2.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand1.Header.Appearance = appearance2;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Width = 271;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7});
            appearance3.BackColor = System.Drawing.Color.Thistle;
            appearance3.ForeColor = System.Drawing.Color.Purple;
            appearance3.TextHAlignAsString = "Left";
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand2.Header.Appearance = appearance3;
            ultraGridBand2.Header.Caption = "Usuarios en el role";
            ultraGridBand2.HeaderVisible = true;
            appearance4.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.CellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.HeaderAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.LavenderBlush;
            appearance6.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.RowAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.RowSelectorAppearance = appearance7;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Width = 186;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.Width = 212;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            appearance8.BackColor = System.Drawing.Color.Khaki;
            appearance8.ForeColor = System.Drawing.Color.DarkGoldenrod;
            appearance8.TextHAlignAsString = "Left";
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand3.Header.Appearance = appearance8;
            ultraGridBand3.Header.Caption = "Permisos del role";
            ultraGridBand3.HeaderVisible = true;
            appearance9.BorderColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.CellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.HeaderAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.LightYellow;
            appearance11.BorderColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.Khaki;
            ultraGridBand3.Override.RowSelectorAppearance = appearance12;
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance13.BackColor = System.Drawing.Color.SteelBlue;
            appearance13.ForeColor = System.Drawing.Color.AliceBlue;
            this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance13;
            this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            appearance14.BackColor = System.Drawing.Color.AliceBlue;
            appearance14.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance15.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance17.BackColor = System.Drawing.Color.AliceBlue;
            appearance17.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance18;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.gridPrincipal.Size = new System.Drawing.Size(488, 212);
            this.gridPrincipal.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridPrincipal_AfterCellUpdate);
            this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
            this.gridPrincipal.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridPrincipal_BeforeCellActivate);
            // 
            // roleData
            // 
            this.roleData.DataSetName = "RoleData";
            this.roleData.Locale = new System.Globalization.CultureInfo("en-US");
            this.roleData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // RoleGridForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(488, 293);
            this.DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core, Version=1.0.0.0, Culture=neutra" +
                "l, PublicKeyToken=null";
            this.FormIcon = "Role";
            this.LoadMethod = "GetRoleData";
            this.LoadQueryType = QueryType.DirectQuery;
            this.MainDataSet = this.roleData;
            this.MainDataTable = this.roleData.Roles;
            this.Name = "RoleGridForm";
            this.Text = "Roles";
            this.UpdateMethod = "UpdateRoleData";
            this.Load += new System.EventHandler(this.RoleGridForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
            this.GridForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleData)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region Private Methods

        private void RoleGridForm_Load(object sender, EventArgs e)
        {
            DirectQueryDataSource = ConfigurationManager.GetSecurityDataSourceID();
        }

        #region gridPrincipal Events Methods
        
        private void gridPrincipal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Asignación de dropdowns de UsuarioRoles
            gridPrincipal.DisplayLayout.Bands[1].Columns["UsuarioID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            gridPrincipal.DisplayLayout.Bands[1].Columns["UsuarioID"].ValueList = DropDowns.UsuarioDD;

            // Asignación de dropdowns de PermisoRoles
            gridPrincipal.DisplayLayout.Bands[2].Columns["EntidadID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            gridPrincipal.DisplayLayout.Bands[2].Columns["EntidadID"].ValueList = DropDowns.EntidadDD;

            gridPrincipal.DisplayLayout.Bands[2].Columns["PermisoID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            gridPrincipal.DisplayLayout.Bands[2].Columns["PermisoID"].ValueList = DropDowns.PermisoByEntidadDD;
        }

        private void gridPrincipal_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Filtrar dropdown Permisos
            if (e.Cell.Row.Band.Index == 2 && e.Cell.Column.Key == "PermisoID")
            {
                if (QueryMode)
                {
                    e.Cell.Row.Cells["PermisoID"].ValueList = DropDowns.PermisoDD;
                }
                else
                {
                    int entidadID = -1;

                    object objAux = e.Cell.Row.Cells["EntidadID"].Value;
                    if (objAux != System.DBNull.Value)
                        entidadID = Convert.ToInt32(objAux);

                    UltraDropDown udd = DropDowns.PermisoByEntidadDD;

                    // Establecer filtros para el Dropdown
                    udd.DisplayLayout.Bands[0].ColumnFilters["EntidadID"].FilterConditions.Clear();
                    udd.DisplayLayout.Bands[0].ColumnFilters["EntidadID"].FilterConditions.Add(FilterComparisionOperator.Equals, entidadID);
                    udd.DisplayLayout.Bands[0].Columns["EntidadID"].Hidden = true;
                    udd.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                   
                    GridPainter.DomainMakeUp(udd, GridColor.Amarillo);

                    e.Cell.Row.Cells["PermisoID"].ValueList = udd;
                }
            }
        }

        private void gridPrincipal_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Reiniciar valor en el caso especial de la tabla PermisoRoles
            if (e.Cell.Row.Band.Index == 2 && e.Cell.Column.Key == "EntidadID" && !QueryMode)
            {
                e.Cell.Row.Cells["PermisoID"].Value = DBNull.Value;
            }
        }

        #endregion
        #endregion
    }
}
