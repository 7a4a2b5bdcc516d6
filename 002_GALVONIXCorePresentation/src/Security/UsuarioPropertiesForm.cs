/*
 * Edits one user record in a dialog built on the explorer PropertiesForm base, which supplies the
 * tab panels, the accept/cancel/apply buttons and MainDataSet. InitializeComponent only lays out
 * the labels, the editors and a language combo fed by a local IdiomaData set. On Load the language
 * list is merged in and every editor is bound to a column of the Usuarios table. The password box
 * is disabled and gets new text from the change-password dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;  
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid; 

namespace GALVONIX.Core.Presentation.Security
{
	public class UsuarioPropertiesForm:GALVONIX.Core.Presentation.Explorer.PropertiesForm
	{
		private Infragistics.Win.Misc.UltraLabel ulUsuarioNombre;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteUsuarioNombre;
		private Infragistics.Win.Misc.UltraLabel ulLoginWindows;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteLoginWindows;
		private Infragistics.Win.Misc.UltraLabel ulLogin;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteLogin;
		private Infragistics.Win.Misc.UltraLabel ulPassword;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor utePassword;
		private Infragistics.Win.Misc.UltraLabel ulFechaCreacion;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteFechaCreacion;
		private Infragistics.Win.Misc.UltraLabel ulFechaUltimoLogin;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteFechaUltimoLogin;
		private Infragistics.Win.Misc.UltraButton ubCambiarContraseña; 
		private Infragistics.Win.Misc.UltraLabel ulIdiomaID;
		private Infragistics.Win.UltraWinGrid.UltraCombo ucIdiomaID;

		/// <summary>
		/// Local copy of the language domain that the combo reads its rows from; it stays empty
		/// until the Load handler merges the service data into it.
		/// </summary>
		private GALVONIX.Core.Language.Data.DataSets.IdiomaData idiomaData;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null; 

	
	
		public UsuarioPropertiesForm()
		{
			InitializeComponent();				
		}		 

        /// <summary>
        /// Each constructor passes the explorer items to the base form and must still call
        /// InitializeComponent to create this form's own controls.
        /// </summary>
        public UsuarioPropertiesForm(GALVONIX.Core.Explorer.Item currentItem)
			:base(currentItem)
		{			
			InitializeComponent();				
		}

        public UsuarioPropertiesForm(GALVONIX.Core.Explorer.Item currentItem, GALVONIX.Core.Explorer.Item parentItem)
			:base(currentItem, parentItem)
		{			
			InitializeComponent();			
		}
		 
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
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Idiomas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IdiomaID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nombre");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.ulUsuarioNombre = new Infragistics.Win.Misc.UltraLabel();
            this.uteUsuarioNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulLoginWindows = new Infragistics.Win.Misc.UltraLabel();
            this.uteLoginWindows = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulLogin = new Infragistics.Win.Misc.UltraLabel();
            this.uteLogin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulPassword = new Infragistics.Win.Misc.UltraLabel();
            this.utePassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulFechaCreacion = new Infragistics.Win.Misc.UltraLabel();
            this.udteFechaCreacion = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulFechaUltimoLogin = new Infragistics.Win.Misc.UltraLabel();
            this.udteFechaUltimoLogin = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ubCambiarContraseña = new Infragistics.Win.Misc.UltraButton();
            this.ulIdiomaID = new Infragistics.Win.Misc.UltraLabel();
            this.ucIdiomaID = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.idiomaData = new GALVONIX.Core.Language.Data.DataSets.IdiomaData();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteUsuarioNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteLoginWindows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFechaCreacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFechaUltimoLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucIdiomaID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idiomaData)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 302);
            this.panelButtons.Size = new System.Drawing.Size(514, 47);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(220, 6);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(316, 6);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(412, 6);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Size = new System.Drawing.Size(490, 290);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(486, 263);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(486, 263);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(514, 302);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ucIdiomaID);
            this.smartPanel.Controls.Add(this.ulIdiomaID);
            this.smartPanel.Controls.Add(this.ubCambiarContraseña);
            this.smartPanel.Controls.Add(this.ulUsuarioNombre);
            this.smartPanel.Controls.Add(this.uteUsuarioNombre);
            this.smartPanel.Controls.Add(this.ulLoginWindows);
            this.smartPanel.Controls.Add(this.uteLoginWindows);
            this.smartPanel.Controls.Add(this.ulLogin);
            this.smartPanel.Controls.Add(this.uteLogin);
            this.smartPanel.Controls.Add(this.ulPassword);
            this.smartPanel.Controls.Add(this.utePassword);
            this.smartPanel.Controls.Add(this.ulFechaCreacion);
            this.smartPanel.Controls.Add(this.udteFechaCreacion);
            this.smartPanel.Controls.Add(this.ulFechaUltimoLogin);
            this.smartPanel.Controls.Add(this.udteFechaUltimoLogin);
            this.smartPanel.Size = new System.Drawing.Size(486, 263);
            // 
            // ulUsuarioNombre
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulUsuarioNombre.Appearance = appearance1;
            this.ulUsuarioNombre.Location = new System.Drawing.Point(29, 28);
            this.ulUsuarioNombre.Name = "ulUsuarioNombre";
            this.ulUsuarioNombre.Size = new System.Drawing.Size(137, 24);
            this.ulUsuarioNombre.TabIndex = 2;
            this.ulUsuarioNombre.Text = "Nombre Completo:";
            // 
            // uteUsuarioNombre
            // 
            this.uteUsuarioNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteUsuarioNombre.Location = new System.Drawing.Point(173, 28);
            this.uteUsuarioNombre.Name = "uteUsuarioNombre";
            this.uteUsuarioNombre.Size = new System.Drawing.Size(278, 24);
            this.uteUsuarioNombre.TabIndex = 0;
            // 
            // ulLoginWindows
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ulLoginWindows.Appearance = appearance2;
            this.ulLoginWindows.Location = new System.Drawing.Point(29, 59);
            this.ulLoginWindows.Name = "ulLoginWindows";
            this.ulLoginWindows.Size = new System.Drawing.Size(137, 24);
            this.ulLoginWindows.TabIndex = 4;
            this.ulLoginWindows.Text = "Nombre Windows:";
            // 
            // uteLoginWindows
            // 
            this.uteLoginWindows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteLoginWindows.Location = new System.Drawing.Point(173, 59);
            this.uteLoginWindows.Name = "uteLoginWindows";
            this.uteLoginWindows.Size = new System.Drawing.Size(278, 24);
            this.uteLoginWindows.TabIndex = 1;
            // 
            // ulLogin
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ulLogin.Appearance = appearance3;
            this.ulLogin.Location = new System.Drawing.Point(29, 90);
            this.ulLogin.Name = "ulLogin";
            this.ulLogin.Size = new System.Drawing.Size(137, 24);
            this.ulLogin.TabIndex = 6;
            this.ulLogin.Text = "Nombre:";
            // 
            // uteLogin
            // 
            this.uteLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteLogin.Location = new System.Drawing.Point(173, 90);
            this.uteLogin.Name = "uteLogin";
            this.uteLogin.Size = new System.Drawing.Size(278, 24);
            this.uteLogin.TabIndex = 2;
            // 
            // ulPassword
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.ulPassword.Appearance = appearance4;
            this.ulPassword.Location = new System.Drawing.Point(29, 121);
            this.ulPassword.Name = "ulPassword";
            this.ulPassword.Size = new System.Drawing.Size(137, 24);
            this.ulPassword.TabIndex = 8;
            this.ulPassword.Text = "Contraseña:";
            // 
            // utePassword
            // 
            this.utePassword.Enabled = false;
            this.utePassword.Location = new System.Drawing.Point(173, 121);
            this.utePassword.Name = "utePassword";
            this.utePassword.PasswordChar = '*';
            this.utePassword.Size = new System.Drawing.Size(125, 24);
            this.utePassword.TabIndex = 3;
            // 
            // ulFechaCreacion
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.ulFechaCreacion.Appearance = appearance5;
            this.ulFechaCreacion.Location = new System.Drawing.Point(29, 152);
            this.ulFechaCreacion.Name = "ulFechaCreacion";
            this.ulFechaCreacion.Size = new System.Drawing.Size(137, 25);
            this.ulFechaCreacion.TabIndex = 10;
            this.ulFechaCreacion.Text = "Fecha Creación:";
            // 
            // udteFechaCreacion
            // 
            this.udteFechaCreacion.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.udteFechaCreacion.Enabled = false;
            this.udteFechaCreacion.Location = new System.Drawing.Point(173, 152);
            this.udteFechaCreacion.MaskInput = "dd/mm/yyyy hh:mm";
            this.udteFechaCreacion.Name = "udteFechaCreacion";
            this.udteFechaCreacion.Size = new System.Drawing.Size(125, 24);
            this.udteFechaCreacion.TabIndex = 5;
            // 
            // ulFechaUltimoLogin
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.ulFechaUltimoLogin.Appearance = appearance6;
            this.ulFechaUltimoLogin.Location = new System.Drawing.Point(29, 183);
            this.ulFechaUltimoLogin.Name = "ulFechaUltimoLogin";
            this.ulFechaUltimoLogin.Size = new System.Drawing.Size(137, 25);
            this.ulFechaUltimoLogin.TabIndex = 12;
            this.ulFechaUltimoLogin.Text = "Fecha Ultimo Acceso:";
            // 
            // udteFechaUltimoLogin
            // 
            this.udteFechaUltimoLogin.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.udteFechaUltimoLogin.Enabled = false;
            this.udteFechaUltimoLogin.Location = new System.Drawing.Point(173, 183);
            this.udteFechaUltimoLogin.MaskInput = "dd/mm/yyyy hh:mm";
            this.udteFechaUltimoLogin.Name = "udteFechaUltimoLogin";
            this.udteFechaUltimoLogin.Size = new System.Drawing.Size(125, 24);
            this.udteFechaUltimoLogin.TabIndex = 6;
            // 
            // ubCambiarContraseña
            // 
            this.ubCambiarContraseña.Location = new System.Drawing.Point(307, 121);
            this.ubCambiarContraseña.Name = "ubCambiarContraseña";
            this.ubCambiarContraseña.Size = new System.Drawing.Size(144, 27);
            this.ubCambiarContraseña.TabIndex = 4;
            this.ubCambiarContraseña.Text = "Cambiar contraseña";
            this.ubCambiarContraseña.Click += new System.EventHandler(this.ubCambiarContraseña_Click);
            // 
            // ulIdiomaID
            // 
            appearance7.TextVAlignAsString = "Middle";
            this.ulIdiomaID.Appearance = appearance7;
            this.ulIdiomaID.Location = new System.Drawing.Point(29, 215);
            this.ulIdiomaID.Name = "ulIdiomaID";
            this.ulIdiomaID.Size = new System.Drawing.Size(137, 24);
            this.ulIdiomaID.TabIndex = 40;
            this.ulIdiomaID.Text = "Idioma:";
            // 
            // ucIdiomaID
            // 
            this.ucIdiomaID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucIdiomaID.DataMember = "Idiomas";
            this.ucIdiomaID.DataSource = this.idiomaData;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucIdiomaID.DisplayLayout.Appearance = appearance8;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 300;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ucIdiomaID.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ucIdiomaID.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucIdiomaID.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ucIdiomaID.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucIdiomaID.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
            this.ucIdiomaID.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucIdiomaID.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.ucIdiomaID.DisplayLayout.MaxColScrollRegions = 1;
            this.ucIdiomaID.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucIdiomaID.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucIdiomaID.DisplayLayout.Override.ActiveRowAppearance = appearance13;
            this.ucIdiomaID.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucIdiomaID.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            this.ucIdiomaID.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucIdiomaID.DisplayLayout.Override.CellAppearance = appearance15;
            this.ucIdiomaID.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucIdiomaID.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ucIdiomaID.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance17.TextHAlignAsString = "Left";
            this.ucIdiomaID.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.ucIdiomaID.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucIdiomaID.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.ucIdiomaID.DisplayLayout.Override.RowAppearance = appearance18;
            this.ucIdiomaID.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucIdiomaID.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            this.ucIdiomaID.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucIdiomaID.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucIdiomaID.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucIdiomaID.DisplayMember = "Nombre";
            this.ucIdiomaID.Location = new System.Drawing.Point(173, 215);
            this.ucIdiomaID.Name = "ucIdiomaID";
            this.ucIdiomaID.Size = new System.Drawing.Size(278, 25);
            this.ucIdiomaID.TabIndex = 7;
            this.ucIdiomaID.ValueMember = "IdiomaID";
            // 
            // idiomaData
            // 
            this.idiomaData.DataSetName = "IdiomaData";
            this.idiomaData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // UsuarioPropertiesForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(514, 349);
            this.Name = "UsuarioPropertiesForm";
            this.Text = "Usuarios";
            this.Load += new System.EventHandler(this.UsuarioPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteUsuarioNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteLoginWindows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFechaCreacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFechaUltimoLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucIdiomaID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idiomaData)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region Implements Forms

		private void UsuarioPropertiesForm_Load(object sender, System.EventArgs e)
		{
            GridPainter.DomainMakeUp(this.ucIdiomaID);

            GALVONIX.Core.Language.Data.LanguageServices idiomaServices = new GALVONIX.Core.Language.Data.LanguageServices();
            GALVONIX.Core.Language.Data.DataSets.IdiomaData global_idiomaData = idiomaServices.GetIdiomaDataDomain();
            // Merging must come before DataBind, otherwise the combo binds to an empty Idiomas
            // table and shows no languages.
            this.idiomaData.Merge(global_idiomaData);
            this.ucIdiomaID.DisplayLayout.Bands[0].SortedColumns.Add("IdiomaID", false);
            this.ucIdiomaID.DataBind();

			// Every path starts with "Usuarios.", so all editors share one binding context and
			// show the same current row of MainDataSet.
			this.uteUsuarioNombre.DataBindings.Add("Text", MainDataSet,"Usuarios.UsuarioNombre");
			this.uteLoginWindows.DataBindings.Add("Text", MainDataSet,"Usuarios.LoginWindows");
			this.uteLogin.DataBindings.Add("Text", MainDataSet,"Usuarios.Login");
			this.utePassword.DataBindings.Add("Text", MainDataSet,"Usuarios.Password");
			this.udteFechaCreacion.DataBindings.Add("Value", MainDataSet,"Usuarios.FechaCreacion");
			this.udteFechaUltimoLogin.DataBindings.Add("Value", MainDataSet,"Usuarios.FechaUltimoLogin");
            // The combo shows Nombre but stores the hidden IdiomaID column, its ValueMember, in
            // the user row.
            this.ucIdiomaID.DataBindings.Add("Value", MainDataSet, "Usuarios.IdiomaID");						
		}

		private void ubCambiarContraseña_Click(object sender, System.EventArgs e)
		{
			PasswordForm form = new PasswordForm();
			// A cancelled dialog leaves the bound password unchanged.
			if( form.ShowDialog() == DialogResult.OK )
			{
				this.utePassword.Text = form.Password;
			}
		}
		#endregion
	}
}
