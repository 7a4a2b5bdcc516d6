#region

using Infragistics.Win.UltraWinGrid;
using GALVONIX.Core.Security.Data.DataSets;

#endregion

namespace GALVONIX.Core.Presentation.Security.DropDown
{
    /// <summary>
    /// Conmtrol para visualizar los menuses
    /// </summary>
    public class MenuDropDown : GALVONIX.Core.Presentation.DropDown
    {
        #region Variables

        private MenuData menuData;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public MenuDropDown()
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Menus", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnMenuParent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuPadre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnOrden = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Orden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnMenuID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnMenuType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuTipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuNombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnDescripcion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnEntidadID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntidadID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnImagenPequena = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImagenPequena");
            Infragistics.Win.UltraWinGrid.UltraGridColumn columnImagenGrande = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImagenGrande");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.menuData = new GALVONIX.Core.Security.Data.DataSets.MenuData();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuData)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDropDown
            // 
            this.ultraDropDown.DataMember = "Menus";
            this.ultraDropDown.DataSource = this.menuData;
            columnMenuParent.Header.VisiblePosition = 0;
            columnMenuParent.Hidden = true;
            columnOrden.Header.VisiblePosition = 1;
            columnOrden.Hidden = true;
            columnMenuID.Header.VisiblePosition = 2;
            columnMenuID.Hidden = true;
            columnMenuType.Header.Caption = "Tipo";
            columnMenuType.Header.VisiblePosition = 3;
            columnMenuType.Width = 47;
            columnName.Header.Caption = "Nombre";
            columnName.Header.VisiblePosition = 4;
            columnName.Width = 242;
            columnDescripcion.Header.VisiblePosition = 5;
            columnDescripcion.Hidden = true;
            columnEntidadID.Header.VisiblePosition = 6;
            columnEntidadID.Hidden = true;
            columnImagenPequena.Header.VisiblePosition = 7;
            columnImagenPequena.Hidden = true;
            columnImagenGrande.Header.VisiblePosition = 8;
            columnImagenGrande.Hidden = true;
            ultraGridBand10.Columns.AddRange(new object[] {
            columnMenuParent,
            columnOrden,
            columnMenuID,
            columnMenuType,
            columnName,
            columnDescripcion,
            columnEntidadID,
            columnImagenPequena,
            columnImagenGrande});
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
            this.ultraDropDown.DisplayMember = "MenuNombre";
            this.ultraDropDown.Name = "ultraDropDown";
            this.ultraDropDown.Size = new System.Drawing.Size(312, 296);
            this.ultraDropDown.ValueMember = "MenuID";
            // 
            // menuData
            // 
            this.menuData.DataSetName = "MenuData";
            this.menuData.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // MenuDropDown
            // 
            this.ColumnDisplay = "MenuNombre";
            this.ColumnValue = "MenuID";
            this.DataProvider = "GALVONIX.Core.Security.Data.SecurityServices, GALVONIX.Core, Version=1.0.0.0, Culture=neutral" +
                ", PublicKeyToken=null";
            this.LoadMethod = "GetMenuDataDomain";
            this.MainDataSet = this.menuData;
            this.MainDataTable = this.menuData.Menus;
            this.MakeUpColor = GALVONIX.Core.Presentation.GridColor.Amarillo;
            this.Name = "MenuDropDown";
            this.Size = new System.Drawing.Size(312, 296);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
