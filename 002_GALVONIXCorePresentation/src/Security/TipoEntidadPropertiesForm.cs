/*
 * Edits one TiposEntidad row of the inherited MainDataSet through a menu flag checkbox and name
 * and description text boxes. The designer code only places the controls; all data wiring happens
 * in Load, which binds each control to its column so edits go straight into MainDataSet.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;
using GALVONIX.Core.Explorer;

namespace GALVONIX.Core.Presentation.Security
{
	public class TipoEntidadPropertiesForm : GALVONIX.Core.Presentation.Explorer.PropertiesForm
	{
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uchePuedeSerMenu;
		private Infragistics.Win.Misc.UltraLabel ulTipoEntidadNombre;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteTipoEntidadNombre;
		private Infragistics.Win.Misc.UltraLabel ulDescripcion;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescripcion;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TipoEntidadPropertiesForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public TipoEntidadPropertiesForm(GALVONIX.Core.Explorer.Item currentItem)
			: base(currentItem)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Each constructor passes its items to PropertiesForm before building the controls; the
		/// parameterless one passes no item to the base.
		/// </summary>
		public TipoEntidadPropertiesForm(GALVONIX.Core.Explorer.Item currentItem, GALVONIX.Core.Explorer.Item parentItem)
			: base(currentItem, parentItem)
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
			// components stays null in this class, so the added controls are released through
			// base.Dispose and the control tree.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Forms Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.uchePuedeSerMenu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ulTipoEntidadNombre = new Infragistics.Win.Misc.UltraLabel();
			this.uteTipoEntidadNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ulDescripcion = new Infragistics.Win.Misc.UltraLabel();
			this.uteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.panelButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
			this.ultraTabControl.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.panelTab.SuspendLayout();
			this.smartPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uchePuedeSerMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uteTipoEntidadNombre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).BeginInit();
			this.SuspendLayout();
			// 
			// panelButtons
			// 
			this.panelButtons.Location = new System.Drawing.Point(0, 177);
			this.panelButtons.Size = new System.Drawing.Size(494, 46);

			this.ubAceptar.Location = new System.Drawing.Point(200, 9);

			this.ubCancelar.Location = new System.Drawing.Point(296, 9);

			this.ubAplicar.Location = new System.Drawing.Point(392, 9);

			// 
			// ultraTabControl
			// 
			this.ultraTabControl.Size = new System.Drawing.Size(470, 165);
			this.ultraTabControl.TabPageMargins.ForceSerialization = true;

			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(466, 138);

			this.ultraTabPageControl1.Size = new System.Drawing.Size(466, 138);

			// 
			// panelTab
			// 
			this.panelTab.Size = new System.Drawing.Size(494, 177);

			// 
			// smartPanel
			// 
			this.smartPanel.Controls.Add(this.uchePuedeSerMenu);
			this.smartPanel.Controls.Add(this.ulTipoEntidadNombre);
			this.smartPanel.Controls.Add(this.uteTipoEntidadNombre);
			this.smartPanel.Controls.Add(this.ulDescripcion);
			this.smartPanel.Controls.Add(this.uteDescripcion);
			this.smartPanel.Size = new System.Drawing.Size(466, 138);

			// 
			// uchePuedeSerMenu
			// 
			this.uchePuedeSerMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.uchePuedeSerMenu.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.uchePuedeSerMenu.Location = new System.Drawing.Point(347, 28);
			this.uchePuedeSerMenu.Name = "uchePuedeSerMenu";
			this.uchePuedeSerMenu.Size = new System.Drawing.Size(86, 23);
			this.uchePuedeSerMenu.TabIndex = 0;
			this.uchePuedeSerMenu.Text = "En Menú";
			// 
			// ulTipoEntidadNombre
			// 
			appearance1.TextVAlignAsString = "Middle";
			this.ulTipoEntidadNombre.Appearance = appearance1;
			this.ulTipoEntidadNombre.Location = new System.Drawing.Point(30, 55);
			this.ulTipoEntidadNombre.Name = "ulTipoEntidadNombre";
			this.ulTipoEntidadNombre.Size = new System.Drawing.Size(80, 25);
			this.ulTipoEntidadNombre.TabIndex = 1;
			this.ulTipoEntidadNombre.Text = "Nombre:";
			// 
			// uteTipoEntidadNombre
			// 
			this.uteTipoEntidadNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.uteTipoEntidadNombre.Location = new System.Drawing.Point(115, 55);
			this.uteTipoEntidadNombre.Name = "uteTipoEntidadNombre";
			this.uteTipoEntidadNombre.Size = new System.Drawing.Size(318, 24);
			this.uteTipoEntidadNombre.TabIndex = 2;
			// 
			// ulDescripcion
			// 
			appearance3.TextVAlignAsString = "Middle";
			this.ulDescripcion.Appearance = appearance3;
			this.ulDescripcion.Location = new System.Drawing.Point(30, 85);
			this.ulDescripcion.Name = "ulDescripcion";
			this.ulDescripcion.Size = new System.Drawing.Size(80, 24);
			this.ulDescripcion.TabIndex = 3;
			this.ulDescripcion.Text = "Descripción:";
			// 
			// uteDescripcion
			// 
			this.uteDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.uteDescripcion.Location = new System.Drawing.Point(115, 85);
			this.uteDescripcion.Name = "uteDescripcion";
			this.uteDescripcion.Size = new System.Drawing.Size(318, 24);
			this.uteDescripcion.TabIndex = 4;
			// 
			// TipoEntidadPropertiesForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(494, 223);
			this.Name = "TipoEntidadPropertiesForm";
			this.Text = "TiposEntidad";
			this.Load += new System.EventHandler(this.TipoEntidadPropertiesForm_Load);
			this.panelButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
			this.ultraTabControl.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.panelTab.ResumeLayout(false);
			this.smartPanel.ResumeLayout(false);
			this.smartPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uchePuedeSerMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uteTipoEntidadNombre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Bindings are added at Load rather than in InitializeComponent because MainDataSet
		/// belongs to PropertiesForm.
		/// </summary>
		private void TipoEntidadPropertiesForm_Load(object sender, System.EventArgs e)
		{
			// Each binding names table.column within MainDataSet, so the table must be called
			// TiposEntidad; a wrong name fails when the binding is added.
			this.uchePuedeSerMenu.DataBindings.Add("Checked", this.MainDataSet, "TiposEntidad.PuedeSerMenu");
			this.uteTipoEntidadNombre.DataBindings.Add("Text", this.MainDataSet, "TiposEntidad.TipoEntidadNombre");
			this.uteDescripcion.DataBindings.Add("Text", this.MainDataSet, "TiposEntidad.Descripcion");
		}
	}
}
