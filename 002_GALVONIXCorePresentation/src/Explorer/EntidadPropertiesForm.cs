/*
 * Properties dialog for an entity record, built on the shared properties form with name, location
 * and description editors. On load, a new item first copies TipoEntidadID from the parent item
 * into the first row of the main table. The three editors are then bound to the Entidades table of
 * the inherited MainDataSet. The form also accepts a dropped ItemClassMetadata object and fills
 * the name and location editors from its Name and Container columns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Language;
using GALVONIX.Core.Security;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

namespace GALVONIX.Core.Presentation.Explorer
{
	public class EntidadPropertiesForm : PropertiesForm
	{
		private UltraLabel ulEntidadNombre;
		private UltraTextEditor uteEntidadNombre;
		private UltraLabel ulLocalizacion;
		private UltraTextEditor uteLocalizacion;
		private UltraLabel ulDescripcion;
		private UltraTextEditor uteDescripcion;
		private IContainer components = null;

		public EntidadPropertiesForm()
		{
			InitializeComponent();
		}

		public EntidadPropertiesForm(Item currentItem) : base(currentItem)
		{
			InitializeComponent();
		}

		public EntidadPropertiesForm(Item currentItem, Item parentItem) : base(currentItem, parentItem)
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ulEntidadNombre = new Infragistics.Win.Misc.UltraLabel();
            this.uteEntidadNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulLocalizacion = new Infragistics.Win.Misc.UltraLabel();
            this.uteLocalizacion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulDescripcion = new Infragistics.Win.Misc.UltraLabel();
            this.uteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteEntidadNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteLocalizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 174);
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
            this.ultraTabControl.Size = new System.Drawing.Size(470, 162);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(466, 135);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(466, 135);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(494, 174);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulEntidadNombre);
            this.smartPanel.Controls.Add(this.uteEntidadNombre);
            this.smartPanel.Controls.Add(this.ulLocalizacion);
            this.smartPanel.Controls.Add(this.uteLocalizacion);
            this.smartPanel.Controls.Add(this.ulDescripcion);
            this.smartPanel.Controls.Add(this.uteDescripcion);
            this.smartPanel.Size = new System.Drawing.Size(466, 135);
            // 
            // ulEntidadNombre
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulEntidadNombre.Appearance = appearance1;
            this.ulEntidadNombre.Location = new System.Drawing.Point(29, 28);
            this.ulEntidadNombre.Name = "ulEntidadNombre";
            this.ulEntidadNombre.Size = new System.Drawing.Size(84, 24);
            this.ulEntidadNombre.TabIndex = 0;
            this.ulEntidadNombre.Text = "Nombre:";
            // 
            // uteEntidadNombre
            // 
            this.uteEntidadNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteEntidadNombre.Location = new System.Drawing.Point(118, 28);
            this.uteEntidadNombre.Name = "uteEntidadNombre";
            this.uteEntidadNombre.Size = new System.Drawing.Size(317, 24);
            this.uteEntidadNombre.TabIndex = 1;
            // 
            // ulLocalizacion
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ulLocalizacion.Appearance = appearance2;
            this.ulLocalizacion.Location = new System.Drawing.Point(29, 58);
            this.ulLocalizacion.Name = "ulLocalizacion";
            this.ulLocalizacion.Size = new System.Drawing.Size(84, 25);
            this.ulLocalizacion.TabIndex = 2;
            this.ulLocalizacion.Text = "Localización:";
            // 
            // uteLocalizacion
            // 
            this.uteLocalizacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteLocalizacion.Location = new System.Drawing.Point(118, 58);
            this.uteLocalizacion.Name = "uteLocalizacion";
            this.uteLocalizacion.Size = new System.Drawing.Size(317, 24);
            this.uteLocalizacion.TabIndex = 3;
            // 
            // ulDescripcion
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ulDescripcion.Appearance = appearance3;
            this.ulDescripcion.Location = new System.Drawing.Point(29, 88);
            this.ulDescripcion.Name = "ulDescripcion";
            this.ulDescripcion.Size = new System.Drawing.Size(84, 24);
            this.ulDescripcion.TabIndex = 4;
            this.ulDescripcion.Text = "Descripción:";
            // 
            // uteDescripcion
            // 
            this.uteDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDescripcion.Location = new System.Drawing.Point(118, 88);
            this.uteDescripcion.Name = "uteDescripcion";
            this.uteDescripcion.Size = new System.Drawing.Size(317, 24);
            this.uteDescripcion.TabIndex = 5;
            // 
            // EntidadPropertiesForm
            // 
            this.AllowDrop = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(494, 220);
            this.Name = "EntidadPropertiesForm";
            this.Text = "Entidades";
            this.Load += new System.EventHandler(this.EntidadPropertiesForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.EntidadPropertiesForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.EntidadPropertiesForm_DragEnter);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteEntidadNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteLocalizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).EndInit();
            this.ResumeLayout(false);

		}

		private void EntidadPropertiesForm_Load(object sender, System.EventArgs e)
		{
			// Only new items copy the parent's TipoEntidadID into row 0 of the main table;
			// existing items keep their stored type.
			if (this.IsNewItem) 
			{
				//Utilizar el Container para establecer el tipo de la Entidad.
				this.MainDataTable.Rows[0]["TipoEntidadID"] = Convert.ToInt32(this.ParentItem.Columns["TipoEntidadID"].Data);
			}
			
			this.uteEntidadNombre.DataBindings.Add("Text", this.MainDataSet, "Entidades.EntidadNombre");
			this.uteLocalizacion.DataBindings.Add("Text", this.MainDataSet, "Entidades.Localizacion");
			this.uteDescripcion.DataBindings.Add("Text", this.MainDataSet, "Entidades.Descripcion");
		}

		private void EntidadPropertiesForm_DragEnter(object sender, DragEventArgs e)
		{
			// A Copy effect is offered only when the dragged data holds an ItemClassMetadata; any
			// other data gets None, so WinForms never raises DragDrop for it.
			if (e.Data.GetDataPresent(typeof(ItemClassMetadata))) e.Effect = DragDropEffects.Copy;
			else e.Effect = DragDropEffects.None;
		}

		private void EntidadPropertiesForm_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(ItemClassMetadata))) 
			{
				try
				{
					ItemClassMetadata item = (ItemClassMetadata)e.Data.GetData(typeof(ItemClassMetadata));	

					string lcTmpString = item.Columns["Container"].Data;

					string lcTmpName = item.Columns["Name"].Data;
					// The name editor gets the last dot-separated segment and the location gets
					// the full name plus the container. For example, Name "A.B.Cliente" with
					// Container "Lib" gives "Cliente" and "A.B.Cliente, Lib".
					string[] lcArray = lcTmpName.Split('.');
					
					this.uteEntidadNombre.Text = lcArray[lcArray.Length - 1];
					this.uteLocalizacion.Text = lcTmpName + ", " + lcTmpString;
				} 
				catch (Exception)
				{
					// Any exception while reading the dropped item is reported in a message box
					// instead of propagating out of the drop handler.
					MessageBox.Show("Error al generar el nombre y la localización del item.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
	}
}
