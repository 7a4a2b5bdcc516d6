/*
 * Edits one row of the RolesUsuario table held in the inherited MainDataSet by letting the user
 * pick a user from a combo. On Load it fills its own UsuarioData copy from SecurityServices, sorts
 * and binds the combo, then binds the combo's Value to RolesUsuario.UsuarioID. On a new item,
 * changing the selection copies the chosen name into CurrentItem.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;		 
using System.Windows.Forms;

using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;
using GALVONIX.Core.Explorer;

namespace GALVONIX.Core.Presentation.Security
{
	public class RoleUsuarioPropertiesForm : GALVONIX.Core.Presentation.Explorer.PropertiesForm
	{
		private Infragistics.Win.Misc.UltraLabel ulUsuarioID;
		private Infragistics.Win.UltraWinGrid.UltraCombo ucUsuarioID;
		/// <summary>
		/// Local dataset that only feeds the combo's list; it is filled by merging in Load and is
		/// not part of MainDataSet.
		/// </summary>
		private GALVONIX.Core.Security.Data.DataSets.UsuarioData usuarioData;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public RoleUsuarioPropertiesForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public RoleUsuarioPropertiesForm(GALVONIX.Core.Explorer.Item currentItem)
			: base(currentItem)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Used when creating under a parent; Load reads RoleID from this parent item when
		/// IsNewItem is set.
		/// </summary>
		public RoleUsuarioPropertiesForm(GALVONIX.Core.Explorer.Item currentItem, GALVONIX.Core.Explorer.Item parentItem)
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
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Usuarios", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsuarioID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsuarioNombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LoginWindows");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Login");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Password");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FechaCreacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FechaUltimoLogin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdiomaID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsuariosPermisosUsuarioFK");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("UsuariosPermisosUsuarioFK", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsuarioID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntidadID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermisoID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TienePermiso");
			this.ulUsuarioID = new Infragistics.Win.Misc.UltraLabel();
			this.ucUsuarioID = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.usuarioData = new GALVONIX.Core.Security.Data.DataSets.UsuarioData();
			this.panelButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
			this.ultraTabControl.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.panelTab.SuspendLayout();
			this.smartPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ucUsuarioID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.usuarioData)).BeginInit();
			this.SuspendLayout();
			// 
			// panelButtons
			// 
			this.panelButtons.Location = new System.Drawing.Point(0, 144);
			this.panelButtons.Size = new System.Drawing.Size(494, 47);

			this.ubAceptar.Location = new System.Drawing.Point(200, 9);

			this.ubCancelar.Location = new System.Drawing.Point(296, 9);

			this.ubAplicar.Location = new System.Drawing.Point(392, 9);

			// 
			// ultraTabControl
			// 
			this.ultraTabControl.Size = new System.Drawing.Size(470, 132);
			this.ultraTabControl.TabPageMargins.ForceSerialization = true;

			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(466, 105);

			this.ultraTabPageControl1.Size = new System.Drawing.Size(466, 105);

			// 
			// panelTab
			// 
			this.panelTab.Size = new System.Drawing.Size(494, 144);

			// 
			// smartPanel
			// 
			this.smartPanel.Controls.Add(this.ulUsuarioID);
			this.smartPanel.Controls.Add(this.ucUsuarioID);
			this.smartPanel.Size = new System.Drawing.Size(466, 105);

			// 
			// ulUsuarioID
			// 
			appearance1.TextVAlignAsString = "Middle";
			this.ulUsuarioID.Appearance = appearance1;
			this.ulUsuarioID.Location = new System.Drawing.Point(29, 37);
			this.ulUsuarioID.Name = "ulUsuarioID";
			this.ulUsuarioID.Size = new System.Drawing.Size(55, 24);
			this.ulUsuarioID.TabIndex = 0;
			this.ulUsuarioID.Text = "Usuario:";
			// 
			// ucUsuarioID
			// 
			this.ucUsuarioID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ucUsuarioID.DataMember = "Usuarios";
			this.ucUsuarioID.DataSource = this.usuarioData;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 300;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2,
															 ultraGridColumn3,
															 ultraGridColumn4,
															 ultraGridColumn5,
															 ultraGridColumn6,
															 ultraGridColumn7,
															 ultraGridColumn8,
															 ultraGridColumn9});
			ultraGridColumn10.Header.VisiblePosition = 0;
			ultraGridColumn11.Header.VisiblePosition = 1;
			ultraGridColumn12.Header.VisiblePosition = 2;
			ultraGridColumn13.Header.VisiblePosition = 3;
			ultraGridBand2.Columns.AddRange(new object[] {
															 ultraGridColumn10,
															 ultraGridColumn11,
															 ultraGridColumn12,
															 ultraGridColumn13});
			this.ucUsuarioID.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ucUsuarioID.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ucUsuarioID.DisplayMember = "UsuarioNombre";
			this.ucUsuarioID.Location = new System.Drawing.Point(89, 37);
			this.ucUsuarioID.Name = "ucUsuarioID";
			this.ucUsuarioID.Size = new System.Drawing.Size(334, 25);
			this.ucUsuarioID.TabIndex = 1;
			this.ucUsuarioID.ValueMember = "UsuarioID";
			this.ucUsuarioID.ValueChanged += new System.EventHandler(this.ucUsuarioID_ValueChanged);
			// 
			// usuarioData
			// 
			this.usuarioData.DataSetName = "UsuarioData";
			this.usuarioData.EnforceConstraints = false;
			this.usuarioData.Locale = new System.Globalization.CultureInfo("en-US");
			this.usuarioData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// RoleUsuarioPropertiesForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(494, 191);
			this.Name = "RoleUsuarioPropertiesForm";
			this.Text = "RolesUsuario";
			this.Load += new System.EventHandler(this.RoleUsuarioPropertiesForm_Load);
			this.panelButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
			this.ultraTabControl.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.panelTab.ResumeLayout(false);
			this.smartPanel.ResumeLayout(false);
			this.smartPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ucUsuarioID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.usuarioData)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void RoleUsuarioPropertiesForm_Load(object sender, System.EventArgs e)
		{
			if (IsNewItem)
			{
				// A new row has no role yet, so RoleID is copied from the parent item; this
				// expects MainDataTable to already hold the row at index 0 and ParentItem to be
				// set.
				this.MainDataTable.Rows[0]["RoleID"] = this.ParentItem.Columns["RoleID"].Data;
			}
			GridPainter.DomainMakeUp(this.ucUsuarioID);

			GALVONIX.Core.Security.Data.SecurityServices securityServices = new GALVONIX.Core.Security.Data.SecurityServices();
			GALVONIX.Core.Security.Data.DataSets.UsuarioData dsUsuarios = securityServices.GetUsuarioDataDomain();
			// Merge copies the domain rows into the designer-created dataset, which stays the
			// combo's DataSource, so the designer's Usuarios band layout still applies.
			this.usuarioData.Merge(dsUsuarios);

			// The false argument asks for ascending order by user name.
			this.ucUsuarioID.DisplayLayout.Bands[0].SortedColumns.Add("UsuarioNombre", false);

			// The list is loaded and bound before Value is bound to RolesUsuario.UsuarioID, so the
			// stored id has rows to match against.
			this.ucUsuarioID.DataBind();

			// Relacionamos solo la propiedad Value del Combo con el DataSet ya que el
			// DisplayMember y el ValueMember están seteados en el código.
			this.ucUsuarioID.DataBindings.Add("Value", this.MainDataSet, "RolesUsuario.UsuarioID");

		}

		private void ucUsuarioID_ValueChanged(object sender, System.EventArgs e)
		{
			if (IsNewItem)
			{
				// SelectedRow is null when the value matches no list row; existing items are
				// skipped, so their stored name is left as is.
				if(this.ucUsuarioID.SelectedRow != null)
					this.CurrentItem.Columns["UsuarioNombre"].Data = this.ucUsuarioID.SelectedRow.Cells["UsuarioNombre"].Value.ToString();
			}
		}

		protected override void InitializePropertiesMode()
		{
			// Once the row exists its user is fixed: the combo is disabled but stays bound, so the
			// name still shows.
			this.ucUsuarioID.Enabled = false;
		}
	}
}
