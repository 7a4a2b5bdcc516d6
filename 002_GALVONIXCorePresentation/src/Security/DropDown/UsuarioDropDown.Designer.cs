namespace GALVONIX.Core.Presentation.Security.DropDown {
    public class UsuarioDropDown: GALVONIX.Core.Presentation.DropDown {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private GALVONIX.Core.Security.Data.DataSets.UsuarioData usuarioData;
        private System.ComponentModel.IContainer components = null;

        public UsuarioDropDown() {
            InitializeComponent();
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Usuarios", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsuarioID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsuarioNombre", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LoginWindows");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Login");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Password");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FechaCreacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FechaUltimoLogin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdiomaID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsuariosPermisosUsuarioFK");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("UsuariosPermisosUsuarioFK", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsuarioID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntidadID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TienePermiso");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.usuarioData = new GALVONIX.Core.Security.Data.DataSets.UsuarioData();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usuarioData)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDropDown
            // 
            this.ultraDropDown.DataMember = "Usuarios";
            this.ultraDropDown.DataSource = this.usuarioData;
            appearance16.BorderColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.CellAppearance = appearance16;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Nombre";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 295;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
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
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            this.ultraDropDown.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraDropDown.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance17.BackColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.HeaderAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.LightYellow;
            appearance18.BackColor2 = System.Drawing.Color.White;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.Color.Khaki;
            this.ultraDropDown.DisplayLayout.Override.RowAppearance = appearance18;
            this.ultraDropDown.DisplayMember = "UsuarioNombre";
            this.ultraDropDown.Size = new System.Drawing.Size(316, 296);
            this.ultraDropDown.ValueMember = "UsuarioID";
            // 
            // usuarioData
            // 
            this.usuarioData.DataSetName = "UsuarioData";
            this.usuarioData.Locale = new System.Globalization.CultureInfo("en-US");
            this.usuarioData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // UsuarioDropDown
            // 
            this.ColumnDisplay = "UsuarioNombre";
            this.ColumnValue = "UsuarioID";
            this.DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core, Version=1.0.0.0, Culture=neutral" +
    ", PublicKeyToken=null";
            this.LoadMethod = "GetUsuarioDataDomain";
            this.MainDataSet = this.usuarioData;
            this.MainDataTable = this.usuarioData.Usuarios;
            this.MakeUpColor = GALVONIX.Core.Presentation.GridColor.Amarillo;
            this.Name = "UsuarioDropDown";
            this.Size = new System.Drawing.Size(316, 296);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usuarioData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
