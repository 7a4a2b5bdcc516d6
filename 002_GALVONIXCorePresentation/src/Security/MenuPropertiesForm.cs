/*
 * A Windows Forms properties dialog for editing one menu record. It is built on the shared
 * explorer properties form and reuses that form's tab page, buttons and main data set. On load, it
 * fills the entity picker from the security services and binds each editor to a column of the main
 * data set's Menus table. Dropping an entity item onto the form selects that entity in the picker.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

using GALVONIX.Core;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Security.Data;

namespace GALVONIX.Core.Presentation.Security
{
	/// <summary>
	/// Summary description for MenuPropertiesForm.
	/// </summary>
	public class MenuPropertiesForm : GALVONIX.Core.Presentation.Explorer.PropertiesForm
	{
		private Infragistics.Win.Misc.UltraLabel ulOrden;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneOrden;
		private Infragistics.Win.Misc.UltraLabel ulMenuID;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteMenuID;
		private Infragistics.Win.Misc.UltraLabel ulMenuTipo;
		/// <summary>
		/// The type picker stores the codes SUB or COM as its value and shows their labels.
		/// DropDownList keeps free text out, so only those two codes reach the bound MenuTipo
		/// column.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uceMenuTipo;
		private Infragistics.Win.Misc.UltraLabel ulMenuNombre;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteMenuNombre;
		private Infragistics.Win.Misc.UltraLabel ulDescripcion;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescripcion;
		private Infragistics.Win.Misc.UltraLabel ulEntidadID;
		/// <summary>
		/// Local copy of the entity domain that feeds ucEntidadID. Its constraints are off, and it
		/// stays empty until the Load handler merges rows into it.
		/// </summary>
		private GALVONIX.Core.Security.Data.DataSets.EntidadData entidadData;
		private Infragistics.Win.UltraWinGrid.UltraCombo ucEntidadID;
		private Infragistics.Win.Misc.UltraLabel ulImagenPequena;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteImagenPequena;
		private Infragistics.Win.Misc.UltraLabel ulImagenGrande;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteImagenGrande;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public MenuPropertiesForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public MenuPropertiesForm(GALVONIX.Core.Explorer.Item currentItem) : base (currentItem)
		{
			InitializeComponent();
		}
	
		public MenuPropertiesForm(GALVONIX.Core.Explorer.Item currentItem, GALVONIX.Core.Explorer.Item parentItem) : base (currentItem, parentItem)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Entidades", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TipoEntidadID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntidadID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntidadNombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Localizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ulOrden = new Infragistics.Win.Misc.UltraLabel();
            this.uneOrden = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulMenuID = new Infragistics.Win.Misc.UltraLabel();
            this.uteMenuID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulMenuTipo = new Infragistics.Win.Misc.UltraLabel();
            this.uceMenuTipo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulMenuNombre = new Infragistics.Win.Misc.UltraLabel();
            this.uteMenuNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulDescripcion = new Infragistics.Win.Misc.UltraLabel();
            this.uteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulEntidadID = new Infragistics.Win.Misc.UltraLabel();
            this.ucEntidadID = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.entidadData = new GALVONIX.Core.Security.Data.DataSets.EntidadData();
            this.ulImagenPequena = new Infragistics.Win.Misc.UltraLabel();
            this.uteImagenPequena = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulImagenGrande = new Infragistics.Win.Misc.UltraLabel();
            this.uteImagenGrande = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneOrden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteMenuID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMenuTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteMenuNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucEntidadID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entidadData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteImagenPequena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteImagenGrande)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 311);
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
            this.ultraTabControl.Size = new System.Drawing.Size(470, 299);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(466, 272);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(466, 272);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(494, 311);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulOrden);
            this.smartPanel.Controls.Add(this.uneOrden);
            this.smartPanel.Controls.Add(this.ulMenuID);
            this.smartPanel.Controls.Add(this.uteMenuID);
            this.smartPanel.Controls.Add(this.ulMenuTipo);
            this.smartPanel.Controls.Add(this.uceMenuTipo);
            this.smartPanel.Controls.Add(this.ulMenuNombre);
            this.smartPanel.Controls.Add(this.uteMenuNombre);
            this.smartPanel.Controls.Add(this.ulDescripcion);
            this.smartPanel.Controls.Add(this.uteDescripcion);
            this.smartPanel.Controls.Add(this.ulEntidadID);
            this.smartPanel.Controls.Add(this.ucEntidadID);
            this.smartPanel.Controls.Add(this.ulImagenPequena);
            this.smartPanel.Controls.Add(this.uteImagenPequena);
            this.smartPanel.Controls.Add(this.ulImagenGrande);
            this.smartPanel.Controls.Add(this.uteImagenGrande);
            this.smartPanel.Size = new System.Drawing.Size(466, 272);
            // 
            // ulOrden
            // 
            this.ulOrden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.TextVAlignAsString = "Middle";
            this.ulOrden.Appearance = appearance2;
            this.ulOrden.Location = new System.Drawing.Point(258, 28);
            this.ulOrden.Name = "ulOrden";
            this.ulOrden.Size = new System.Drawing.Size(48, 24);
            this.ulOrden.TabIndex = 0;
            this.ulOrden.Text = "Orden:";
            // 
            // uneOrden
            // 
            this.uneOrden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uneOrden.Location = new System.Drawing.Point(306, 28);
            this.uneOrden.Name = "uneOrden";
            this.uneOrden.PromptChar = ' ';
            this.uneOrden.Size = new System.Drawing.Size(106, 24);
            this.uneOrden.TabIndex = 1;
            // 
            // ulMenuID
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulMenuID.Appearance = appearance1;
            this.ulMenuID.Location = new System.Drawing.Point(29, 58);
            this.ulMenuID.Name = "ulMenuID";
            this.ulMenuID.Size = new System.Drawing.Size(111, 25);
            this.ulMenuID.TabIndex = 2;
            this.ulMenuID.Text = "Código:";
            // 
            // uteMenuID
            // 
            this.uteMenuID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteMenuID.Location = new System.Drawing.Point(144, 58);
            this.uteMenuID.Name = "uteMenuID";
            this.uteMenuID.Size = new System.Drawing.Size(104, 24);
            this.uteMenuID.TabIndex = 3;
            // 
            // ulMenuTipo
            // 
            this.ulMenuTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.TextVAlignAsString = "Middle";
            this.ulMenuTipo.Appearance = appearance3;
            this.ulMenuTipo.Location = new System.Drawing.Point(258, 58);
            this.ulMenuTipo.Name = "ulMenuTipo";
            this.ulMenuTipo.Size = new System.Drawing.Size(38, 25);
            this.ulMenuTipo.TabIndex = 4;
            this.ulMenuTipo.Text = "Tipo:";
            // 
            // uceMenuTipo
            // 
            this.uceMenuTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uceMenuTipo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "SUB";
            valueListItem1.DisplayText = "Submenú";
            valueListItem2.DataValue = "COM";
            valueListItem2.DisplayText = "Comando";
            this.uceMenuTipo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uceMenuTipo.Location = new System.Drawing.Point(306, 58);
            this.uceMenuTipo.Name = "uceMenuTipo";
            this.uceMenuTipo.Size = new System.Drawing.Size(104, 24);
            this.uceMenuTipo.TabIndex = 5;
            // 
            // ulMenuNombre
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.ulMenuNombre.Appearance = appearance4;
            this.ulMenuNombre.Location = new System.Drawing.Point(29, 89);
            this.ulMenuNombre.Name = "ulMenuNombre";
            this.ulMenuNombre.Size = new System.Drawing.Size(111, 24);
            this.ulMenuNombre.TabIndex = 6;
            this.ulMenuNombre.Text = "Nombre:";
            // 
            // uteMenuNombre
            // 
            this.uteMenuNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteMenuNombre.Location = new System.Drawing.Point(144, 89);
            this.uteMenuNombre.Name = "uteMenuNombre";
            this.uteMenuNombre.Size = new System.Drawing.Size(266, 24);
            this.uteMenuNombre.TabIndex = 7;
            // 
            // ulDescripcion
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.ulDescripcion.Appearance = appearance5;
            this.ulDescripcion.Location = new System.Drawing.Point(29, 119);
            this.ulDescripcion.Name = "ulDescripcion";
            this.ulDescripcion.Size = new System.Drawing.Size(111, 24);
            this.ulDescripcion.TabIndex = 8;
            this.ulDescripcion.Text = "Descripción:";
            // 
            // uteDescripcion
            // 
            this.uteDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDescripcion.Location = new System.Drawing.Point(144, 119);
            this.uteDescripcion.Name = "uteDescripcion";
            this.uteDescripcion.Size = new System.Drawing.Size(266, 24);
            this.uteDescripcion.TabIndex = 9;
            // 
            // ulEntidadID
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.ulEntidadID.Appearance = appearance6;
            this.ulEntidadID.Location = new System.Drawing.Point(29, 149);
            this.ulEntidadID.Name = "ulEntidadID";
            this.ulEntidadID.Size = new System.Drawing.Size(111, 25);
            this.ulEntidadID.TabIndex = 10;
            this.ulEntidadID.Text = "Entidad:";
            // 
            // ucEntidadID
            // 
            this.ucEntidadID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucEntidadID.DataMember = "Entidades";
            this.ucEntidadID.DataSource = this.entidadData;
            this.ucEntidadID.DisplayMember = "EntidadNombre";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 300;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ucEntidadID.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ucEntidadID.Location = new System.Drawing.Point(144, 149);
            this.ucEntidadID.Name = "ucEntidadID";
            this.ucEntidadID.Size = new System.Drawing.Size(266, 25);
            this.ucEntidadID.TabIndex = 11;
            this.ucEntidadID.ValueMember = "EntidadID";
            // 
            // entidadData
            // 
            this.entidadData.DataSetName = "EntidadData";
            this.entidadData.EnforceConstraints = false;
            this.entidadData.Locale = new System.Globalization.CultureInfo("en-US");
            this.entidadData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ulImagenPequena
            // 
            appearance7.TextVAlignAsString = "Middle";
            this.ulImagenPequena.Appearance = appearance7;
            this.ulImagenPequena.Location = new System.Drawing.Point(29, 180);
            this.ulImagenPequena.Name = "ulImagenPequena";
            this.ulImagenPequena.Size = new System.Drawing.Size(111, 24);
            this.ulImagenPequena.TabIndex = 12;
            this.ulImagenPequena.Text = "Imagen Pequeña:";
            // 
            // uteImagenPequena
            // 
            this.uteImagenPequena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteImagenPequena.Location = new System.Drawing.Point(144, 180);
            this.uteImagenPequena.Name = "uteImagenPequena";
            this.uteImagenPequena.Size = new System.Drawing.Size(266, 24);
            this.uteImagenPequena.TabIndex = 13;
            // 
            // ulImagenGrande
            // 
            appearance8.TextVAlignAsString = "Middle";
            this.ulImagenGrande.Appearance = appearance8;
            this.ulImagenGrande.Location = new System.Drawing.Point(29, 210);
            this.ulImagenGrande.Name = "ulImagenGrande";
            this.ulImagenGrande.Size = new System.Drawing.Size(111, 24);
            this.ulImagenGrande.TabIndex = 14;
            this.ulImagenGrande.Text = "Imagen Grande:";
            // 
            // uteImagenGrande
            // 
            this.uteImagenGrande.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteImagenGrande.Location = new System.Drawing.Point(144, 210);
            this.uteImagenGrande.Name = "uteImagenGrande";
            this.uteImagenGrande.Size = new System.Drawing.Size(266, 24);
            this.uteImagenGrande.TabIndex = 15;
            // 
            // MenuPropertiesForm
            // 
            this.AllowDrop = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(494, 357);
            this.Name = "MenuPropertiesForm";
            this.Text = "Menus";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MenuPropertiesForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MenuPropertiesForm_DragEnter);
            this.Load += new System.EventHandler(this.MenuPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneOrden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteMenuID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMenuTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteMenuNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucEntidadID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entidadData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteImagenPequena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteImagenGrande)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        #region Eventos de la interfaz

		/// <summary>
		/// Bindings are added here rather than in the constructors, so the main data set from the
		/// base form is used as it stands when the form loads.
		/// </summary>
		private void MenuPropertiesForm_Load(object sender, System.EventArgs e)
		{
			// Si el item es nuevo, mostrar el código del menu del padre (si existe >  si no > null).
			if (this.IsNewItem)
			{
				// Copying the parent's MenuID relies on the main table already holding a row at
				// index 0. Parents of any other item type leave MenuPadre untouched.
				if (this.ParentItem is GALVONIX.Core.Security.Data.ItemMenu)
					this.MainDataTable.Rows[0]["MenuPadre"] = this.ParentItem.Columns["MenuID"].Data;
			}

            GridPainter.DomainMakeUp(this.ucEntidadID);
			GALVONIX.Core.Security.Data.SecurityServices ss = new GALVONIX.Core.Security.Data.SecurityServices();
			GALVONIX.Core.Security.Data.DataSets.EntidadData data = ss.GetEntidadDataDomainByPuedeSerMenu();
			
            // Merging into the designer-created data set keeps the combo's existing DataSource and
            // Entidades DataMember valid, instead of replacing the source object.
            this.entidadData.Merge(data);
			// The false argument sorts by EntidadNombre ascending.
			this.ucEntidadID.DisplayLayout.Bands[0].SortedColumns.Add("EntidadNombre", false);
            this.ucEntidadID.DataBind();
			
			//COMIENZA EL DATAMAINDATASET
			
			this.uneOrden.DataBindings.Add("Value", MainDataSet, "Menus.Orden");
			this.uteMenuID.DataBindings.Add("Text", MainDataSet, "Menus.MenuID");
			this.uceMenuTipo.DataBindings.Add("Value", MainDataSet, "Menus.MenuTipo");
			this.uteMenuNombre.DataBindings.Add("Text", MainDataSet, "Menus.MenuNombre");
			this.uteDescripcion.DataBindings.Add("Text", MainDataSet, "Menus.Descripcion");
			// The combo's ValueMember is EntidadID, so this binding stores the entity ID rather
			// than the displayed name.
			this.ucEntidadID.DataBindings.Add("Value", MainDataSet, "Menus.EntidadID");
			this.uteImagenPequena.DataBindings.Add("Text", MainDataSet, "Menus.ImagenPequena");
			this.uteImagenGrande.DataBindings.Add("Text", MainDataSet, "Menus.ImagenGrande");
		}

		private void MenuPropertiesForm_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(GALVONIX.Core.Security.Data.ItemEntidad)) == true)
			{
				GALVONIX.Core.Security.Data.ItemEntidad item = (GALVONIX.Core.Security.Data.ItemEntidad)e.Data.GetData(typeof(GALVONIX.Core.Security.Data.ItemEntidad));
				// Convert.ToInt32 throws if the dropped item's EntidadID data cannot be converted
				// to an integer.
				this.ucEntidadID.Value = Convert.ToInt32(item.Columns["EntidadID"].Data);
			}
		}

		private void MenuPropertiesForm_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Setting the effect to None for any other payload means Windows Forms does not raise
			// DragDrop for it, so the drop handler only ever sees entity items.
			if (e.Data.GetDataPresent(typeof(GALVONIX.Core.Security.Data.ItemEntidad)) == true) e.Effect = DragDropEffects.Copy;
			else e.Effect = DragDropEffects.None;
		}
		#endregion
	}
}
