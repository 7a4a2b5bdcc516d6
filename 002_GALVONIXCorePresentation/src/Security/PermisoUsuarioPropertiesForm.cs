/*
 * Edits one user-permission record with an entity combo, a permission combo and a "Tiene Permiso"
 * check box, all bound on Load to the PermisosUsuario table of the inherited main data set. Load
 * first fills both combos from SecurityServices and sorts them by name. For a new record, choosing
 * an entity re-filters the permission list to that entity, and each combo copies the chosen name
 * into the current item's columns. For an existing record, properties mode disables both combos.
 */
namespace GALVONIX.Core.Presentation.Security
{
    public class PermisoUsuarioPropertiesForm : GALVONIX.Core.Presentation.Explorer.PropertiesForm
    {
        private Infragistics.Win.Misc.UltraLabel ulEntidadID;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucEntidadID;
        private Infragistics.Win.Misc.UltraLabel ulPermisoID;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucPermisoID;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheTienePermiso;
        private GALVONIX.Core.Security.Data.DataSets.EntidadData entidadData;
        private GALVONIX.Core.Security.Data.DataSets.PermisoData permisoData;
        private System.ComponentModel.IContainer components = null;

        public PermisoUsuarioPropertiesForm()
        {
            InitializeComponent();
        }

        public PermisoUsuarioPropertiesForm(GALVONIX.Core.Explorer.Item currentItem) : base(currentItem)
        {
            InitializeComponent();
        }

