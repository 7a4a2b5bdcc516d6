#region

using Infragistics.Win.UltraWinGrid;
using GALVONIX.Core.Security.Data.DataSets;

#endregion

namespace GALVONIX.Core.Presentation.Security.DropDown
{
    /// <summary>
    /// Conmtrol para visualizar los permisos
    /// </summary>
    public class PermisoByEntidadDropDown : GALVONIX.Core.Presentation.DropDown
    {
        #region Variables

        private PermisoData permisoData;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public PermisoByEntidadDropDown()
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Permisos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnPermisoID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnPermisoNombre = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoNombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnDescripcion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnCategoriaID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CategoriaID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnPermisosPermisosAsociadosFK = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisosPermisosAsociadosFK");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PermisosPermisosAsociadosFK", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnPPAPermisoID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnPPAPermisoAsociadoID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoAsociadoID");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.permisoData = new GALVONIX.Core.Security.Data.DataSets.PermisoData();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permisoData)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDropDown
            // 
            this.ultraDropDown.DataMember = "Permisos";
            this.ultraDropDown.DataSource = this.permisoData;
            columnPermisoID.Header.VisiblePosition = 0;
            columnPermisoID.Hidden = true;
            columnPermisoNombre.Header.VisiblePosition = 1;
            columnPermisoNombre.Width = 252;
            columnDescripcion.Header.VisiblePosition = 2;
            columnDescripcion.Hidden = true;
            columnCategoriaID.Header.VisiblePosition = 3;
            columnCategoriaID.Hidden = true;
            columnPermisosPermisosAsociadosFK.Header.VisiblePosition = 4;
            ultraGridBand10.Columns.AddRange(new object[] {
            columnPermisoID,
            columnPermisoNombre,
            columnDescripcion,
            columnCategoriaID,
            columnPermisosPermisosAsociadosFK});
            columnPPAPermisoID.Header.VisiblePosition = 0;
            columnPPAPermisoAsociadoID.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            columnPPAPermisoID,
            columnPPAPermisoAsociadoID});
            this.ultraDropDown.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.ultraDropDown.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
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
            this.ultraDropDown.DisplayMember = "PermisoNombre";
            this.ultraDropDown.Name = "ultraDropDown";
            this.ultraDropDown.Size = new System.Drawing.Size(272, 296);
            this.ultraDropDown.ValueMember = "PermisoID";
            // 
            // permisoData
            // 
            this.permisoData.DataSetName = "PermisoData";
            this.permisoData.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // PermisoByEntidadDropDown
            // 
            this.ColumnDisplay = "PermisoNombre";
            this.ColumnValue = "PermisoID";
            this.DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core, Version=1.0.0.0, Culture=neutral" +
                ", PublicKeyToken=null";
            this.LoadMethod = "GetPermisoDataDomainByEntidad";
            this.MainDataSet = this.permisoData;
            this.MainDataTable = this.permisoData.Permisos;
            this.MakeUpColor = GALVONIX.Core.Presentation.GridColor.Amarillo;
            this.Name = "PermisoByEntidadDropDown";
            this.Size = new System.Drawing.Size(272, 296);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permisoData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
