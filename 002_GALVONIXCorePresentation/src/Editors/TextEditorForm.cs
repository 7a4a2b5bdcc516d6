/*
 * Modal multiline editor for one grid cell. Edit opens it with the column caption as its title and
 * the cell's Text in the box, and writes the box back to the cell's Value only when the dialog
 * returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace GALVONIX.Core.Presentation.Editors
{
	/// <summary>
	/// Editor de textos largos para las celdas con botón de edición (Descripcion, ...).
	/// </summary>
	public class TextEditorForm : System.Windows.Forms.Form
	{
		#region Controles
		private System.Windows.Forms.TextBox tbTexto;
		private Infragistics.Win.Misc.UltraButton ubAceptar;
		private Infragistics.Win.Misc.UltraButton ubCancelar;
		#endregion

		public TextEditorForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Edita el texto de la celda; con Aceptar el nuevo texto pasa a la celda.
		/// </summary>
		public static void Edit(UltraGridCell cell)
		{
			using (TextEditorForm form = new TextEditorForm())
			{
				form.Text = cell.Column.Header.Caption;
				form.tbTexto.Text = cell.Text;
				// Cancel, Esc or closing the window leaves the cell untouched. The using block
				// disposes the form after the value has been read.
				if (form.ShowDialog() == DialogResult.OK)
					cell.Value = form.tbTexto.Text;
			}
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// AcceptsReturn makes Enter insert a line break, and the form sets no AcceptButton, so the
		/// text is confirmed only by clicking Aceptar.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbTexto = new System.Windows.Forms.TextBox();
			this.ubAceptar = new Infragistics.Win.Misc.UltraButton();
			this.ubCancelar = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// tbTexto
			// 
			this.tbTexto.AcceptsReturn = true;
			this.tbTexto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tbTexto.Location = new System.Drawing.Point(12, 12);
			this.tbTexto.Multiline = true;
			this.tbTexto.Name = "tbTexto";
			this.tbTexto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbTexto.Size = new System.Drawing.Size(400, 200);
			this.tbTexto.TabIndex = 0;
			// 
			// ubAceptar
			// 
			this.ubAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ubAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ubAceptar.Location = new System.Drawing.Point(217, 222);
			this.ubAceptar.Name = "ubAceptar";
			this.ubAceptar.Size = new System.Drawing.Size(90, 27);
			this.ubAceptar.TabIndex = 1;
			this.ubAceptar.Text = "&Aceptar";
			// 
			// ubCancelar
			// 
			this.ubCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ubCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ubCancelar.Location = new System.Drawing.Point(322, 222);
			this.ubCancelar.Name = "ubCancelar";
			this.ubCancelar.Size = new System.Drawing.Size(90, 27);
			this.ubCancelar.TabIndex = 2;
			this.ubCancelar.Text = "&Cancelar";
			// 
			// TextEditorForm
			// 
			this.CancelButton = this.ubCancelar;
			this.ClientSize = new System.Drawing.Size(424, 261);
			this.Controls.Add(this.ubCancelar);
			this.Controls.Add(this.ubAceptar);
			this.Controls.Add(this.tbTexto);
			this.MinimizeBox = false;
			this.Name = "TextEditorForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
