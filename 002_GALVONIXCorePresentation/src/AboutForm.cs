/*
 * Shows a fixed-size "About" dialog with the application's product name, product version and
 * company, plus the version of the assembly that contains this form. Both version lines come from
 * format strings looked up through LanguageManager, and the version is placed where {0} appears.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GALVONIX.Core.Language;

namespace GALVONIX.Core.Presentation
{
	/// <summary>
	/// Ventana "Acerca de" por defecto: nombre, versión y compañía de la aplicación y la versión
	/// del marco de presentación.
	/// </summary>
	public class AboutForm : System.Windows.Forms.Form
	{
		#region Controles
		private Infragistics.Win.Misc.UltraLabel ulProducto;
		private Infragistics.Win.Misc.UltraLabel ulVersion;
		private Infragistics.Win.Misc.UltraLabel ulCompania;
		private Infragistics.Win.Misc.UltraLabel ulMarco;
		private Infragistics.Win.Misc.UltraButton ubAceptar;
		#endregion

		public AboutForm()
		{
			InitializeComponent();

			this.ulProducto.Text = Application.ProductName;
			// The format string comes from LanguageManager under "LabelVersion", with "Versión
			// {0}" as the given default, and {0} receives Application.ProductVersion.
			this.ulVersion.Text = string.Format(LanguageManager.Get(this, "LabelVersion", "Versión {0}"), Application.ProductVersion);
			this.ulCompania.Text = Application.CompanyName;
			// GetExecutingAssembly is the assembly this class is compiled into, so this line shows
			// that assembly's version rather than the application's.
			this.ulMarco.Text = string.Format(LanguageManager.Get(this, "LabelFramework", "GALVONIX {0}"), Assembly.GetExecutingAssembly().GetName().Version);
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// The single button is both AcceptButton and CancelButton, so Enter and Esc both close the
		/// dialog with OK.
		/// </summary>
		private void InitializeComponent()
		{
			this.ulProducto = new Infragistics.Win.Misc.UltraLabel();
			this.ulVersion = new Infragistics.Win.Misc.UltraLabel();
			this.ulCompania = new Infragistics.Win.Misc.UltraLabel();
			this.ulMarco = new Infragistics.Win.Misc.UltraLabel();
			this.ubAceptar = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// ulProducto
			// 
			this.ulProducto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.ulProducto.Location = new System.Drawing.Point(20, 20);
			this.ulProducto.Name = "ulProducto";
			this.ulProducto.Size = new System.Drawing.Size(300, 26);
			this.ulProducto.TabIndex = 0;
			// 
			// ulVersion
			// 
			this.ulVersion.Location = new System.Drawing.Point(20, 52);
			this.ulVersion.Name = "ulVersion";
			this.ulVersion.Size = new System.Drawing.Size(300, 22);
			this.ulVersion.TabIndex = 1;
			// 
			// ulCompania
			// 
			this.ulCompania.Location = new System.Drawing.Point(20, 76);
			this.ulCompania.Name = "ulCompania";
			this.ulCompania.Size = new System.Drawing.Size(300, 22);
			this.ulCompania.TabIndex = 2;
			// 
			// ulMarco
			// 
			this.ulMarco.Location = new System.Drawing.Point(20, 100);
			this.ulMarco.Name = "ulMarco";
			this.ulMarco.Size = new System.Drawing.Size(300, 22);
			this.ulMarco.TabIndex = 3;
			// 
			// ubAceptar
			// 
			this.ubAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ubAceptar.Location = new System.Drawing.Point(230, 135);
			this.ubAceptar.Name = "ubAceptar";
			this.ubAceptar.Size = new System.Drawing.Size(90, 27);
			this.ubAceptar.TabIndex = 4;
			this.ubAceptar.Text = "&Aceptar";
			// 
			// AboutForm
			// 
			this.AcceptButton = this.ubAceptar;
			this.CancelButton = this.ubAceptar;
			this.ClientSize = new System.Drawing.Size(340, 175);
			this.Controls.Add(this.ubAceptar);
			this.Controls.Add(this.ulMarco);
			this.Controls.Add(this.ulCompania);
			this.Controls.Add(this.ulVersion);
			this.Controls.Add(this.ulProducto);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Acerca de";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
