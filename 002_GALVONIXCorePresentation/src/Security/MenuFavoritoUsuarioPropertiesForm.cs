/*
 * Lets the user pick one menu for a "MenusFavoritosUsuario" record in a properties dialog built on
 * PropertiesForm. On Load, a new record first gets the parent item's UsuarioID. The menu list is
 * then fetched from SecurityServices, merged into the form's own MenuData and shown sorted by name
 * in a combo. The combo's value is bound to MenusFavoritosUsuario.MenuID. For a new item, changing
 * the selection also copies the menu's name and small image into CurrentItem. In properties mode
 * the combo is disabled, so the menu cannot be changed.
 */
using System;
using System.Windows.Forms;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;

namespace GALVONIX.Core.Presentation.Security
{
	/// <summary>
	/// Summary description for MenuFavoritoUsuarioPropertiesForm.
	/// </summary>
	public class  MenuFavoritoUsuarioPropertiesForm : PropertiesForm
    {
        private Infragistics.Win.Misc.UltraLabel ulMenuID;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucMenuID;
        /// <summary>
        /// Created in InitializeComponent as the combo's DataSource. It stays empty until Load
        /// merges the fetched menus into it.
        /// </summary>
        private MenuData menuData;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public MenuFavoritoUsuarioPropertiesForm()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Constructor que recibe el item sobre el cual se consultarán y/o modificarán las propiedades.
		/// </summary>
		public MenuFavoritoUsuarioPropertiesForm(Item currentItem):base(currentItem)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Constructor que recibe el item actual y su padre para manejar el caso de alta.
		/// </summary>
		public MenuFavoritoUsuarioPropertiesForm(Item currentItem, Item parentItem):base(currentItem, parentItem)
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
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo band lists nine MenuData columns but hides all except MenuNombre (width 300).
        /// The list therefore shows only names, while ValueMember makes Value the MenuID.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Menus", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuPadre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Orden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuTipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuNombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntidadID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImagenPequena");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImagenGrande");
            this.ulMenuID = new Infragistics.Win.Misc.UltraLabel();
            this.ucMenuID = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.menuData = new GALVONIX.Core.Security.Data.DataSets.MenuData();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucMenuID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuData)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 135);
            this.panelButtons.Size = new System.Drawing.Size(494, 47);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(200, 9);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(296, 9);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(392, 9);
            // 
            // ultraTabControl
            // 
            // 
            // ultraTabControl.Container
            // 
            this.ultraTabControl.Size = new System.Drawing.Size(470, 123);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(466, 96);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(466, 96);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(494, 135);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulMenuID);
            this.smartPanel.Controls.Add(this.ucMenuID);
            this.smartPanel.Size = new System.Drawing.Size(466, 96);
            // 
            // ulMenuID
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulMenuID.Appearance = appearance1;
            this.ulMenuID.Location = new System.Drawing.Point(29, 37);
            this.ulMenuID.Name = "ulMenuID";
            this.ulMenuID.Size = new System.Drawing.Size(43, 24);
            this.ulMenuID.TabIndex = 0;
            this.ulMenuID.Text = "Menú:";
            // 
            // ucMenuID
            // 
            this.ucMenuID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucMenuID.DataMember = "Menus";
            this.ucMenuID.DataSource = this.menuData;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 300;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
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
            this.ucMenuID.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ucMenuID.DisplayMember = "MenuNombre";
            this.ucMenuID.Location = new System.Drawing.Point(77, 37);
            this.ucMenuID.Name = "ucMenuID";
            this.ucMenuID.Size = new System.Drawing.Size(346, 25);
            this.ucMenuID.TabIndex = 1;
            this.ucMenuID.ValueMember = "MenuID";
            this.ucMenuID.ValueChanged += new System.EventHandler(this.ucMenuID_ValueChanged);
            // 
            // menuData
            // 
            this.menuData.DataSetName = "MenuData";
            this.menuData.EnforceConstraints = false;
            this.menuData.Locale = new System.Globalization.CultureInfo("en-US");
            this.menuData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // MenuFavoritoUsuarioPropertiesForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(494, 182);
            this.Name = "MenuFavoritoUsuarioPropertiesForm";
            this.Text = "MenusFavoritosUsuario";
            this.Load += new System.EventHandler(this.MenuFavoritoUsuarioPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucMenuID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuData)).EndInit();
            this.ResumeLayout(false);

        }
        #region Events
        
        private void MenuFavoritoUsuarioPropertiesForm_Load(object sender, System.EventArgs e)
        {
            // Crear la cabecera del registro.
            if (this.IsNewItem)
            {
                // This assumes the base class has already created row 0 of MainDataTable for a new
                // item. It links the favorite to its user by copying the parent's UsuarioID.
                this.MainDataTable.Rows[0]["UsuarioID"] = this.ParentItem.Columns["UsuarioID"].Data;
            }
            // obtiene los datos de menú favorito.
            SecurityServices securityServices = new SecurityServices();

            // Se pinta el combo de menús.
            GridPainter.DomainMakeUp(this.ucMenuID);

            MenuData menuData = securityServices.GetMenuDataDomain();
            // Merging into the existing instance keeps the combo's DataSource reference unchanged,
            // so the designer's column layout still applies.
            this.menuData.Merge(menuData);

            // Se ordena el combo por columna MenuNombre.
            this.ucMenuID.DisplayLayout.Bands[0].SortedColumns.Add("MenuNombre", false);
            // Rebinding comes after the merge and the sort, so the list shows the loaded menus
            // ordered by name.
            this.ucMenuID.DataBind();

            // This binding is added last, after the list is filled, so the record's MenuID can be
            // matched to a row.
            this.ucMenuID.DataBindings.Add("Value", this.MainDataSet, "MenusFavoritosUsuario.MenuID");
        }

        private void ucMenuID_ValueChanged(object sender, System.EventArgs e)
        {
            if(this.IsNewItem)
            {
                if(this.ucMenuID.SelectedRow != null)
                {
                    // The copies happen only for a new item with a selected row. For example,
                    // choosing a menu whose MenuNombre is "Ventas" sets CurrentItem's MenuNombre
                    // to "Ventas", along with its ImagenPequena text.
                    this.CurrentItem.Columns["MenuNombre"].Data = this.ucMenuID.SelectedRow.Cells["MenuNombre"].Value.ToString();
                    this.CurrentItem.Columns["ImagenPequena"].Data = this.ucMenuID.SelectedRow.Cells["ImagenPequena"].Value.ToString();
                }
            }
        }
        #endregion

        #region Protected Methods

        protected override void InitializePropertiesMode()
        {
            // Disabling the combo keeps the chosen menu fixed in properties mode; only the bound
            // value is shown.
            this.ucMenuID.Enabled = false;
        }
        #endregion

    }
}
