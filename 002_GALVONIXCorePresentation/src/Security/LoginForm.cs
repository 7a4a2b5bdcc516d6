/*
 * Login dialog that exposes the typed user name, the password and the Windows-identity choice
 * through ILoginForm. Each property reads its control at the moment of the call. Aceptar closes
 * with OK and Cancelar with Cancel, and Enter and Esc map to them. With ControlBox off there is no
 * title-bar close button, and TopMost keeps the dialog above other windows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
#region Using de Infragistics
using Infragistics.Win;
#endregion

namespace GALVONIX.Core.Presentation.Security
{
	/// <summary>
	/// Diálogo de entrada a la aplicación: usuario y contraseña, o la identidad de Windows.
	/// Cierra con DialogResult.OK; SystemManager lee los datos a través de ILoginForm.
	/// </summary>
	public class LoginForm : System.Windows.Forms.Form, ILoginForm
	{
		#region Controles
		private Infragistics.Win.Misc.UltraButton ubAceptar;
		private Infragistics.Win.Misc.UltraButton ubCancelar;
		private Infragistics.Win.Misc.UltraLabel ulUsuario;
		private Infragistics.Win.Misc.UltraLabel ulContraseña;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteUsuario;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteContraseña;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIntegrada;
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructor
		public LoginForm()
		{
			InitializeComponent();
		}
		#endregion

		#region ILoginForm
		public string UserName
		{
			get { return this.uteUsuario.Text; }
		}

		public string UserPassword
		{
			get { return this.uteContraseña.Text; }
		}

		public bool IntegratedLogin
		{
			get { return this.uceIntegrada.Checked; }
		}
		#endregion

		#region Dispose
		/// <summary>
		/// The components container is disposed only on explicit disposal and only when it is
		/// non-null, before the base form releases its own resources.
		/// </summary>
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
		#endregion

		#region Código generado por el Diseñador de Windows Forms
		private void InitializeComponent()
		{
			this.ubAceptar = new Infragistics.Win.Misc.UltraButton();
			this.ubCancelar = new Infragistics.Win.Misc.UltraButton();
			this.ulUsuario = new Infragistics.Win.Misc.UltraLabel();
			this.ulContraseña = new Infragistics.Win.Misc.UltraLabel();
			this.uteUsuario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.uteContraseña = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.uceIntegrada = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			((System.ComponentModel.ISupportInitialize)(this.uteUsuario)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uteContraseña)).BeginInit();
			this.SuspendLayout();
			// 
			// ulUsuario
			// 
			this.ulUsuario.Location = new System.Drawing.Point(19, 20);
			this.ulUsuario.Name = "ulUsuario";
			this.ulUsuario.Size = new System.Drawing.Size(110, 24);
			this.ulUsuario.TabIndex = 0;
			this.ulUsuario.Text = "Usuario:";
			// 
			// uteUsuario
			// 
			this.uteUsuario.Location = new System.Drawing.Point(135, 20);
			this.uteUsuario.Name = "uteUsuario";
			this.uteUsuario.Size = new System.Drawing.Size(180, 24);
			this.uteUsuario.TabIndex = 1;
			// 
			// ulContraseña
			// 
			this.ulContraseña.Location = new System.Drawing.Point(19, 55);
			this.ulContraseña.Name = "ulContraseña";
			this.ulContraseña.Size = new System.Drawing.Size(110, 24);
			this.ulContraseña.TabIndex = 2;
			this.ulContraseña.Text = "Contraseña:";
			// 
			// uteContraseña
			// 
			this.uteContraseña.Location = new System.Drawing.Point(135, 55);
			this.uteContraseña.Name = "uteContraseña";
			this.uteContraseña.PasswordChar = '*';
			this.uteContraseña.Size = new System.Drawing.Size(180, 24);
			this.uteContraseña.TabIndex = 3;
			// 
			// uceIntegrada
			// 
			this.uceIntegrada.Location = new System.Drawing.Point(135, 88);
			this.uceIntegrada.Name = "uceIntegrada";
			this.uceIntegrada.Size = new System.Drawing.Size(180, 22);
			this.uceIntegrada.TabIndex = 4;
			this.uceIntegrada.Text = "Usar el usuario de Windows";
			this.uceIntegrada.CheckedChanged += new System.EventHandler(this.uceIntegrada_CheckedChanged);
			// 
			// ubAceptar
			// 
			this.ubAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ubAceptar.Location = new System.Drawing.Point(120, 125);
			this.ubAceptar.Name = "ubAceptar";
			this.ubAceptar.Size = new System.Drawing.Size(90, 27);
			this.ubAceptar.TabIndex = 5;
			this.ubAceptar.Text = "&Aceptar";
			// 
			// ubCancelar
			// 
			this.ubCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ubCancelar.Location = new System.Drawing.Point(225, 125);
			this.ubCancelar.Name = "ubCancelar";
			this.ubCancelar.Size = new System.Drawing.Size(90, 27);
			this.ubCancelar.TabIndex = 6;
			this.ubCancelar.Text = "&Cancelar";
			// 
			// LoginForm
			// 
			this.AcceptButton = this.ubAceptar;
			this.CancelButton = this.ubCancelar;
			this.ClientSize = new System.Drawing.Size(340, 168);
			this.ControlBox = false;
			this.Controls.Add(this.uceIntegrada);
			this.Controls.Add(this.uteContraseña);
			this.Controls.Add(this.uteUsuario);
			this.Controls.Add(this.ulContraseña);
			this.Controls.Add(this.ulUsuario);
			this.Controls.Add(this.ubCancelar);
			this.Controls.Add(this.ubAceptar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "LoginForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Entrada al sistema";
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)(this.uteUsuario)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uteContraseña)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Eventos
		/// <summary>
		/// The boxes are disabled but not cleared, so UserName and UserPassword still return
		/// whatever was typed. Callers should check IntegratedLogin first.
		/// </summary>
		private void uceIntegrada_CheckedChanged(object sender, EventArgs e)
		{
			// Con la identidad de Windows no se piden usuario ni contraseña.
			this.uteUsuario.Enabled = !this.uceIntegrada.Checked;
			this.uteContraseña.Enabled = !this.uceIntegrada.Checked;
		}
		#endregion
	}
}