        public PermisoUsuarioPropertiesForm(GALVONIX.Core.Explorer.Item currentItem,
                                            GALVONIX.Core.Explorer.Item parentItem) : base(currentItem, parentItem)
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
        /// <summary>
        /// The designer places the three editors on the inherited smartPanel and wires both
        /// ValueChanged handlers and Load; in the entity list only EntidadNombre is shown.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Entidades", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TipoEntidadID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntidadID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntidadNombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Localizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Permisos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoNombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CategoriaID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisosPermisosAsociadosFK");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PermisosPermisosAsociadosFK", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoAsociadoID");
            this.ulEntidadID = new Infragistics.Win.Misc.UltraLabel();
            this.ucEntidadID = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.entidadData = new GALVONIX.Core.Security.Data.DataSets.EntidadData();
            this.ulPermisoID = new Infragistics.Win.Misc.UltraLabel();
            this.ucPermisoID = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.permisoData = new GALVONIX.Core.Security.Data.DataSets.PermisoData();
            this.ucheTienePermiso = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucEntidadID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entidadData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPermisoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permisoData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheTienePermiso)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 175);
            this.panelButtons.Size = new System.Drawing.Size(494, 46);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(200, 7);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(296, 7);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(392, 6);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Size = new System.Drawing.Size(470, 163);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(466, 136);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(466, 136);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(494, 175);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulEntidadID);
            this.smartPanel.Controls.Add(this.ucEntidadID);
            this.smartPanel.Controls.Add(this.ulPermisoID);
            this.smartPanel.Controls.Add(this.ucPermisoID);
            this.smartPanel.Controls.Add(this.ucheTienePermiso);
            this.smartPanel.Size = new System.Drawing.Size(466, 136);
            // 
            // ulEntidadID
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulEntidadID.Appearance = appearance1;
            this.ulEntidadID.Location = new System.Drawing.Point(32, 53);
            this.ulEntidadID.Name = "ulEntidadID";
            this.ulEntidadID.Size = new System.Drawing.Size(96, 24);
            this.ulEntidadID.TabIndex = 0;
            this.ulEntidadID.Text = "Entidad:";
            // 
            // ucEntidadID
            // 
            this.ucEntidadID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucEntidadID.DataMember = "Entidades";
            this.ucEntidadID.DataSource = this.entidadData;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 300;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ucEntidadID.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ucEntidadID.DisplayMember = "EntidadNombre";
            this.ucEntidadID.Location = new System.Drawing.Point(133, 53);
            this.ucEntidadID.Name = "ucEntidadID";
            this.ucEntidadID.Size = new System.Drawing.Size(293, 25);
            this.ucEntidadID.TabIndex = 1;
            this.ucEntidadID.ValueMember = "EntidadID";
            this.ucEntidadID.ValueChanged += new System.EventHandler(this.ucEntidadID_ValueChanged);
            // 
            // entidadData
            // 
            this.entidadData.DataSetName = "EntidadData";
            this.entidadData.EnforceConstraints = false;
            this.entidadData.Locale = new System.Globalization.CultureInfo("en-US");
            this.entidadData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ulPermisoID
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ulPermisoID.Appearance = appearance2;
            this.ulPermisoID.Location = new System.Drawing.Point(32, 84);
            this.ulPermisoID.Name = "ulPermisoID";
            this.ulPermisoID.Size = new System.Drawing.Size(96, 25);
            this.ulPermisoID.TabIndex = 2;
            this.ulPermisoID.Text = "Permiso:";
            // 
            // ucPermisoID
            // 
            this.ucPermisoID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucPermisoID.DataMember = "Permisos";
            this.ucPermisoID.DataSource = this.permisoData;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Width = 300;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12});
            this.ucPermisoID.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ucPermisoID.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ucPermisoID.DisplayMember = "PermisoNombre";
            this.ucPermisoID.Location = new System.Drawing.Point(133, 84);
            this.ucPermisoID.Name = "ucPermisoID";
            this.ucPermisoID.Size = new System.Drawing.Size(293, 25);
            this.ucPermisoID.TabIndex = 3;
            this.ucPermisoID.ValueMember = "PermisoID";
            this.ucPermisoID.ValueChanged += new System.EventHandler(this.ucPermisoID_ValueChanged);
            // 
            // permisoData
            // 
            this.permisoData.DataSetName = "PermisoData";
            this.permisoData.EnforceConstraints = false;
            this.permisoData.Locale = new System.Globalization.CultureInfo("en-US");
            this.permisoData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ucheTienePermiso
            // 
            this.ucheTienePermiso.Location = new System.Drawing.Point(133, 24);
            this.ucheTienePermiso.Name = "ucheTienePermiso";
            this.ucheTienePermiso.Size = new System.Drawing.Size(159, 23);
            this.ucheTienePermiso.TabIndex = 4;
            this.ucheTienePermiso.Text = "Tiene Permiso";
            // 
            // PermisoUsuarioPropertiesForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(494, 221);
            this.Name = "PermisoUsuarioPropertiesForm";
            this.Text = "PermisosUsuario";
            this.Load += new System.EventHandler(this.PermisoUsuarioPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucEntidadID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entidadData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPermisoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permisoData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucheTienePermiso)).EndInit();
            this.ResumeLayout(false);

        }

        private void PermisoUsuarioPropertiesForm_Load(object sender, System.EventArgs e)
        {
            // This assumes the main table already holds a row at index 0 for the new record.
            if (this.IsNewItem == true)
            {
                //Para el caso de permisos de Usuario, el UsuarioID 
                //no es una llave primaria, por tanto se carga directamente
                this.MainDataTable.Rows[0]["UsuarioID"] = this.ParentItem.Columns["UsuarioID"].Data;
            }
            //Se resuelven las opciones de enlace de las grillas
            GALVONIX.Core.Security.Data.SecurityServices securityService = new GALVONIX.Core.Security.Data.SecurityServices();
            //LOAD DE Entidades
            GridPainter.DomainMakeUp(this.ucEntidadID);
            // The fetched domain is merged into the designer-created data set, so the combo keeps
            // its existing DataSource object.
            GALVONIX.Core.Security.Data.DataSets.EntidadData newEntidadData = securityService.GetEntidadDataDomain();
            this.entidadData.Merge(newEntidadData);
            // The false argument makes the name sort ascending rather than descending.
            this.ucEntidadID.DisplayLayout.Bands[0].SortedColumns.Add("EntidadNombre", false);
            this.ucEntidadID.DataBind();
            //LOAD DE Permisos
            GridPainter.DomainMakeUp(this.ucPermisoID);
            // Permissions for every entity arrive together; the EntidadID filter set below is what
            // narrows the list.
            GALVONIX.Core.Security.Data.DataSets.PermisoData newPermisoData = securityService.GetPermisoDataDomainByEntidad();
            this.permisoData.Merge(newPermisoData);
            this.ucPermisoID.DisplayLayout.Bands[0].SortedColumns.Add("PermisoNombre", false);
            this.ucPermisoID.DataBind();
            // For a new record the list starts filtered to EntidadID -1, so no permission can be picked
            // until an entity is chosen and the filter is replaced.
            if (this.IsNewItem == true)
                this.ucPermisoID.DisplayLayout.Bands[0].ColumnFilters["EntidadID"].FilterConditions.Add(
                          Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, -1);
            // EntidadID is needed for filtering but stays hidden, because the name is the only
            // useful column to show.
            this.ucPermisoID.DisplayLayout.Bands[0].Columns["EntidadID"].Hidden = true;
            //Se realizan los enlaces de los datos
            this.ucEntidadID.DataBindings.Add("Value", this.MainDataSet, "PermisosUsuario.EntidadID");
            this.ucPermisoID.DataBindings.Add("Value", this.MainDataSet, "PermisosUsuario.PermisoID");
            this.ucheTienePermiso.DataBindings.Add("Checked", this.MainDataSet, "PermisosUsuario.TienePermiso");
        }

        private void ucEntidadID_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.IsNewItem == true)
            {
                if (this.ucEntidadID.SelectedRow != null)
                {
                    this.CurrentItem.Columns["EntidadNombre"].Data = this.ucEntidadID.SelectedRow.Cells["EntidadNombre"].Value.ToString();
                    // The chosen EntidadID becomes the permission filter, e.g. picking entity 5
                    // replaces the initial -1 condition with Equals 5.
                    int tipoEntidadSeleccionado = System.Convert.ToInt32(this.ucEntidadID.SelectedRow.Cells["EntidadID"].Value);
                    // Clearing first keeps conditions from piling up, since an old Equals
                    // condition left beside the new one would also be applied.
                    this.ucPermisoID.DisplayLayout.Bands[0].ColumnFilters["EntidadID"].FilterConditions.Clear();
                    this.ucPermisoID.DisplayLayout.Bands[0].ColumnFilters["EntidadID"].FilterConditions.Add(
                          Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, tipoEntidadSeleccionado);
                    // Rebinding refreshes the dropdown so it reflects the new filter.
                    this.ucPermisoID.DataBind();
                }
            }
        }

        private void ucPermisoID_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.IsNewItem == true)
            {
                if (this.ucPermisoID.SelectedRow != null)
                {
                    // Storing the name on the current item keeps a readable name next to the bound
                    // PermisoID.
                    this.CurrentItem.Columns["PermisoNombre"].Data = this.ucPermisoID.SelectedRow.Cells["PermisoNombre"].Value.ToString();
                }
            }
        }

        /// <summary>
        /// On an existing record the entity/permission pair cannot be changed, leaving TienePermiso
        /// as the value this form edits.
        /// </summary>
        protected override void InitializePropertiesMode()
        {
            this.ucEntidadID.Enabled = false;
            this.ucPermisoID.Enabled = false;
        }
    }
}
