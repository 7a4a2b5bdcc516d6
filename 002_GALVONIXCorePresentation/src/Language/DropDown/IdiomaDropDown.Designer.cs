namespace GALVONIX.Core.Presentation.Language.DropDown
{
    public class IdiomaDropDown : GALVONIX.Core.Presentation.DropDown
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public IdiomaDropDown()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Administrador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Idioma", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdiomaID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nombre");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.idiomaData = new GALVONIX.Core.Language.Data.DataSets.IdiomaData();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idiomaData)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDropDown
            // 
            this.ultraDropDown.DataMember = "Idiomas";
            this.ultraDropDown.DataSource = this.idiomaData;
            // 
            // ultraDropDown.DisplayLayout
            // 
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Width = 225;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7});
            this.ultraDropDown.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance1.BorderColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.CellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.HeaderAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.LightYellow;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.RowAppearance = appearance3;
            this.ultraDropDown.DisplayMember = "Nombre";
            this.ultraDropDown.ValueMember = "IdiomaID";
            // 
            // idiomaData
            // 
            this.idiomaData.DataSetName = "IdiomaData";
            this.idiomaData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // IdiomaDropDown
            // 
            this.ColumnDisplay = "Nombre";
            this.ColumnOrder = "IdiomaID";
            this.ColumnValue = "IdiomaID";
            this.DataProvider = "GALVONIX.Core.Language.Data.LanguageServices, GALVONIX.Core, Version=1.0.0.0, Culture=neutral," +
                " PublicKeyToken=null";
            this.LoadMethod = "GetIdiomaDataDomain";
            this.MainDataSet = this.idiomaData;
            this.MainDataTable = this.idiomaData.Idiomas;
            this.MakeUpColor = GALVONIX.Core.Presentation.GridColor.Amarillo;
            this.Name = "IdiomaDropDown";
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idiomaData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private GALVONIX.Core.Language.Data.DataSets.IdiomaData idiomaData;
    }
}
