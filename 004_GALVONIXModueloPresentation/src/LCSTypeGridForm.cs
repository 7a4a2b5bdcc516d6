/*
 * Shows and edits leachate collection system types in a two-band grid: LCSType rows, each with
 * nested LCSType_LCSPeriod rows, bound to one LCSTypeData dataset. Loading and saving are left to
 * the base GridForm, which is given the dataset, a services type name and the method names
 * GetLCSTypeData and UpdateLCSTypeData as strings. The grid event handlers convert between stored
 * and displayed values: an integer Color field is shown through ColorSelector, and raw Image bytes
 * are shown as a picture in ImageView.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;
using GALVONIX.Core.Presentation;

#endregion

namespace GALVONIX.Moduelo.Presentation {

    /// <summary>
    /// Forma para la administración de tipos de captación de lixiviados
    /// </summary>
    public class LCSTypeGridForm : GridForm {

        /// <summary>
        /// Created in InitializeComponent, then used as the grid's DataSource and as MainDataSet
        /// and MainDataTable, so the grid and the base form share the same rows.
        /// </summary>
        private LCSTypeData lcsTypeData;

        private System.ComponentModel.Container components = null;

        public LCSTypeGridForm() {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if ( components != null ) {  components.Dispose(); }
            }
            base.Dispose( disposing );
        }

		/// <summary>
		/// Color and Image are hidden and kept out of the column chooser, so users edit them only
		/// through ColorSelector and ImageView. The LCSBaseType value list stores "gravel", "pipe"
		/// or "sump", and its "&lt;None&gt;" item has no DataValue.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LCSType", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSBaseType", -1, 26002610);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Image");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GravelThickness");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GravelHydraulicConductivity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PipeDiameter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ManningCoefficient");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumPumpingFlow");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DrainageSlope");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ServedCellsNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SlopeTowardsDrain");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DrainEquivalentConductance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSType_LCSPeriod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColorSelector", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageView", 1);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LCSType_LCSPeriod", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCSTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaximumCapacityFraction");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList4 = new Infragistics.Win.ValueList(26002610);
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            lcsTypeData = new LCSTypeData();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).BeginInit();
            this.GridForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsTypeData)).BeginInit();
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
            this.GridForm_Fill_Panel.Size = new System.Drawing.Size(569, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Left
            // 
            this._GridForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 54);
            this._GridForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Right
            // 
            this._GridForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(569, 54);
            this._GridForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 212);
            // 
            // _GridForm_Toolbars_Dock_Area_Top
            // 
            this._GridForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(569, 54);
            // 
            // _GridForm_Toolbars_Dock_Area_Bottom
            // 
            this._GridForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 266);
            this._GridForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(569, 0);
            // 
            // gridFormStatusBar
            // 
            this.gridFormStatusBar.Location = new System.Drawing.Point(0, 189);
            this.gridFormStatusBar.Size = new System.Drawing.Size(569, 23);
            // 
            // gridPrincipal
            // 
            this.gridPrincipal.DataMember = "LCSType";
            this.gridPrincipal.DataSource = this.lcsTypeData;
            appearance21.BackColor = System.Drawing.Color.AliceBlue;
            appearance21.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Appearance = appearance21;
            ultraGridColumn32.Header.Caption = "Code";
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn33.Header.Caption = "Base Type";
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn33.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn34.Header.VisiblePosition = 2;
            ultraGridColumn34.Width = 286;
            ultraGridColumn35.Header.VisiblePosition = 3;
            ultraGridColumn36.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn36.Header.VisiblePosition = 6;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn37.Header.VisiblePosition = 7;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.Caption = "Gravel Thickness";
            ultraGridColumn38.Header.VisiblePosition = 8;
            ultraGridColumn39.Header.Caption = "Gravel Hydraulic Conductivity";
            ultraGridColumn39.Header.VisiblePosition = 9;
            ultraGridColumn40.Header.Caption = "Pipe Diameter";
            ultraGridColumn40.Header.VisiblePosition = 10;
            ultraGridColumn41.Header.Caption = "Manning Coefficient";
            ultraGridColumn41.Header.VisiblePosition = 11;
            ultraGridColumn42.Header.Caption = "Maximum Pumping Flow";
            ultraGridColumn42.Header.VisiblePosition = 12;
            ultraGridColumn43.Header.Caption = "Drainage Slope";
            ultraGridColumn43.Header.VisiblePosition = 13;
            ultraGridColumn44.Header.Caption = "Served Cells Number";
            ultraGridColumn44.Header.VisiblePosition = 14;
            ultraGridColumn45.Header.Caption = "Slope Towards Drain";
            ultraGridColumn45.Header.VisiblePosition = 15;
            ultraGridColumn46.Header.Caption = "Drain Equivalent Conductance";
            ultraGridColumn46.Header.VisiblePosition = 16;
            ultraGridColumn47.Header.VisiblePosition = 17;
            ultraGridColumn48.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn48.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn48.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn48.DataType = typeof(System.Drawing.Color);
            ultraGridColumn48.Header.Caption = "Color";
            ultraGridColumn48.Header.VisiblePosition = 4;
            ultraGridColumn48.Width = 119;
            ultraGridColumn49.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn49.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn49.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn49.Header.Caption = "Image";
            ultraGridColumn49.Header.VisiblePosition = 5;
            ultraGridColumn49.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn49.Width = 47;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49});
            appearance22.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance22.ForeColor = System.Drawing.Color.SteelBlue;
            appearance22.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand4.Header.Appearance = appearance22;
            ultraGridColumn50.Header.VisiblePosition = 0;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.Caption = "Period";
            ultraGridColumn51.Header.VisiblePosition = 1;
            ultraGridColumn52.Header.Caption = "Initial Date";
            ultraGridColumn52.Header.VisiblePosition = 2;
            ultraGridColumn53.Header.Caption = "Final Date";
            ultraGridColumn53.Header.VisiblePosition = 3;
            ultraGridColumn53.Width = 118;
            ultraGridColumn54.Header.Caption = "Maximum Capacity Fraction";
            ultraGridColumn54.Header.ToolTipText = "Fraction of the maximum capacity (0 - 1)";
            ultraGridColumn54.Header.VisiblePosition = 4;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54});
            appearance23.BackColor = System.Drawing.Color.Thistle;
            appearance23.ForeColor = System.Drawing.Color.Purple;
            appearance23.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraGridBand5.Header.Appearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand5.Override.CellAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand5.Override.HeaderAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.LavenderBlush;
            appearance26.BorderColor = System.Drawing.Color.Purple;
            ultraGridBand5.Override.RowAppearance = appearance26;
            appearance27.BackColor = System.Drawing.Color.Thistle;
            ultraGridBand5.Override.RowSelectorAppearance = appearance27;
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.gridPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            appearance28.BackColor = System.Drawing.Color.SteelBlue;
            appearance28.ForeColor = System.Drawing.Color.AliceBlue;
            this.gridPrincipal.DisplayLayout.CaptionAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.AliceBlue;
            appearance29.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gridPrincipal.DisplayLayout.GroupByBox.Appearance = appearance29;
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.ForeColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
            this.gridPrincipal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.gridPrincipal.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            appearance31.BackColor = System.Drawing.Color.AliceBlue;
            appearance31.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.gridPrincipal.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BackColorDisabled = System.Drawing.Color.LightSteelBlue;
            appearance32.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.CellAppearance = appearance32;
            appearance33.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.HeaderAppearance = appearance33;
            this.gridPrincipal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance34.BackColor = System.Drawing.Color.AliceBlue;
            appearance34.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowAppearance = appearance34;
            appearance35.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorAppearance = appearance35;
            this.gridPrincipal.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gridPrincipal.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.Both;
            valueList4.Key = "LCSBaseType";
            valueListItem9.DisplayText = "<None>";
            valueListItem10.DataValue = "gravel";
            valueListItem10.DisplayText = "Gravel";
            valueListItem11.DataValue = "pipe";
            valueListItem11.DisplayText = "Pipe";
            valueListItem12.DataValue = "sump";
            valueListItem12.DisplayText = "Sump";
            valueList4.ValueListItems.Add(valueListItem9);
            valueList4.ValueListItems.Add(valueListItem10);
            valueList4.ValueListItems.Add(valueListItem11);
            valueList4.ValueListItems.Add(valueListItem12);
            this.gridPrincipal.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList4});
            this.gridPrincipal.Size = new System.Drawing.Size(569, 189);
            this.gridPrincipal.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridPrincipal_AfterCellUpdate);
            this.gridPrincipal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrincipal_InitializeLayout);
            this.gridPrincipal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPrincipal_InitializeRow);
            this.gridPrincipal.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridPrincipal_ClickCellButton);
            // 
            // lcsTypeData
            // 
            this.lcsTypeData.DataSetName = "LCSTypeData";
            this.lcsTypeData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // LCSTypeGridForm
            // 
            this.ClientSize = new System.Drawing.Size(569, 266);
            this.DataProvider = "GALVONIX.Moduelo.Services.LCSTypeServices, GALVONIX.Moduelo.Services, Version=1.0.0.0, Cultu" +
    "re=neutral, PublicKeyToken=null";
            this.FormIcon = "LCSType";
            this.LoadMethod = "GetLCSTypeData";
            this.MainDataSet = this.lcsTypeData;
            this.MainDataTable = this.lcsTypeData.LCSType;
            this.Name = "LCSTypeGridForm";
            this.Text = "Leachate collection system types";
            this.UpdateMethod = "UpdateLCSTypeData";
            this.Load += new System.EventHandler(this.LCSTypeGridForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormToolbarsManager)).EndInit();
            this.GridForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcsTypeData)).EndInit();
            this.ResumeLayout(false);

		}

        //******************************************************************
        // Eventos
        //******************************************************************

        /// <summary>
        /// Evento producido cuando se carga la forma
        /// </summary>
        private void LCSTypeGridForm_Load(object sender, EventArgs e) {
            // Rows are loaded when the form loads rather than in the constructor.
            LoadAllData();
        }

        /// <summary>
        /// Evento que sucede cuando se inicializa el diseño de la grilla
        /// </summary>
        private void gridPrincipal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
            // Layout handling goes to the shared LayoutManager, with the form name as the key.
            Core.Presentation.LayoutManager.ManageLayout(gridPrincipal, "LCSTypeGridForm");
        }

        /// <summary>
        /// Evento producido al inicializar las filas del grid principal
        /// </summary>
        private void gridPrincipal_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e) {
            //sólo aplica a la tabla padre
            if (e.Row.Band.Index == 0) {
                //si el campo no está vacío
                if (e.Row.Cells["Color"].Value != System.DBNull.Value) {
                    // Color is stored as a signed ARGB integer; for example, -16777216
                    // (0xFF000000) becomes opaque black. Band 0 is checked first because only the
                    // parent band has Color and Image columns.
                    System.Drawing.Color color = System.Drawing.Color.FromArgb(Convert.ToInt32(e.Row.Cells["Color"].Value));
                    e.Row.Cells["ColorSelector"].Value = color;
                }
                //si el campo no está vacío
                if (e.Row.Cells["Image"].Value != System.DBNull.Value) {
                    //Primero se toma el arreglo de bytes que se quiere mostrar de la DB
                    byte[] graphdata = (byte[])e.Row.Cells["Image"].Value;
                    //Se lee en memoria con este arreglo
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(graphdata);
                    //Se crea una imagen con esta información en memoria
                    System.Drawing.Bitmap img = new System.Drawing.Bitmap(ms);
                    //Finalmente se muestra la imagen como parte de la celda
                    e.Row.Cells["ImageView"].Appearance.Image = img;
                }
            }
		}

        /// <summary>
        /// Evento producido al actualizarse una celda del grid principal
        /// </summary>
        private void gridPrincipal_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) {
            //si la columna sobre la que se modifica el valor es el selector de color
            if (e.Cell.Column.Key == "ColorSelector") {
                // A cleared selector stores DBNull rather than an integer. Any other value is
                // saved with ToArgb, which is the reverse of the FromArgb call in InitializeRow.
                if (e.Cell.Value == null) {
                    e.Cell.Row.Cells["Color"].Value = System.DBNull.Value;
                }else{
                    System.Drawing.Color currentColor = (System.Drawing.Color)e.Cell.Value;
                    e.Cell.Row.Cells["Color"].Value = currentColor.ToArgb();
                }
            }
        }

        /// <summary>
        /// Evento llamado al hacer click en los botones de la grilla en la imagen
        /// </summary>
        private void gridPrincipal_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) {
            //Si el elemento seleccionado fue la celda de la imagen
            if (e.Cell.Column.Key == "ImageView") {
                //Se abre una ventana de dialogo para buscar la imagen en el explorador de archivos
                System.Windows.Forms.OpenFileDialog od = new System.Windows.Forms.OpenFileDialog();
                // The first filter lists the image extensions, and the second allows any file.
                od.Filter = "Image files(*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png|All files (*.*)|*.*"; //<--Se edita el filtro a cualquier tipo de imagen
                // FilterIndex counts from 1, so the dialog opens with the image filter selected.
                od.FilterIndex = 1;
                //Si se hizo click en el proceso Ok de la ventana se abre la imagen y se actualiza tanto la grilla
                //como la celda que contiene la imagen.
                if (od.ShowDialog() == DialogResult.OK) {
                    //Se toma la ruta de acceso del archivo en un filestream para leerlo directamente
                    System.IO.FileStream stream = new System.IO.FileStream(od.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    //Se crea un arreglo de bytes que va a contener la información leída
                    byte[] graphdata = new byte[stream.Length];
                    // Reads the whole file into the buffer in a single call before decoding it.
                    stream.Read(graphdata, 0, (int)stream.Length);
                    stream.Close();

                    //Se lee en memoria con este arreglo
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(graphdata);
                    //Se crea una imagen con esta información en memoria
                    System.Drawing.Bitmap img;
                    // Bitmap throws ArgumentException for data it can't decode. In that case the
                    // method returns before the Image cell is touched, so the row keeps its
                    // previous image.
                    try {
                        img = new System.Drawing.Bitmap(ms);
                    } catch (ArgumentException) {
                        MessageBox.Show("The selected file is not a valid image.", "Load image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    //El elemento de la tabla de la imagen se actualiza con la nueva imagen
                    e.Cell.Row.Cells["Image"].Value = graphdata;
                    //Finalmente se muestra la imagen como parte de la celda
                    e.Cell.Appearance.Image = img;
                    // Pushes the pending cell edit into lcsTypeData right away, so the new bytes
                    // are in the dataset without the user leaving the row.
                    gridPrincipal.UpdateData();
                }
            }
        }
	}
}
