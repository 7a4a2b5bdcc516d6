/*
 * Editor for a permission-association record, where the user picks one associated permission from
 * a drop-down of every permission. On load, a new record takes its PermisoID from the parent item.
 * The drop-down is then filled by merging the domain data from SecurityServices into a local
 * PermisoData and sorting it by name. Last, it is bound to PermisosAsociados.PermisoAsociadoID in
 * the main dataset. Picking a value on a new record copies the chosen name into the current item.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Security;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;
using GALVONIX.Core.Presentation;
using GALVONIX.Core.Presentation.Explorer;

namespace GALVONIX.Core.Presentation.Security
{
	/// <summary>
	/// Summary description for PermisoAsociadoPropertiesForm.
	/// </summary>
	public class PermisoAsociadoPropertiesForm : PropertiesForm
	{
		private Infragistics.Win.Misc.UltraLabel ulPermisoAsociadoID;
		private Infragistics.Win.UltraWinGrid.UltraCombo ucPermisoAsociadoID;
		/// <summary>
		/// Local list behind the drop-down; it starts empty and is filled only by the Merge in the
		/// Load handler.
		/// </summary>
		private GALVONIX.Core.Security.Data.DataSets.PermisoData permisoData;
		private System.ComponentModel.IContainer components = null;

		#region Constructor y destructor
		public PermisoAsociadoPropertiesForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public PermisoAsociadoPropertiesForm(Item currentItem) : base (currentItem)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public PermisoAsociadoPropertiesForm(Item currentItem, Item parentItem) : base (currentItem, parentItem)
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
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Permisos", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoNombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CategoriaID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisosPermisosAsociadosFK");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PermisosPermisosAsociadosFK", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoAsociadoID");
			this.ulPermisoAsociadoID = new Infragistics.Win.Misc.UltraLabel();
			this.ucPermisoAsociadoID = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.permisoData = new GALVONIX.Core.Security.Data.DataSets.PermisoData();
			this.panelButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
			this.ultraTabControl.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.panelTab.SuspendLayout();
			this.smartPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ucPermisoAsociadoID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.permisoData)).BeginInit();
			this.SuspendLayout();
			this.panelButtons.Location = new System.Drawing.Point(0, 142);
			this.panelButtons.Size = new System.Drawing.Size(494, 46);
			this.ubAceptar.Location = new System.Drawing.Point(197, 7);
			this.ubCancelar.Location = new System.Drawing.Point(293, 7);
			this.ubAplicar.Location = new System.Drawing.Point(389, 7);
			this.ultraTabControl.Size = new System.Drawing.Size(470, 130);
			this.ultraTabControl.TabPageMargins.ForceSerialization = true;
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(466, 103);
			this.ultraTabPageControl1.Size = new System.Drawing.Size(466, 103);
			this.panelTab.Size = new System.Drawing.Size(494, 142);
			this.smartPanel.Controls.Add(this.ulPermisoAsociadoID);
			this.smartPanel.Controls.Add(this.ucPermisoAsociadoID);
			this.smartPanel.Size = new System.Drawing.Size(466, 103);
			// 
			// ulPermisoAsociadoID
			// 
			appearance1.TextVAlignAsString = "Middle";
			this.ulPermisoAsociadoID.Appearance = appearance1;
			this.ulPermisoAsociadoID.Location = new System.Drawing.Point(29, 46);
			this.ulPermisoAsociadoID.Name = "ulPermisoAsociadoID";
			this.ulPermisoAsociadoID.Size = new System.Drawing.Size(120, 24);
			this.ulPermisoAsociadoID.TabIndex = 0;
			this.ulPermisoAsociadoID.Text = "Permiso Asociado:";
			// 
			// ucPermisoAsociadoID
			// 
			this.ucPermisoAsociadoID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ucPermisoAsociadoID.DataMember = "Permisos";
			this.ucPermisoAsociadoID.DataSource = this.permisoData;
			this.ucPermisoAsociadoID.DisplayMember = "PermisoNombre";
			ultraGridBand1.Columns.AddRange(new object[] {
                                                             ultraGridColumn1,
                                                             ultraGridColumn2,
                                                             ultraGridColumn3,
                                                             ultraGridColumn4,
                                                             ultraGridColumn5});
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 300;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridBand2.Columns.AddRange(new object[] {
                                                             ultraGridColumn6,
                                                             ultraGridColumn7});
			ultraGridColumn6.Header.VisiblePosition = 0;
			ultraGridColumn7.Header.VisiblePosition = 1;
			this.ucPermisoAsociadoID.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ucPermisoAsociadoID.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ucPermisoAsociadoID.Location = new System.Drawing.Point(155, 46);
			this.ucPermisoAsociadoID.Name = "ucPermisoAsociadoID";
			this.ucPermisoAsociadoID.Size = new System.Drawing.Size(268, 25);
			this.ucPermisoAsociadoID.TabIndex = 1;
			this.ucPermisoAsociadoID.ValueMember = "PermisoID";
			this.ucPermisoAsociadoID.ValueChanged += new System.EventHandler(this.ucPermisoAsociadoID_ValueChanged);
			// 
			// permisoData
			// 
			this.permisoData.DataSetName = "PermisoData";
			this.permisoData.EnforceConstraints = false;
			this.permisoData.Locale = new System.Globalization.CultureInfo("en-US");
			this.permisoData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// PermisoAsociadoPropertiesForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(494, 188);
			this.Name = "PermisoAsociadoPropertiesForm";
			this.Text = "PermisosAsociados";
			this.Load += new System.EventHandler(this.PermisoAsociadoPropertiesForm_Load);
			this.panelButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
			this.ultraTabControl.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.panelTab.ResumeLayout(false);
			this.smartPanel.ResumeLayout(false);
			this.smartPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ucPermisoAsociadoID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.permisoData)).EndInit();
			this.ResumeLayout(false);

		}

		private void PermisoAsociadoPropertiesForm_Load(object sender, System.EventArgs e)
		{
			if(IsNewItem)
			{
				// Rows[0] must already exist; the parent's PermisoID becomes the owning key of the
				// new association.
				this.MainDataTable.Rows[0]["PermisoID"] =
					(ParentItem.Columns["PermisoID"].Data);
				
			}
			GALVONIX.Core.Security.Data.SecurityServices securityServices = new GALVONIX.Core.Security.Data.SecurityServices();
		
			GridPainter.DomainMakeUp(this.ucPermisoAsociadoID);
			GALVONIX.Core.Security.Data.DataSets.PermisoData pData = securityServices.GetPermisoDataDomain();
		
			// Merging into the designer-created dataset keeps the combo's existing DataSource and
			// DataMember ("Permisos") valid.
			this.permisoData.Merge(pData);
			// The second argument false sorts ascending, so names show A to Z.
			this.ucPermisoAsociadoID.DisplayLayout.Bands[0].SortedColumns.Add("PermisoNombre", false);
			this.ucPermisoAsociadoID.DataBind();

			// ValueMember is PermisoID, so the bound column stores the chosen permission's ID
			// while PermisoNombre is displayed.
			this.ucPermisoAsociadoID.DataBindings.Add("Value", 
				this.MainDataSet,
				"PermisosAsociados.PermisoAsociadoID");
		}

		private void ucPermisoAsociadoID_ValueChanged(object sender, System.EventArgs e)
		{
			if(IsNewItem)
				if(this.ucPermisoAsociadoID.SelectedRow != null)
				{
					// SelectedRow is null when the value matches no list row, and then nothing is
					// copied.
					CurrentItem.Columns["PermisoNombre"].Data =
						this.ucPermisoAsociadoID.SelectedRow.Cells["PermisoNombre"].Value.ToString();
				}
		}



		protected override void InitializePropertiesMode()
		{
			// An existing association cannot be repointed, so the combo is read-only here.
			ucPermisoAsociadoID.Enabled = false;
		}
	}
}
