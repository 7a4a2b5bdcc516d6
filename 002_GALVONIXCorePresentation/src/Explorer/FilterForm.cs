/*
 * Base dialog for filtering an item: the constructor stores the item, the Load handler translates
 * captions, and the Accept button closes the dialog with OK only when the overridable
 * FinalizeFilter hook returns true. Cancel closes through its designer-set DialogResult.
 */
using System.Windows.Forms;
using Infragistics.Win.Misc;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Language;

namespace GALVONIX.Core.Presentation.Explorer
{
	/// <summary>
	/// Summary description for FilterForm.
	/// </summary>
	public class FilterForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Null when the parameterless constructor is used.
        /// </summary>
        protected Item filterItem;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		protected Infragistics.Win.Misc.UltraButton ubAceptar;
		protected Infragistics.Win.Misc.UltraButton ubCancelar;

        public FilterForm()
		{
			InitializeComponent();
		}

		public FilterForm(Item filterItem)
		{
			InitializeComponent();
			this.filterItem = filterItem;
			Icon = IconManager.GetSmallIcon("Filtrar");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) 
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.ubAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ubCancelar = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // ubAceptar
            // 
            this.ubAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubAceptar.Location = new System.Drawing.Point(112, 123);
            this.ubAceptar.Name = "ubAceptar";
            this.ubAceptar.Size = new System.Drawing.Size(75, 24);
            this.ubAceptar.TabIndex = 0;
            this.ubAceptar.Text = "&Aceptar";
            this.ubAceptar.Click += new System.EventHandler(this.ubAceptar_Click);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubCancelar.Location = new System.Drawing.Point(192, 123);
            this.ubCancelar.Name = "ubCancelar";
            this.ubCancelar.Size = new System.Drawing.Size(75, 24);
            this.ubCancelar.TabIndex = 1;
            this.ubCancelar.Text = "&Cancelar";
            // 
            // FilterForm
            // 
            this.AcceptButton = this.ubAceptar;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.ubCancelar;
            this.ClientSize = new System.Drawing.Size(292, 166);
            this.Controls.Add(this.ubCancelar);
            this.Controls.Add(this.ubAceptar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filtro";
            this.Load += new System.EventHandler(this.FilterForm_Load);
            this.ResumeLayout(false);

		}
		#endregion

		#region Translate
		/// <summary>
		/// Translate this form using the LanguageManager
		/// </summary>
		private void Translate()
		{
			Text = LanguageManager.Get("Filtro", "Filtro");
			ubAceptar.Text = LanguageManager.Get("Aceptar", "&Aceptar");
			ubCancelar.Text = LanguageManager.Get("Cancelar", "&Cancelar");
		}
		#endregion
    
		/// <summary>
		/// Hook run by the Accept click; returning false keeps the dialog open. The base always
		/// accepts.
		/// </summary>
		protected virtual bool FinalizeFilter() {
			return true;
		}

		private void FilterForm_Load(object sender, System.EventArgs e)
		{
			// Captions from InitializeComponent act as defaults until Load replaces them.
			Translate();
		}

		private void ubAceptar_Click(object sender, System.EventArgs e)
		{
			if(!FinalizeFilter()) return;

			// Setting DialogResult closes a modal form, so this is skipped when FinalizeFilter
			// refuses.
			DialogResult = DialogResult.OK;
		}	
	}
}
