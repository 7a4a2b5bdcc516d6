/*
 * Edits one role-to-permission assignment with two combos, one for the entity and one for the
 * permission. Both combos are bound at design time to local datasets, and Load fills those
 * datasets from SecurityServices before binding each combo's Value to the PermisosRole columns of
 * MainDataSet. For a new item, the role ID comes from the parent item. Picking an entity refilters
 * the permission combo to that entity's permissions, and the chosen names are copied into
 * CurrentItem. In properties mode both combos are disabled.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Presentation;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Core.Security.Data.DataSets;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using GALVONIX.Core.Explorer;



namespace GALVONIX.Core.Presentation.Security
{
	public class PermisoRolePropertiesForm : PropertiesForm
	{
		#region Controles y declaraciones iniciales

		private Infragistics.Win.Misc.UltraLabel ulEntidadID;
		private Infragistics.Win.UltraWinGrid.UltraCombo ucEntidadID;
		private Infragistics.Win.Misc.UltraLabel ulPermisoID;
		private Infragistics.Win.UltraWinGrid.UltraCombo ucPermisoID;
        /// <summary>
        /// Holds the entity list for ucEntidadID, which uses this instance as its DataSource; Load
        /// merges into it instead of replacing it, so the design-time binding keeps working.
        /// </summary>
        private GALVONIX.Core.Security.Data.DataSets.EntidadData entidadData;
        /// <summary>
        /// Holds the permission list for ucPermisoID; like entidadData, it is filled by Merge so
        /// the combo's DataSource stays the same object.
        /// </summary>
        private GALVONIX.Core.Security.Data.DataSets.PermisoData permisoData;

		#endregion

		#region Constructores y destructores

        public PermisoRolePropertiesForm() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public PermisoRolePropertiesForm(Item currentItem): base(currentItem)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        public PermisoRolePropertiesForm(Item currentItem, Item parentItem): base(currentItem, parentItem)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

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

		#endregion

		#region Codigo generado por el diseñador de Windows Forms
        /// <summary>
        /// Stays null because the designer adds no components here; Dispose checks for null before
        /// disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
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
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Permisos", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoNombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CategoriaID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisosPermisosAsociadosFK");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PermisosPermisosAsociadosFK", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoAsociadoID");
            this.ulEntidadID = new Infragistics.Win.Misc.UltraLabel();
            this.ucEntidadID = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.entidadData = new GALVONIX.Core.Security.Data.DataSets.EntidadData();
            this.ulPermisoID = new Infragistics.Win.Misc.UltraLabel();
            this.ucPermisoID = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.permisoData = new GALVONIX.Core.Security.Data.DataSets.PermisoData();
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
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 153);
            this.panelButtons.Size = new System.Drawing.Size(494, 46);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(197, 7);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(293, 7);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(389, 7);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Size = new System.Drawing.Size(470, 141);
            // 
            // ultraTabControl.TabPageMargins
            // 
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(466, 114);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(466, 114);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(494, 153);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulEntidadID);
            this.smartPanel.Controls.Add(this.ucEntidadID);
            this.smartPanel.Controls.Add(this.ulPermisoID);
            this.smartPanel.Controls.Add(this.ucPermisoID);
            this.smartPanel.Size = new System.Drawing.Size(466, 114);
            // 
            // ulEntidadID
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulEntidadID.Appearance = appearance1;
            this.ulEntidadID.Location = new System.Drawing.Point(34, 30);
            this.ulEntidadID.Name = "ulEntidadID";
            this.ulEntidadID.Size = new System.Drawing.Size(86, 24);
            this.ulEntidadID.TabIndex = 0;
            this.ulEntidadID.Text = "Entidad:";
            // 
            // ucEntidadID
            // 
            this.ucEntidadID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucEntidadID.DataMember = "Entidades";
            this.ucEntidadID.DataSource = this.entidadData;
            // 
            // ucEntidadID
            // 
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
            this.ucEntidadID.Location = new System.Drawing.Point(127, 30);
            this.ucEntidadID.Name = "ucEntidadID";
            this.ucEntidadID.Size = new System.Drawing.Size(310, 25);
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
            appearance3.TextVAlignAsString = "Middle";
            this.ulPermisoID.Appearance = appearance3;
            this.ulPermisoID.Location = new System.Drawing.Point(34, 61);
            this.ulPermisoID.Name = "ulPermisoID";
            this.ulPermisoID.Size = new System.Drawing.Size(86, 25);
            this.ulPermisoID.TabIndex = 2;
            this.ulPermisoID.Text = "Permiso:";
            // 
            // ucPermisoID
            // 
            this.ucPermisoID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucPermisoID.DataMember = "Permisos";
            this.ucPermisoID.DataSource = this.permisoData;
            // 
            // ucPermisoID
            // 
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Width = 300;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 4;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn16});
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18});
            this.ucPermisoID.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ucPermisoID.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ucPermisoID.DisplayMember = "PermisoNombre";
            this.ucPermisoID.Location = new System.Drawing.Point(127, 61);
            this.ucPermisoID.Name = "ucPermisoID";
            this.ucPermisoID.Size = new System.Drawing.Size(310, 25);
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
            // PermisoRolePropertiesForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(494, 199);
            this.Name = "PermisoRolePropertiesForm";
            this.Text = "PermisosRole";
            this.Load += new System.EventHandler(this.PermisoRolePropertiesForm_Load);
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
            this.ResumeLayout(false);

		}

		#endregion

		#region Inicialización

		private void PermisoRolePropertiesForm_Load(object sender, System.EventArgs e)
		{
			if(this.IsNewItem)
			{
				// Assumes MainDataTable already holds the new row at index 0 and that the parent
				// item exposes a RoleID column.
				this.MainDataTable.Rows[0]["RoleID"]       = this.ParentItem.Columns["RoleID"].Data;
			}

			// Carga todas la entidades y permisos disponibles en el sistema con fines informativos
			// Permite ver el detalle de los permisos asociados

			SecurityServices securityServices = new SecurityServices();

            // Carga todas las Entidades
			// ============================================
			GALVONIX.Core.Presentation.GridPainter.DomainMakeUp(this.ucEntidadID);

			GALVONIX.Core.Security.Data.DataSets.EntidadData entidadData = securityServices.GetEntidadDataDomain();
			// Merging into the field keeps ucEntidadID bound; assigning a new dataset to the field
			// would leave the combo showing the old, empty one.
			this.entidadData.Merge(entidadData);

			// The false flag sorts entity names ascending.
			this.ucEntidadID.DisplayLayout.Bands[0].SortedColumns.Add("EntidadNombre", false);
			this.ucEntidadID.DataBind();

			// Filtra la relación de Permisos por Entidad ID
			// ============================================
			
			GALVONIX.Core.Presentation.GridPainter.DomainMakeUp(this.ucPermisoID);

			// These permission rows carry an EntidadID column that is not among the designer's
			// band columns; the filter below and the one in ucEntidadID_ValueChanged both depend
			// on it.
			GALVONIX.Core.Security.Data.DataSets.PermisoData permisoData = securityServices.GetPermisoDataDomainByEntidad();
			this.permisoData.Merge(permisoData);

			this.ucPermisoID.DisplayLayout.Bands[0].SortedColumns.Add("PermisoNombre", false);
			this.ucPermisoID.DataBind();
			// For a new record, until an entity is chosen the filter matches EntidadID -1, so the permission list
			// starts empty and only fills once an entity picks its own permissions.
			if(this.IsNewItem)
				this.ucPermisoID.DisplayLayout.Bands[0].ColumnFilters["EntidadID"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, -1);
			// EntidadID is needed only for filtering, so it is kept out of the dropdown.
			this.ucPermisoID.DisplayLayout.Bands[0].Columns["EntidadID"].Hidden = true;
			
			// Enlace entre las propiedades del control y las del contexto del
			// dataset de la aplicacion
			// ============================

			this.ucEntidadID.DataBindings.Add("Value", this.MainDataSet, "PermisosRole.EntidadID");
			// The bindings are added only after the lists are loaded, so each bound Value can
			// match a row when the form opens.
			this.ucPermisoID.DataBindings.Add("Value", this.MainDataSet, "PermisosRole.PermisoID");
		}

		#endregion

		//Metodo paralos cambios de valores en Entidad y permiso
		private void ucEntidadID_ValueChanged(object sender, System.EventArgs e)
		{
			// Only new items react, so an existing assignment never has its names or filter
			// changed here.
			if(this.IsNewItem)
			{
				if(this.ucEntidadID.SelectedRow != null)
				{
					this.CurrentItem.Columns["EntidadNombre"].Data = this.ucEntidadID.SelectedRow.Cells["EntidadNombre"].Value.ToString();
					int entidadID = Convert.ToInt32(this.ucEntidadID.SelectedRow.Cells["EntidadID"].Value);

					// Clearing first replaces the earlier condition instead of adding to it; for
					// example, picking entity 5 swaps the initial -1 for Equals 5.
					this.ucPermisoID.DisplayLayout.Bands[0].ColumnFilters["EntidadID"].FilterConditions.Clear();
					this.ucPermisoID.DisplayLayout.Bands[0].ColumnFilters["EntidadID"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, entidadID);
					
					// Rebinding makes the combo apply the new filter to its rows.
					this.ucPermisoID.DataBind();
				}
			}
		}

		//Metodo paralos cambios de valores en Entidad y permiso
		private void ucPermisoID_ValueChanged(object sender, System.EventArgs e)
		{
			if(this.IsNewItem)
			{
				if(this.ucPermisoID.SelectedRow != null)
				{
					// Copies the shown permission name into CurrentItem alongside the ID that the
					// data binding stores.
					this.CurrentItem.Columns["PermisoNombre"].Data = this.ucPermisoID.SelectedRow.Cells["PermisoNombre"].Value.ToString();
				}
			}
		}

		#region Metodos sobrecargados

		/// <summary>
		/// Disabling both combos locks the entity and permission of an existing assignment.
		/// </summary>
		protected override void InitializePropertiesMode()
		{
			ucEntidadID.Enabled = false;
			ucPermisoID.Enabled = false;
		}

		#endregion

		
	}
}
