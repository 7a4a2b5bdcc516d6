/*
 * Edits one menu entry of a start group: a single combo, bound to MenusGrupoInicio.MenuID in the
 * inherited main data set, picks the menu. Loading the form assigns a new record to the parent's
 * start group, then fills, sorts and binds the menu list before binding the record's value.
 * Picking a menu on a new record copies its name and small image to the explorer item, and
 * properties mode disables the combo so an existing entry keeps its menu.
 */
using System;
using System.ComponentModel;
using System.Data;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;

namespace GALVONIX.Core.Presentation.Security
{
    public class MenuGrupoInicioPropertiesForm : PropertiesForm
    {
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        public MenuGrupoInicioPropertiesForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        public MenuGrupoInicioPropertiesForm(GALVONIX.Core.Explorer.Item currentItem)
            : base(currentItem)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        public MenuGrupoInicioPropertiesForm(GALVONIX.Core.Explorer.Item currentItem, GALVONIX.Core.Explorer.Item parentItem) 
            : base (currentItem, parentItem)
        {
            //
            // Required for Windows Form Designer support
            //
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

		/// <summary>
		/// Only the MenuNombre column of the Menus band is visible, while ValueMember makes MenuID
		/// the value the combo stores.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand _Menus_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Menus", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Menus_DisplayLayout_Band0_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuPadre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Menus_DisplayLayout_Band0_Column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Orden");
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Menus_DisplayLayout_Band0_Column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Menus_DisplayLayout_Band0_Column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuTipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Menus_DisplayLayout_Band0_Column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuNombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Menus_DisplayLayout_Band0_Column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Menus_DisplayLayout_Band0_Column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntidadID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Menus_DisplayLayout_Band0_Column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImagenPequena");
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Menus_DisplayLayout_Band0_Column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImagenGrande");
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
			this.panelButtons.Location = new System.Drawing.Point(0, 132);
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
			this.ultraTabControl.Size = new System.Drawing.Size(470, 120);
			this.ultraTabControl.TabPageMargins.ForceSerialization = true;
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(466, 93);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Size = new System.Drawing.Size(466, 93);
			// 
			// panelTab
			// 
			this.panelTab.Size = new System.Drawing.Size(494, 132);
			// 
			// smartPanel
			// 
			this.smartPanel.Controls.Add(this.ulMenuID);
			this.smartPanel.Controls.Add(this.ucMenuID);
			this.smartPanel.Size = new System.Drawing.Size(466, 93);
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
			_Menus_DisplayLayout_Band0_Column1.Header.VisiblePosition = 0;
			_Menus_DisplayLayout_Band0_Column1.Hidden = true;
			_Menus_DisplayLayout_Band0_Column2.Header.VisiblePosition = 1;
			_Menus_DisplayLayout_Band0_Column2.Hidden = true;
			_Menus_DisplayLayout_Band0_Column3.Header.VisiblePosition = 2;
			_Menus_DisplayLayout_Band0_Column3.Hidden = true;
			_Menus_DisplayLayout_Band0_Column4.Header.VisiblePosition = 3;
			_Menus_DisplayLayout_Band0_Column4.Hidden = true;
			_Menus_DisplayLayout_Band0_Column5.Header.VisiblePosition = 4;
			_Menus_DisplayLayout_Band0_Column5.Width = 300;
			_Menus_DisplayLayout_Band0_Column6.Header.VisiblePosition = 5;
			_Menus_DisplayLayout_Band0_Column6.Hidden = true;
			_Menus_DisplayLayout_Band0_Column7.Header.VisiblePosition = 6;
			_Menus_DisplayLayout_Band0_Column7.Hidden = true;
			_Menus_DisplayLayout_Band0_Column8.Header.VisiblePosition = 7;
			_Menus_DisplayLayout_Band0_Column8.Hidden = true;
			_Menus_DisplayLayout_Band0_Column9.Header.VisiblePosition = 8;
			_Menus_DisplayLayout_Band0_Column9.Hidden = true;
			_Menus_DisplayLayout_Band0.Columns.AddRange(new object[] {
            _Menus_DisplayLayout_Band0_Column1,
            _Menus_DisplayLayout_Band0_Column2,
            _Menus_DisplayLayout_Band0_Column3,
            _Menus_DisplayLayout_Band0_Column4,
            _Menus_DisplayLayout_Band0_Column5,
            _Menus_DisplayLayout_Band0_Column6,
            _Menus_DisplayLayout_Band0_Column7,
            _Menus_DisplayLayout_Band0_Column8,
            _Menus_DisplayLayout_Band0_Column9});
			this.ucMenuID.DisplayLayout.BandsSerializer.Add(_Menus_DisplayLayout_Band0);
			this.ucMenuID.DisplayMember = "MenuNombre";
			this.ucMenuID.Location = new System.Drawing.Point(77, 37);
			this.ucMenuID.Name = "ucMenuID";
			this.ucMenuID.Size = new System.Drawing.Size(356, 25);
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
			// MenuGrupoInicioPropertiesForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(494, 179);
			this.Name = "MenuGrupoInicioPropertiesForm";
			this.Text = "MenusGrupoInicio";
			this.Load += new System.EventHandler(this.MenuGrupoInicioPropertiesForm_Load);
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
		#endregion		
		
		#region Class Members
		private Infragistics.Win.Misc.UltraLabel ulMenuID;
		private Infragistics.Win.UltraWinGrid.UltraCombo ucMenuID;

		private MenuData menuData;
		#endregion

		#region Class Methods
		private void MenuGrupoInicioPropertiesForm_Load(object sender, System.EventArgs e)
		{
            if (IsNewItem == true)
            {
                // A new entry takes GrupoInicioID from the parent explorer item, so MainDataTable
                // must already hold its row at index 0.
                this.MainDataTable.Rows[0]["GrupoInicioID"] = ParentItem.Columns["GrupoInicioID"].Data;
            }

            SecurityServices svc = new SecurityServices();

			GridPainter.DomainMakeUp(this.ucMenuID);
            // The merged domain rows land in the data set that the designer already set as the
            // combo's data source.
            menuData.Merge(svc.GetMenuDataDomain());

            this.ucMenuID.DisplayLayout.Bands[0].SortedColumns.Add("MenuNombre", false);
			
			this.ucMenuID.DataBind();

            // The binding is added last, so the record's MenuID can resolve to a row that is
            // already loaded.
            this.ucMenuID.DataBindings.Add("Value", this.MainDataSet, "MenusGrupoInicio.MenuID");
		}

		private void ucMenuID_ValueChanged(object sender, System.EventArgs e)
		{			
			if (IsNewItem == true)
			{
                if (this.ucMenuID.SelectedRow != null)
				{
					// Copying the display name and image to the current item only happens for new
					// items with a selected row.
					this.CurrentItem.Columns["MenuNombre"].Data = this.ucMenuID.SelectedRow.Cells["MenuNombre"].Value.ToString();
					this.CurrentItem.Columns["ImagenPequena"].Data = this.ucMenuID.SelectedRow.Cells["ImagenPequena"].Value.ToString();
				}
			}
		}

		protected override void InitializePropertiesMode()
		{
			this.ucMenuID.Enabled = false;
		}
		#endregion
    }
}
