/*
 * Edits one entity-type-to-permission assignment through a single permission combo. Load fills the
 * combo's design-time dataset with every permission from SecurityServices, sorts it by name and
 * binds its Value to PermisosTipoEntidad.PermisoID in MainDataSet. For a new item, it first copies
 * TipoEntidadID from the parent item. While an item is new, a selection copies the permission name
 * into CurrentItem. In properties mode the combo is disabled.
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
	public class PermisoTipoEntidadPropertiesForm : PropertiesForm
	{
		#region Controles y declaraciones iniciales

		private Infragistics.Win.Misc.UltraLabel ulPermisoID;
		private Infragistics.Win.UltraWinGrid.UltraCombo ucPermisoID;
        /// <summary>
        /// Serves as ucPermisoID's DataSource; Load merges rows into this instance so the
        /// design-time binding stays valid.
        /// </summary>
        private GALVONIX.Core.Security.Data.DataSets.PermisoData permisoData;

		#endregion

		#region Constructores y destructores

        public PermisoTipoEntidadPropertiesForm() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public PermisoTipoEntidadPropertiesForm(Item currentItem): base(currentItem)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        public PermisoTipoEntidadPropertiesForm(Item currentItem, Item parentItem): base(currentItem, parentItem)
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
        /// Stays null because no designer components are added; Dispose skips it when null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Permisos", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoNombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CategoriaID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisosPermisosAsociadosFK");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PermisosPermisosAsociadosFK", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoAsociadoID");
            this.ulPermisoID = new Infragistics.Win.Misc.UltraLabel();
            this.ucPermisoID = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.permisoData = new GALVONIX.Core.Security.Data.DataSets.PermisoData();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucPermisoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permisoData)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 148);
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
            this.ubAplicar.Location = new System.Drawing.Point(392, 7);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Size = new System.Drawing.Size(470, 136);
            // 
            // ultraTabControl.TabPageMargins
            // 
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(466, 109);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(466, 109);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(494, 148);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulPermisoID);
            this.smartPanel.Controls.Add(this.ucPermisoID);
            this.smartPanel.Size = new System.Drawing.Size(466, 109);
            // 
            // ulPermisoID
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ulPermisoID.Appearance = appearance2;
            this.ulPermisoID.Location = new System.Drawing.Point(29, 46);
            this.ulPermisoID.Name = "ulPermisoID";
            this.ulPermisoID.Size = new System.Drawing.Size(86, 24);
            this.ulPermisoID.TabIndex = 0;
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
            this.ucPermisoID.Location = new System.Drawing.Point(122, 46);
            this.ucPermisoID.Name = "ucPermisoID";
            this.ucPermisoID.Size = new System.Drawing.Size(301, 25);
            this.ucPermisoID.TabIndex = 1;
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
            // PermisoTipoEntidadPropertiesForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(494, 194);
            this.Name = "PermisoTipoEntidadPropertiesForm";
            this.Text = "PermisosTipoEntidad";
            this.Load += new System.EventHandler(this.PermisoTipoEntidadPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucPermisoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permisoData)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		#region Inicialización

		private void PermisoTipoEntidadPropertiesForm_Load(object sender, System.EventArgs e)
		{
			if(this.IsNewItem)
			{
				// Assumes the new row is at index 0 of MainDataTable and the parent item has a
				// TipoEntidadID column.
				this.MainDataTable.Rows[0]["TipoEntidadID"]  = this.ParentItem.Columns["TipoEntidadID"].Data;
			}

			// Carga todos los permisos disponibles en el sistema

			SecurityServices securityServices = new SecurityServices();

			GALVONIX.Core.Presentation.GridPainter.DomainMakeUp(this.ucPermisoID);

			// Unlike the role form, this loads the full permission list with no entity filter, so
			// every permission can be chosen.
			GALVONIX.Core.Security.Data.DataSets.PermisoData permisoData = securityServices.GetPermisoDataDomain();
			// Merge keeps the same dataset object that the combo is bound to.
			this.permisoData.Merge(permisoData);

			// The false flag sorts by permission name ascending.
			this.ucPermisoID.DisplayLayout.Bands[0].SortedColumns.Add("PermisoNombre", false);
			this.ucPermisoID.DataBind();
			
			// Enlace entre las propiedades del control y las del contexto del
			// dataset de la aplicacion
			// ============================
			this.ucPermisoID.DataBindings.Add("Value", this.MainDataSet, "PermisosTipoEntidad.PermisoID");
		}

		#endregion
		
		//Metodo paralos cambios de valores en permiso
		private void ucPermisoID_ValueChanged(object sender, System.EventArgs e)
		{
			// Existing items are skipped, so their stored permission name is left as it is.
			if(this.IsNewItem)
			{
				if(this.ucPermisoID.SelectedRow != null)
				{
					// Stores the shown name next to the PermisoID that the binding writes.
					this.CurrentItem.Columns["PermisoNombre"].Data = this.ucPermisoID.SelectedRow.Cells["PermisoNombre"].Value.ToString();
				}
			}
		}

		#region Metodos sobrecargados

		/// <summary>
		/// Disabling the combo keeps an existing assignment's permission from being changed.
		/// </summary>
		protected override void InitializePropertiesMode()
		{
			ucPermisoID.Enabled = false;
		}

		#endregion
	}
}
