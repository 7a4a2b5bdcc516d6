/*
 * Shows a Windows Forms grid for editing user rows and, in a child band, each user's permissions,
 * bound to a typed DataSet. Its properties hand the base GridForm a data provider, a load method
 * and an update method. On Load it sets the direct-query data source and the grid styling. Grid
 * events fill in the drop-downs. The permission list is filtered by the row's entity while
 * editing, and changing the entity clears the chosen permission. Passwords are masked on screen,
 * changed only through a dialog, and masked again on Excel export.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using GALVONIX.Core.Configuration;

namespace GALVONIX.Core.Presentation.Security
{
	public class UsuarioGridForm : GridForm
	{
        private GALVONIX.Core.Security.Data.DataSets.UsuarioData usuarioData;
        private System.ComponentModel.IContainer components = null;

		#region Windows Forms Designer generated code
		public UsuarioGridForm()
		{
			InitializeComponent();
		}
				
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

        }		

		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Usuarios", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsuarioID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsuarioNombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LoginWindows");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Login");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Password");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FechaCreacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FechaUltimoLogin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdiomaID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsuariosPermisosUsuarioFK");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("UsuariosPermisosUsuarioFK", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsuarioID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntidadID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TienePermiso", -1, 517303829);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(517303829);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.usuarioData = new GALVONIX.Core.Security.Data.DataSets.UsuarioData();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
            this.GridForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usuarioData)).BeginInit();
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
            this.GridForm_Fill_Panel.Size = new System.Drawing.Size(600, 287);
            // 
            // _GridForm_Toolbars_Dock_Area_Left
            // 
            this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
            this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 287);
            // 
            // _GridForm_Toolbars_Dock_Area_Right
            // 
            this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(600, 54);
            this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 287);
            // 
            // _GridForm_Toolbars_Dock_Area_Top
            // 
            this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(600, 54);
            // 
            // _GridForm_Toolbars_Dock_Area_Bottom
            // 
            this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 341);
            this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(600, 0);
            // 
            // gridFormStatusBar
            // 
            this.gridFormStatusBar.Location = new System.Drawing.Point(0, 261);
            this.gridFormStatusBar.Size = new System.Drawing.Size(600, 26);
            // 
            // gridPrincipal
            // 
            this.gridPrincipal.DataMember = "Usuarios";
            this.gridPrincipal.DataSource = this.usuarioData;
            appearance1.BackColor = System.Drawing.Color.AliceBlue;
            appearance1.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Appearance = appearance1;
            ultraGridColumn27.Header.VisiblePosition = 0;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 1;
            ultraGridColumn28.Width = 154;
            ultraGridColumn29.Header.VisiblePosition = 2;
            ultraGridColumn29.Width = 246;
            ultraGridColumn30.Header.VisiblePosition = 3;
            ultraGridColumn30.Width = 131;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn31.Header.VisiblePosition = 4;
            ultraGridColumn31.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn31.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn31.MaskInput = "********";
            ultraGridColumn31.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn31.Width = 94;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn32.Header.VisiblePosition = 5;
            ultraGridColumn32.MaskInput = "dd/mm/yyyy hh:mm";
            ultraGridColumn32.Width = 113;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn33.Header.VisiblePosition = 6;
            ultraGridColumn33.MaskInput = "dd/mm/yyyy hh:mm";
            ultraGridColumn33.Width = 122;
            ultraGridColumn34.Header.Caption = "Idioma";
            ultraGridColumn34.Header.VisiblePosition = 7;
            ultraGridColumn34.Width = 150;
            ultraGridColumn35.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35});
            ultraGridColumn36.Header.VisiblePosition = 0;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.Width = 158;
            ultraGridColumn37.Header.VisiblePosition = 1;
            ultraGridColumn37.Width = 157;
            ultraGridColumn38.Header.VisiblePosition = 2;
            ultraGridColumn38.Width = 144;
            ultraGridColumn39.Header.VisiblePosition = 3;
            ultraGridColumn39.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn39.Width = 79;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39});
            appearance2.TextHAlignAsString = "Left";
            ultraGridBand2.Header.Appearance = appearance2;
            ultraGridBand2.Header.Caption = "Permisos del usuario";
            ultraGridBand2.HeaderVisible = true;
            appearance3.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.CellAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.HeaderAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.LavenderBlush;
            appearance5.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand2.Override.RowAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand2.Override.RowSelectorAppearance = appearance6;
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance7.BackColor = System.Drawing.Color.SteelBlue;
            appearance7.ForeColor = System.Drawing.Color.AliceBlue;
            this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance7;
            this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            appearance8.BackColor = System.Drawing.Color.AliceBlue;
            appearance8.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance9.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance11.BackColor = System.Drawing.Color.AliceBlue;
            appearance11.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            valueListItem1.DataValue = ((byte)(1));
            valueListItem1.DisplayText = "Si";
            valueListItem2.DataValue = ((byte)(0));
            valueListItem2.DisplayText = "No";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            valueList1.Key = "TienePermiso";
            this.gridPrincipal.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.gridPrincipal.Size = new System.Drawing.Size(600, 261);
            this.gridPrincipal.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridPrincipal_AfterCellUpdate);
            this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
            this.gridPrincipal.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridPrincipal_ClickCellButton);
            this.gridPrincipal.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridPrincipal_BeforeCellActivate);
            // 
            // ultraGridExcelExporter
            // 
            this.ultraGridExcelExporter.CellExporting += new Infragistics.Win.UltraWinGrid.ExcelExport.CellExportingEventHandler(this.ultraGridExcelExporter_CellExporting);
            // 
            // usuarioData
            // 
            this.usuarioData.DataSetName = "UsuarioData";
            this.usuarioData.EnforceConstraints = false;
            this.usuarioData.Locale = new System.Globalization.CultureInfo("en-US");
            this.usuarioData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // UsuarioGridForm
            // 
            this.FormIcon = "Usuario";
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(600, 341);
            this.DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core, Version=1.0.0.0, Culture=neutr" +
                "al, PublicKeyToken=null";
            this.LoadMethod = "GetUsuarioData";
            this.LoadQueryType = GALVONIX.Core.Presentation.QueryType.DirectQuery;
            this.MainDataSet = this.usuarioData;
            this.MainDataTable = this.usuarioData.Usuarios;
            this.Name = "UsuarioGridForm";
            this.Text = "Usuarios";
            this.UpdateMethod = "UpdateUsuarioData";
            this.Load += new System.EventHandler(this.UsuarioGridForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
            this.GridForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usuarioData)).EndInit();
            this.ResumeLayout(false);

                }
		#endregion

        /// <summary>
        /// Replaces every Password value in the exported spreadsheet with the same eight-asterisk
        /// text used as the grid mask, so real values are not written out.
        /// </summary>
        private void ultraGridExcelExporter_CellExporting(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.CellExportingEventArgs e)
        {
            if (e.GridColumn.Key == "Password")
            {
                e.ExportValue = "********";
            }
        }

        /// <summary>
        /// The Password column is NoEdit with an EditButton style, so this button is how the shown
        /// code changes it. The cell is set only when the dialog returns OK, and a cancelled dialog
        /// leaves the old value.
        /// </summary>
        private void gridPrincipal_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Password")
            {
                PasswordForm passwordForm = new PasswordForm();

                if (passwordForm.ShowDialog() == DialogResult.OK)
                {
                    e.Cell.Value = passwordForm.Password;
                }
            }
        }

        private void UsuarioGridForm_Load(object sender, System.EventArgs e)
        {
            LayoutManager.ManageLayout(this.gridPrincipal, "UsuarioGridForm");
            this.DirectQueryDataSource = ConfigurationManager.GetSecurityDataSourceID();
            GridPainter.GridMakeUp(this.gridPrincipal, GridColor.Azul);
        }

        /// <summary>
        /// Bands[0] is the user band and Bands[1] the permissions band, in the order they were
        /// added to BandsSerializer. PermisoID starts with the entity-filtered list, and
        /// BeforeCellActivate may swap it for each row.
        /// </summary>
        private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            this.gridPrincipal.DisplayLayout.Bands[0].Columns["IdiomaID"].Style = ColumnStyle.DropDownValidate;
            this.gridPrincipal.DisplayLayout.Bands[0].Columns["IdiomaID"].ValueList = Language.DropDowns.IdiomaDD;
            this.gridPrincipal.DisplayLayout.Bands[1].Columns["EntidadID"].Style = ColumnStyle.DropDownValidate;
            this.gridPrincipal.DisplayLayout.Bands[1].Columns["EntidadID"].ValueList = DropDowns.EntidadDD;
            this.gridPrincipal.DisplayLayout.Bands[1].Columns["PermisoID"].Style = ColumnStyle.DropDownValidate;
            this.gridPrincipal.DisplayLayout.Bands[1].Columns["PermisoID"].ValueList = DropDowns.PermisoByEntidadDD;
        }

        private void gridPrincipal_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // Runs on every activation of a permission cell. Query mode uses the unfiltered
            // PermisoDD so any permission can be searched; otherwise the list is narrowed to the
            // row's entity.
            if (e.Cell.Row.Band.Index == 1 && e.Cell.Column.Key == "PermisoID")
            {
                if (this.QueryMode)
                {
                    e.Cell.Row.Cells["PermisoID"].ValueList = DropDowns.PermisoDD;
                }
                else
                {
                    // If EntidadID is still DBNull, id stays -1 and the filter compares against
                    // -1. For example, EntidadID 5 gives the condition Equals 5, which lists only
                    // permissions whose EntidadID is 5.
                    int id = -1;

                    object dato = e.Cell.Row.Cells["EntidadID"].Value;

                    if (!(dato == System.DBNull.Value))
                    {
                        id = Convert.ToInt32(dato);
                    }

                    UltraDropDown dropDown = DropDowns.PermisoByEntidadDD;
                    // Each activation replaces the Equals condition on the shared drop-down's
                    // column filter. The filter is on the shared PermisoByEntidadDD instance, so
                    // it applies wherever that drop-down is used.
                    dropDown.DisplayLayout.Bands[0].ColumnFilters["EntidadID"].FilterConditions.Clear();
                    dropDown.DisplayLayout.Bands[0].ColumnFilters["EntidadID"].FilterConditions.Add(FilterComparisionOperator.Equals, id);
                    dropDown.DisplayLayout.Bands[0].Columns["EntidadID"].Hidden = true;
                    dropDown.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                    GridPainter.DomainMakeUp(dropDown, GridColor.Amarillo);
                    e.Cell.Row.Cells["PermisoID"].ValueList = dropDown;
                }
            }
        }

        /// <summary>
        /// Clearing PermisoID after the entity changes keeps a permission from the previous entity
        /// off the row. It is skipped in query mode so search criteria stay as entered.
        /// </summary>
        private void gridPrincipal_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Row.Band.Index == 1 && e.Cell.Column.Key == "EntidadID" && !this.QueryMode)
            {
                e.Cell.Row.Cells["PermisoID"].Value = System.DBNull.Value;
            }
        }
	}
}
