#region

using Infragistics.Win.UltraWinGrid;
using GALVONIX.Core.Security.Data.DataSets;

#endregion

namespace GALVONIX.Core.Presentation.Security.DropDown
{
    /// <summary>
    /// Conmtrol para visualizar las entidades
    /// </summary>
    public class EntidadDropDown : GALVONIX.Core.Presentation.DropDown
    {
        #region Variables

        private EntidadData entidadData;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public EntidadDropDown()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Entidades", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnTipo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TipoEntidadID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnEntidadID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntidadID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntidadNombre", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnLocalizacion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Localizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnDescripcion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.entidadData = new GALVONIX.Core.Security.Data.DataSets.EntidadData();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entidadData)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDropDown
            // 
            this.ultraDropDown.DataMember = "Entidades";
            this.ultraDropDown.DataSource = this.entidadData;
            columnTipo.Header.VisiblePosition = 0;
            columnTipo.Hidden = true;
            columnEntidadID.Header.VisiblePosition = 1;
            columnEntidadID.Hidden = true;
            columnName.Header.VisiblePosition = 2;
            columnName.Width = 226;
            columnLocalizacion.Header.VisiblePosition = 3;
            columnLocalizacion.Hidden = true;
            columnDescripcion.Header.VisiblePosition = 4;
            columnDescripcion.Hidden = true;
            ultraGridBand10.Columns.AddRange(new object[] {
            columnTipo,
            columnEntidadID,
            columnName,
            columnLocalizacion,
            columnDescripcion});
            this.ultraDropDown.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            appearance1.BorderColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.CellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.HeaderAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.LightYellow;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.RowAppearance = appearance3;
            this.ultraDropDown.DisplayMember = "EntidadNombre";
            this.ultraDropDown.ValueMember = "EntidadID";
            // 
            // entidadData
            // 
            this.entidadData.DataSetName = "EntidadData";
            this.entidadData.Locale = new System.Globalization.CultureInfo("en-US");
            this.entidadData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // EntidadDropDown
            // 
            this.ColumnDisplay = "EntidadNombre";
            this.ColumnValue = "EntidadID";
            this.DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core, Version=1.0.0.0, Culture=neutral" +
                ", PublicKeyToken=null";
            this.LoadMethod = "GetEntidadDataDomain";
            this.MainDataSet = this.entidadData;
            this.MainDataTable = this.entidadData.Entidades;
            this.MakeUpColor = GALVONIX.Core.Presentation.GridColor.Amarillo;
            this.Name = "EntidadDropDown";
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entidadData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
