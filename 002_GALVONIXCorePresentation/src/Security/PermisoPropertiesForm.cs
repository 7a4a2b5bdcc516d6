/*
 * Editor for a permission record with a name and a description field. On load, a new record first
 * takes its CategoriaID from the parent item. Then both text editors are bound two-way to
 * Permisos.PermisoNombre and Permisos.Descripcion in the main dataset supplied by the
 * PropertiesForm base. The controls only edit that row; saving is left to the base form and its
 * buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Security;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;
using GALVONIX.Core.Presentation;
using GALVONIX.Core.Presentation.Explorer;

//Modulo:	Permisos 

namespace GALVONIX.Core.Presentation.Security
{
	/// <summary>
	/// Summary description for PermisoPropertiesForm.
	/// </summary>
	public class PermisoPropertiesForm : PropertiesForm
	{
		private Infragistics.Win.Misc.UltraLabel ulPermisoNombre;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor utePermisoNombre;
		private Infragistics.Win.Misc.UltraLabel ulDescripcion;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescripcion;
		private System.ComponentModel.IContainer components = null;

		#region Constructor y destructor
		public PermisoPropertiesForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public PermisoPropertiesForm(Item currentItem) : base (currentItem)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public PermisoPropertiesForm(Item currentItem, Item parentItem) : base (currentItem, parentItem)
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
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.ulPermisoNombre = new Infragistics.Win.Misc.UltraLabel();
			this.utePermisoNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ulDescripcion = new Infragistics.Win.Misc.UltraLabel();
			this.uteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.panelButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
			this.ultraTabControl.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.panelTab.SuspendLayout();
			this.smartPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.utePermisoNombre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).BeginInit();
			this.SuspendLayout();
			this.panelButtons.Location = new System.Drawing.Point(0, 150);
			this.panelButtons.Size = new System.Drawing.Size(494, 46);
			this.ubAceptar.Location = new System.Drawing.Point(200, 9);
			this.ubCancelar.Location = new System.Drawing.Point(296, 9);
			this.ubAplicar.Location = new System.Drawing.Point(392, 9);
			this.ultraTabControl.Size = new System.Drawing.Size(470, 138);
			this.ultraTabControl.TabPageMargins.ForceSerialization = true;
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(466, 111);
			this.ultraTabPageControl1.Size = new System.Drawing.Size(466, 111);
			this.panelTab.Size = new System.Drawing.Size(494, 150);
			this.smartPanel.Controls.Add(this.ulPermisoNombre);
			this.smartPanel.Controls.Add(this.utePermisoNombre);
			this.smartPanel.Controls.Add(this.ulDescripcion);
			this.smartPanel.Controls.Add(this.uteDescripcion);
			this.smartPanel.Size = new System.Drawing.Size(466, 111);
			// 
			// ulPermisoNombre
			// 
			appearance1.TextVAlignAsString = "Middle";
			this.ulPermisoNombre.Appearance = appearance1;
			this.ulPermisoNombre.Location = new System.Drawing.Point(33, 30);
			this.ulPermisoNombre.Name = "ulPermisoNombre";
			this.ulPermisoNombre.Size = new System.Drawing.Size(80, 24);
			this.ulPermisoNombre.TabIndex = 0;
			this.ulPermisoNombre.Text = "Nombre:";
			// 
			// utePermisoNombre
			// 
			this.utePermisoNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.utePermisoNombre.Location = new System.Drawing.Point(119, 30);
			this.utePermisoNombre.Name = "utePermisoNombre";
			this.utePermisoNombre.Size = new System.Drawing.Size(318, 24);
			this.utePermisoNombre.TabIndex = 1;
			// 
			// ulDescripcion
			// 
			appearance2.TextVAlignAsString = "Middle";
			this.ulDescripcion.Appearance = appearance2;
			this.ulDescripcion.Location = new System.Drawing.Point(33, 60);
			this.ulDescripcion.Name = "ulDescripcion";
			this.ulDescripcion.Size = new System.Drawing.Size(80, 25);
			this.ulDescripcion.TabIndex = 2;
			this.ulDescripcion.Text = "Descripción:";
			// 
			// uteDescripcion
			// 
			this.uteDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.uteDescripcion.Location = new System.Drawing.Point(119, 60);
			this.uteDescripcion.Name = "uteDescripcion";
			this.uteDescripcion.Size = new System.Drawing.Size(318, 24);
			this.uteDescripcion.TabIndex = 3;
			// 
			// PermisoPropertiesForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(494, 196);
			this.Name = "PermisoPropertiesForm";
			this.Text = "Permisos";
			this.Load += new System.EventHandler(this.PermisoPropertiesForm_Load);
			this.panelButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
			this.ultraTabControl.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.panelTab.ResumeLayout(false);
			this.smartPanel.ResumeLayout(false);
			this.smartPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.utePermisoNombre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).EndInit();
			this.ResumeLayout(false);

		}

		private void PermisoPropertiesForm_Load(object sender, System.EventArgs e)
		{
			if(IsNewItem)
			{
				// The new row at index 0 must already exist; the parent's category is converted to
				// Int32 before it is stored.
				this.MainDataTable.Rows[0]["CategoriaID"] =
					Convert.ToInt32(ParentItem.Columns["CategoriaID"].Data);
			}
			// These bindings are added after the category is set, so typing writes straight into
			// the same row.
			this.utePermisoNombre.DataBindings.Add("Text", this.MainDataSet, "Permisos.PermisoNombre");
			this.uteDescripcion.DataBindings.Add("Text", this.MainDataSet, "Permisos.Descripcion");
		}
	}
}
