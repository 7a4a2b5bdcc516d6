/*
 * Lets the user pick one menu entry of type COM from a list and closes with OK only when an entry
 * is selected. The list is filled on Load from the Menus table returned by SecurityServices, and
 * MenuID reads the selected row's MenuID through the list's ValueMember.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GALVONIX.Core.Language;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;

namespace GALVONIX.Core.Presentation.Security
{
	/// <summary>
	/// Selección de un menú (por ejemplo para añadirlo al grupo de Favoritos). Cierra con
	/// DialogResult.OK y el menú elegido en MenuID.
	/// </summary>
	public class MenuSelectForm : System.Windows.Forms.Form
	{
		#region Controles
		private System.Windows.Forms.ListBox lbMenus;
		private Infragistics.Win.Misc.UltraButton ubAceptar;
		private Infragistics.Win.Misc.UltraButton ubCancelar;
		#endregion

		public MenuSelectForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Identificador del menú seleccionado; null si no hay selección.
		/// </summary>
		public string MenuID
		{
			// SelectedValue is null while nothing is selected (for example when loading failed and
			// the list is empty), so callers get null rather than an empty string.
			get { return this.lbMenus.SelectedValue == null ? null : this.lbMenus.SelectedValue.ToString(); }
		}

		#region Código generado por el Diseñador de Windows Forms
		private void InitializeComponent()
		{
			this.lbMenus = new System.Windows.Forms.ListBox();
			this.ubAceptar = new Infragistics.Win.Misc.UltraButton();
			this.ubCancelar = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// lbMenus
			// 
			this.lbMenus.Location = new System.Drawing.Point(12, 12);
			this.lbMenus.Name = "lbMenus";
			this.lbMenus.Size = new System.Drawing.Size(300, 290);
			this.lbMenus.TabIndex = 0;
			this.lbMenus.DoubleClick += new System.EventHandler(this.ubAceptar_Click);
			// 
			// ubAceptar
			// 
			this.ubAceptar.Location = new System.Drawing.Point(117, 312);
			this.ubAceptar.Name = "ubAceptar";
			this.ubAceptar.Size = new System.Drawing.Size(90, 27);
			this.ubAceptar.TabIndex = 1;
			this.ubAceptar.Text = "&Aceptar";
			this.ubAceptar.Click += new System.EventHandler(this.ubAceptar_Click);
			// 
			// ubCancelar
			// 
			this.ubCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ubCancelar.Location = new System.Drawing.Point(222, 312);
			this.ubCancelar.Name = "ubCancelar";
			this.ubCancelar.Size = new System.Drawing.Size(90, 27);
			this.ubCancelar.TabIndex = 2;
			this.ubCancelar.Text = "&Cancelar";
			// 
			// MenuSelectForm
			// 
			this.AcceptButton = this.ubAceptar;
			this.CancelButton = this.ubCancelar;
			this.ClientSize = new System.Drawing.Size(324, 351);
			this.Controls.Add(this.ubCancelar);
			this.Controls.Add(this.ubAceptar);
			this.Controls.Add(this.lbMenus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MenuSelectForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Seleccionar menú";
			this.Load += new System.EventHandler(this.MenuSelectForm_Load);
			this.ResumeLayout(false);
		}
		#endregion

		#region Eventos
		private void MenuSelectForm_Load(object sender, EventArgs e)
		{
			try
			{
				this.Text = LanguageManager.Get(this, "FormTitle", "Seleccionar menú");

				// Sólo los menús que abren una ventana (COM) pueden ser favoritos.
				MenuData menuData = new SecurityServices().GetMenuDataDomain();
				// The view keeps only current rows whose MenuTipo is COM and sorts them by
				// MenuNombre, so the list shows menu names in alphabetical order.
				DataView menus = new DataView(menuData.Tables["Menus"], "MenuTipo = 'COM'", "MenuNombre", DataViewRowState.CurrentRows);
				// DisplayMember and ValueMember are set before DataSource so the list binds once
				// with the right columns and SelectedValue yields MenuID.
				this.lbMenus.DisplayMember = "MenuNombre";
				this.lbMenus.ValueMember = "MenuID";
				this.lbMenus.DataSource = menus;
			}
			catch (Exception ex)
			{
				// On failure the error is reported and the list stays empty, so Accept does
				// nothing and only Cancel closes the form.
				MessageBox.Show(string.Format(LanguageManager.Get(this, "MessageErrorLoadingMenus", "No ha sido posible cargar los menús.\r\nDetalles:\r\n{0}"), ex.Message), LanguageManager.Get("Error", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ubAceptar_Click(object sender, EventArgs e)
		{
			// Without a selection DialogResult stays unset and the form stays open, including when
			// Enter triggers this button as the AcceptButton.
			if (this.MenuID == null)
				return;

			this.DialogResult = DialogResult.OK;
		}
		#endregion
	}
}
