/*
 * Edits the four text properties of one "GruposInicio" record (name, small image, large image and
 * description) through a properties dialog whose panels, tab control, Accept/Cancel/Apply buttons
 * and MainDataSet come from PropertiesForm. The constructors hand the item, and the parent item
 * for a new record, to the base class. InitializeComponent lays out the editors and hooks Load.
 * The Load handler then binds each editor's Text to a column of the GruposInicio table, so edits
 * go straight into MainDataSet.
 */
using System;
using System.Windows.Forms;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Core.Explorer;

namespace GALVONIX.Core.Presentation.Security
{
	/// <summary>
	/// Summary description for GrupoInicioPropertiesForm.
	/// </summary>
	public class  GrupoInicioPropertiesForm : PropertiesForm
    {
        /// <summary>
        /// Each label/editor pair fills one row of smartPanel, 30 pixels apart (y = 28, 58, 88,
        /// 118). The editors start at x 145 and are anchored left and right, so they widen with the
        /// form.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ulGrupoInicioNombre;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteGrupoInicioNombre;
        private Infragistics.Win.Misc.UltraLabel ulImagenPequena;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteImagenPequena;
        private Infragistics.Win.Misc.UltraLabel ulImagenGrande;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteImagenGrande;
        private Infragistics.Win.Misc.UltraLabel ulDescripcion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescripcion;
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the form with the base default constructor, so no item is passed to
		/// PropertiesForm.
		/// </summary>
		public GrupoInicioPropertiesForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Constructor que recibe el item sobre el cual se consultarán y/o modificarán las propiedades.
		/// </summary>
		public GrupoInicioPropertiesForm(Item currentItem):base(currentItem)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Constructor que recibe el item actual y su padre para manejar el caso de alta.
		/// </summary>
		public GrupoInicioPropertiesForm(Item currentItem, Item parentItem):base(currentItem, parentItem)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, but base.Dispose runs
            // either way.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The inherited panels and tab control are suspended and put in BeginInit before resizing,
        /// then resumed at the end, so layout is computed once rather than after each change.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ulGrupoInicioNombre = new Infragistics.Win.Misc.UltraLabel();
            this.uteGrupoInicioNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulImagenPequena = new Infragistics.Win.Misc.UltraLabel();
            this.uteImagenPequena = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulImagenGrande = new Infragistics.Win.Misc.UltraLabel();
            this.uteImagenGrande = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulDescripcion = new Infragistics.Win.Misc.UltraLabel();
            this.uteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteGrupoInicioNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteImagenPequena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteImagenGrande)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 204);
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
            // 
            // ultraTabControl.Container
            // 
            this.ultraTabControl.Size = new System.Drawing.Size(470, 192);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(466, 165);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(466, 165);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(494, 204);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulGrupoInicioNombre);
            this.smartPanel.Controls.Add(this.uteGrupoInicioNombre);
            this.smartPanel.Controls.Add(this.ulImagenPequena);
            this.smartPanel.Controls.Add(this.uteImagenPequena);
            this.smartPanel.Controls.Add(this.ulImagenGrande);
            this.smartPanel.Controls.Add(this.uteImagenGrande);
            this.smartPanel.Controls.Add(this.ulDescripcion);
            this.smartPanel.Controls.Add(this.uteDescripcion);
            this.smartPanel.Size = new System.Drawing.Size(466, 165);
            // 
            // ulGrupoInicioNombre
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulGrupoInicioNombre.Appearance = appearance1;
            this.ulGrupoInicioNombre.Location = new System.Drawing.Point(29, 28);
            this.ulGrupoInicioNombre.Name = "ulGrupoInicioNombre";
            this.ulGrupoInicioNombre.Size = new System.Drawing.Size(111, 24);
            this.ulGrupoInicioNombre.TabIndex = 0;
            this.ulGrupoInicioNombre.Text = "Nombre:";
            // 
            // uteGrupoInicioNombre
            // 
            this.uteGrupoInicioNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteGrupoInicioNombre.Location = new System.Drawing.Point(145, 28);
            this.uteGrupoInicioNombre.Name = "uteGrupoInicioNombre";
            this.uteGrupoInicioNombre.Size = new System.Drawing.Size(288, 24);
            this.uteGrupoInicioNombre.TabIndex = 1;
            // 
            // ulImagenPequena
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ulImagenPequena.Appearance = appearance2;
            this.ulImagenPequena.Location = new System.Drawing.Point(29, 58);
            this.ulImagenPequena.Name = "ulImagenPequena";
            this.ulImagenPequena.Size = new System.Drawing.Size(111, 25);
            this.ulImagenPequena.TabIndex = 2;
            this.ulImagenPequena.Text = "Imagen Pequeña:";
            // 
            // uteImagenPequena
            // 
            this.uteImagenPequena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteImagenPequena.Location = new System.Drawing.Point(145, 58);
            this.uteImagenPequena.Name = "uteImagenPequena";
            this.uteImagenPequena.Size = new System.Drawing.Size(288, 24);
            this.uteImagenPequena.TabIndex = 3;
            // 
            // ulImagenGrande
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ulImagenGrande.Appearance = appearance3;
            this.ulImagenGrande.Location = new System.Drawing.Point(29, 88);
            this.ulImagenGrande.Name = "ulImagenGrande";
            this.ulImagenGrande.Size = new System.Drawing.Size(111, 24);
            this.ulImagenGrande.TabIndex = 4;
            this.ulImagenGrande.Text = "Imagen Grande:";
            // 
            // uteImagenGrande
            // 
            this.uteImagenGrande.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteImagenGrande.Location = new System.Drawing.Point(145, 88);
            this.uteImagenGrande.Name = "uteImagenGrande";
            this.uteImagenGrande.Size = new System.Drawing.Size(288, 24);
            this.uteImagenGrande.TabIndex = 5;
            // 
            // ulDescripcion
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.ulDescripcion.Appearance = appearance4;
            this.ulDescripcion.Location = new System.Drawing.Point(29, 118);
            this.ulDescripcion.Name = "ulDescripcion";
            this.ulDescripcion.Size = new System.Drawing.Size(111, 24);
            this.ulDescripcion.TabIndex = 6;
            this.ulDescripcion.Text = "Descripción:";
            // 
            // uteDescripcion
            // 
            this.uteDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDescripcion.Location = new System.Drawing.Point(145, 118);
            this.uteDescripcion.Name = "uteDescripcion";
            this.uteDescripcion.Size = new System.Drawing.Size(288, 24);
            this.uteDescripcion.TabIndex = 7;
            // 
            // GrupoInicioPropertiesForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(494, 250);
            this.Name = "GrupoInicioPropertiesForm";
            this.Text = "GruposInicio";
            this.Load += new System.EventHandler(this.GrupoInicioPropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteGrupoInicioNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteImagenPequena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteImagenGrande)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).EndInit();
            this.ResumeLayout(false);

        }
        #region Events

        /// <summary>
        /// The bindings are added at load rather than in InitializeComponent, so they use
        /// MainDataSet as the base class holds it when the form is shown. That dataset must contain
        /// a GruposInicio table with these four columns.
        /// </summary>
        private void GrupoInicioPropertiesForm_Load(object sender, System.EventArgs e)
        {
            this.uteGrupoInicioNombre.DataBindings.Add("Text",this.MainDataSet, "GruposInicio.GrupoInicioNombre");
            this.uteImagenPequena.DataBindings.Add("Text",this.MainDataSet, "GruposInicio.ImagenPequena");
            this.uteImagenGrande.DataBindings.Add("Text",this.MainDataSet, "GruposInicio.ImagenGrande");
            this.uteDescripcion.DataBindings.Add("Text",this.MainDataSet, "GruposInicio.Descripcion");
        }

        #endregion
    }
}
