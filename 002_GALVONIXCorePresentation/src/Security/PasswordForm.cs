/*
 * Modal dialog that asks for a new password twice and, when accepted, exposes only its hash. On
 * load, the captions are translated through LanguageManager, with a Spanish default text passed in
 * each call. Aceptar checks, in order, the length, the presence of a confirmation and the match
 * between the two, and shows a message for the first check that fails. On success it stores
 * SecurityManager.HashData of the text in the public Password field and sets DialogResult to OK.
 * Cancelar, and Escape through CancelButton, close with Cancel and leave Password unset.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using GALVONIX.Core.Language;
using GALVONIX.Core.Security;
#region Using de Infragistics
using Infragistics.Win;
#endregion

namespace GALVONIX.Core.Presentation.Security
{
	public class PasswordForm : System.Windows.Forms.Form
	{
        #region Atributos
        /// <summary>
        /// Holds the hashed password, never the typed text; it is assigned only when Aceptar passes
        /// every check and stays null otherwise.
        /// </summary>
        public string Password;
        #endregion

        #region Controles
        private Infragistics.Win.Misc.UltraButton ubAceptar;
        private Infragistics.Win.Misc.UltraButton ubCancelar;
        private Infragistics.Win.Misc.UltraLabel ulNuevaContraseña;
        private Infragistics.Win.Misc.UltraLabel ulConfirmarContraseña;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteNuevaContraseña;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteConfirmarContraseña;
        private System.ComponentModel.Container components = null;
		#endregion
   
		#region Constructor
		public PasswordForm()
		{
			InitializeComponent();
		}
		#endregion

		#region Dispose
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordForm));
			this.ubAceptar = new Infragistics.Win.Misc.UltraButton();
			this.ubCancelar = new Infragistics.Win.Misc.UltraButton();
			this.ulNuevaContraseña = new Infragistics.Win.Misc.UltraLabel();
			this.ulConfirmarContraseña = new Infragistics.Win.Misc.UltraLabel();
			this.uteNuevaContraseña = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.uteConfirmarContraseña = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			((System.ComponentModel.ISupportInitialize)(this.uteNuevaContraseña)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uteConfirmarContraseña)).BeginInit();
			this.SuspendLayout();
			// 
			// ubAceptar
			// 
			appearance1.TextVAlignAsString = "Bottom";
			this.ubAceptar.Appearance = appearance1;
			this.ubAceptar.Location = new System.Drawing.Point(73, 126);
			this.ubAceptar.Name = "ubAceptar";
			this.ubAceptar.Size = new System.Drawing.Size(90, 27);
			this.ubAceptar.TabIndex = 3;
			this.ubAceptar.Text = "&Aceptar";
			this.ubAceptar.Click += new System.EventHandler(this.ubAceptar_Click);
			// 
			// ubCancelar
			// 
			appearance2.TextVAlignAsString = "Bottom";
			this.ubCancelar.Appearance = appearance2;
			this.ubCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ubCancelar.Location = new System.Drawing.Point(178, 126);
			this.ubCancelar.Name = "ubCancelar";
			this.ubCancelar.Size = new System.Drawing.Size(90, 27);
			this.ubCancelar.TabIndex = 4;
			this.ubCancelar.Text = "&Cancelar";
			// 
			// ulNuevaContraseña
			// 
			appearance3.TextVAlignAsString = "Middle";
			this.ulNuevaContraseña.Appearance = appearance3;
			this.ulNuevaContraseña.Location = new System.Drawing.Point(19, 28);
			this.ulNuevaContraseña.Name = "ulNuevaContraseña";
			this.ulNuevaContraseña.Size = new System.Drawing.Size(125, 27);
			this.ulNuevaContraseña.TabIndex = 0;
			this.ulNuevaContraseña.Text = "Nueva contraseña:";
			// 
			// ulConfirmarContraseña
			// 
			appearance4.TextVAlignAsString = "Middle";
			this.ulConfirmarContraseña.Appearance = appearance4;
			this.ulConfirmarContraseña.Location = new System.Drawing.Point(19, 65);
			this.ulConfirmarContraseña.Name = "ulConfirmarContraseña";
			this.ulConfirmarContraseña.Size = new System.Drawing.Size(144, 27);
			this.ulConfirmarContraseña.TabIndex = 0;
			this.ulConfirmarContraseña.Text = "Confirmar contraseña:";
			// 
			// uteNuevaContraseña
			// 
			this.uteNuevaContraseña.Location = new System.Drawing.Point(163, 28);
			this.uteNuevaContraseña.Name = "uteNuevaContraseña";
			this.uteNuevaContraseña.PasswordChar = '*';
			this.uteNuevaContraseña.Size = new System.Drawing.Size(154, 24);
			this.uteNuevaContraseña.TabIndex = 1;
			// 
			// uteConfirmarContraseña
			// 
			this.uteConfirmarContraseña.Location = new System.Drawing.Point(163, 65);
			this.uteConfirmarContraseña.Name = "uteConfirmarContraseña";
			this.uteConfirmarContraseña.PasswordChar = '*';
			this.uteConfirmarContraseña.Size = new System.Drawing.Size(154, 24);
			this.uteConfirmarContraseña.TabIndex = 2;
			// 
			// PasswordForm
			// 
			this.AcceptButton = this.ubAceptar;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.CancelButton = this.ubCancelar;
			this.ClientSize = new System.Drawing.Size(344, 165);
			this.ControlBox = false;
			this.Controls.Add(this.uteConfirmarContraseña);
			this.Controls.Add(this.uteNuevaContraseña);
			this.Controls.Add(this.ulConfirmarContraseña);
			this.Controls.Add(this.ulNuevaContraseña);
			this.Controls.Add(this.ubCancelar);
			this.Controls.Add(this.ubAceptar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "PasswordForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Cambiar Contraseña";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.PasswordForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.uteNuevaContraseña)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uteConfirmarContraseña)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
        
        #region Eventos
        private void PasswordForm_Load(object sender, EventArgs e)
        {
            Translate();
        }

        private void ubAceptar_Click(object sender, EventArgs e)
        {
            // The checks run in order, so a 5-character entry fails here even if the confirmation
            // matches. A short entry clears both boxes and puts the focus back on the first one.
            if (this.uteNuevaContraseña.Text.Length < 8)
            {
                MessageBox.Show(LanguageManager.Get(this, "MessagePasswordTooShort", "El tamaño mínimo para la contraseña es de 8 caracteres.\nPor favor, medite un poco e introduzca una nueva contraseña."), LanguageManager.Get("Information", "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.uteNuevaContraseña.Text = "";
                this.uteConfirmarContraseña.Text = "";
                this.uteNuevaContraseña.Focus();
            }
            else if (this.uteConfirmarContraseña.Text.Length == 0)
            {
                // An empty confirmation keeps the typed new password, so the user only has to fill
                // the second box.
                MessageBox.Show(LanguageManager.Get(this, "MessageMustConfirmPassword", "Es necesario que confirme la nueva contraseña\nescribiendola de nuevo."), LanguageManager.Get("Information", "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (this.uteNuevaContraseña.Text != this.uteConfirmarContraseña.Text)
            {
                // The comparison is case-sensitive because string != compares ordinally, so
                // "abcdefgh" against "abcdefgH" lands here and clears both boxes.
                MessageBox.Show(LanguageManager.Get(this, "MessageErrorConfirmingPassword", "La contraseña introducida no coincide con\nla confirmación de contraseña.\nPor favor, introduzcalas de nuevo."), LanguageManager.Get("Information", "Aviso"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.uteNuevaContraseña.Text = "";
                this.uteConfirmarContraseña.Text = "";
                this.uteNuevaContraseña.Focus();
            }
            else
            {
                // The hash is stored before DialogResult is set, so a caller that receives OK can
                // read Password straight away.
                this.Password = SecurityManager.HashData(this.uteNuevaContraseña.Text);
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion

        #region Internacionalización
        private void Translate()
        {
            // If any lookup throws, the error is shown in a message box, and controls not yet
            // reached keep the captions set in InitializeComponent.
            try
            {
                this.Text = LanguageManager.Get(this, "FormTitle", "Cambiar Contraseña");
                this.ulNuevaContraseña.Text = LanguageManager.Get(this, "LabelNewPassword", "Nueva contraseña:");
                this.ulConfirmarContraseña.Text = LanguageManager.Get(this, "LabelConfirmPassword", "Confirmar contraseña:");
                this.ubAceptar.Text = LanguageManager.Get("Aceptar", "Aceptar");
                this.ubCancelar.Text = LanguageManager.Get("Cancelar", "Cancelar");
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(LanguageManager.Get("MessageErrorTraduciendoRecursos", "Error traduciendo recursos.\r\nDetalles:\r\n{0}"), ex.Message), LanguageManager.Get("Error", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
