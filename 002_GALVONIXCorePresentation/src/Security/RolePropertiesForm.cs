/*
 * Edits a role's name and description through two text editors. The layout is fixed in
 * InitializeComponent, and on Load each editor's Text is bound to a column of the Roles table in
 * the inherited main data set, so typed values go straight into that data set.
 */
namespace GALVONIX.Core.Presentation.Security
{
    public class RolePropertiesForm : GALVONIX.Core.Presentation.Explorer.PropertiesForm
    {
        private Infragistics.Win.Misc.UltraLabel ulRoleNombre;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteRoleNombre;
        private Infragistics.Win.Misc.UltraLabel ulDescripcion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescripcion;
        private System.ComponentModel.IContainer components = null;

        public RolePropertiesForm()
        {
            InitializeComponent();
        }

        public RolePropertiesForm(GALVONIX.Core.Explorer.Item currentItem) : base(currentItem)
        {
            InitializeComponent();
        }

        public RolePropertiesForm(GALVONIX.Core.Explorer.Item currentItem,
                                  GALVONIX.Core.Explorer.Item parentItem) : base(currentItem, parentItem)
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ulRoleNombre = new Infragistics.Win.Misc.UltraLabel();
            this.uteRoleNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulDescripcion = new Infragistics.Win.Misc.UltraLabel();
            this.uteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteRoleNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 147);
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
            this.ultraTabControl.Size = new System.Drawing.Size(470, 135);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(466, 108);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(466, 108);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(494, 147);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulRoleNombre);
            this.smartPanel.Controls.Add(this.uteRoleNombre);
            this.smartPanel.Controls.Add(this.ulDescripcion);
            this.smartPanel.Controls.Add(this.uteDescripcion);
            this.smartPanel.Size = new System.Drawing.Size(466, 108);
            // 
            // ulRoleNombre
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulRoleNombre.Appearance = appearance1;
            this.ulRoleNombre.Location = new System.Drawing.Point(32, 28);
            this.ulRoleNombre.Name = "ulRoleNombre";
            this.ulRoleNombre.Size = new System.Drawing.Size(80, 24);
            this.ulRoleNombre.TabIndex = 2;
            this.ulRoleNombre.Text = "Nombre:";
            // 
            // uteRoleNombre
            // 
            this.uteRoleNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteRoleNombre.Location = new System.Drawing.Point(117, 28);
            this.uteRoleNombre.Name = "uteRoleNombre";
            this.uteRoleNombre.Size = new System.Drawing.Size(318, 24);
            this.uteRoleNombre.TabIndex = 3;
            // 
            // ulDescripcion
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ulDescripcion.Appearance = appearance2;
            this.ulDescripcion.Location = new System.Drawing.Point(32, 58);
            this.ulDescripcion.Name = "ulDescripcion";
            this.ulDescripcion.Size = new System.Drawing.Size(80, 24);
            this.ulDescripcion.TabIndex = 4;
            this.ulDescripcion.Text = "Descripción:";
            // 
            // uteDescripcion
            // 
            this.uteDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDescripcion.Location = new System.Drawing.Point(117, 58);
            this.uteDescripcion.Name = "uteDescripcion";
            this.uteDescripcion.Size = new System.Drawing.Size(318, 24);
            this.uteDescripcion.TabIndex = 5;
            // 
            // RolePropertiesForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(494, 193);
            this.Name = "RolePropertiesForm";
            this.Text = "Roles";
            this.Load += new System.EventHandler(this.RolePropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteRoleNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).EndInit();
            this.ResumeLayout(false);

        }

        private void RolePropertiesForm_Load(object sender, System.EventArgs e)
        {
            // These bindings are added once, when the form loads; adding the same Text binding to
            // a control a second time would throw, since a property can only be bound once.
            this.uteRoleNombre.DataBindings.Add("Text", this.MainDataSet, "Roles.RoleNombre");
            this.uteDescripcion.DataBindings.Add("Text", this.MainDataSet, "Roles.Descripcion");
        }
    }
}
