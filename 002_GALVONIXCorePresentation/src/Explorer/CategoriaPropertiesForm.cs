/*
 * Properties dialog for a category record. It extends the shared properties form by placing a name
 * editor and a description editor on the inherited smartPanel. When the form loads, it binds both
 * editors to the Categorias table of the inherited MainDataSet, so edits go straight into that
 * data set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Language;
using GALVONIX.Core.Security;

namespace GALVONIX.Core.Presentation.Explorer
{
	public class CategoriaPropertiesForm : PropertiesForm
	{
		private UltraLabel ulCategoriaNombre;
		private UltraTextEditor uteCategoriaNombre;
		private UltraLabel ulDescripcion;
		private UltraTextEditor uteDescripcion;
		private System.ComponentModel.IContainer components = null;

		public CategoriaPropertiesForm()
		{
			InitializeComponent();
		}

		public CategoriaPropertiesForm(Item currentItem): base(currentItem)
		{
			InitializeComponent();
		}

		public CategoriaPropertiesForm(Item currentItem, Item parentItem): base(currentItem, parentItem)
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
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ulCategoriaNombre = new Infragistics.Win.Misc.UltraLabel();
            this.uteCategoriaNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulDescripcion = new Infragistics.Win.Misc.UltraLabel();
            this.uteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteCategoriaNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 144);
            this.panelButtons.Size = new System.Drawing.Size(494, 46);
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
            this.ultraTabControl.Size = new System.Drawing.Size(470, 132);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(466, 105);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(466, 105);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(494, 144);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulCategoriaNombre);
            this.smartPanel.Controls.Add(this.uteCategoriaNombre);
            this.smartPanel.Controls.Add(this.ulDescripcion);
            this.smartPanel.Controls.Add(this.uteDescripcion);
            this.smartPanel.Size = new System.Drawing.Size(466, 105);
            // 
            // ulCategoriaNombre
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.ulCategoriaNombre.Appearance = appearance5;
            this.ulCategoriaNombre.Location = new System.Drawing.Point(29, 28);
            this.ulCategoriaNombre.Name = "ulCategoriaNombre";
            this.ulCategoriaNombre.Size = new System.Drawing.Size(80, 24);
            this.ulCategoriaNombre.TabIndex = 0;
            this.ulCategoriaNombre.Text = "Nombre:";
            // 
            // uteCategoriaNombre
            // 
            this.uteCategoriaNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteCategoriaNombre.Location = new System.Drawing.Point(114, 28);
            this.uteCategoriaNombre.Name = "uteCategoriaNombre";
            this.uteCategoriaNombre.Size = new System.Drawing.Size(318, 24);
            this.uteCategoriaNombre.TabIndex = 1;
            // 
            // ulDescripcion
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.ulDescripcion.Appearance = appearance6;
            this.ulDescripcion.Location = new System.Drawing.Point(29, 58);
            this.ulDescripcion.Name = "ulDescripcion";
            this.ulDescripcion.Size = new System.Drawing.Size(80, 25);
            this.ulDescripcion.TabIndex = 2;
            this.ulDescripcion.Text = "Descripción:";
            // 
            // uteDescripcion
            // 
            this.uteDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDescripcion.Location = new System.Drawing.Point(114, 58);
            this.uteDescripcion.Name = "uteDescripcion";
            this.uteDescripcion.Size = new System.Drawing.Size(318, 24);
            this.uteDescripcion.TabIndex = 3;
            // 
            // CategoriaPropertiesForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(494, 190);
            this.Name = "CategoriaPropertiesForm";
            this.Text = "Categorias";
            this.Load += new System.EventHandler(this.CategoriaPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteCategoriaNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).EndInit();
            this.ResumeLayout(false);

		}

		private void CategoriaPropertiesForm_Load(object sender, System.EventArgs e)
		{
			// The binding paths need a table named Categorias with CategoriaNombre and Descripcion
			// columns in MainDataSet.
			this.uteCategoriaNombre.DataBindings.Add("Text", this.MainDataSet, "Categorias.CategoriaNombre");
			this.uteDescripcion.DataBindings.Add("Text", this.MainDataSet, "Categorias.Descripcion");
		}
	}
}
