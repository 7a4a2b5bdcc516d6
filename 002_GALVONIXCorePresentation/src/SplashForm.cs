/*
 * Shows a borderless, always-on-top 345×422 window, centred on screen and kept off the taskbar.
 * Its only content is a picture stretched to fill it, loaded from the "SplashWindow" resource once
 * the controls exist.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using GALVONIX.Core.Resources;

namespace GALVONIX.Core.Presentation
{
	public class SplashForm : Form
	{
        #region Constructors
        private Panel panelPicture;
		private PictureBox pbSplash;
		private System.ComponentModel.Container components = null;

		public SplashForm()
		{
			// Required for Windows Forms
			InitializeComponent();
			// Must follow InitializeComponent, because it assigns to pbSplash.
			LoadPicture();
		}
        #endregion
        #region Methods
        #region Dispose

        /// <summary>
        /// Sobreescritura para cerrar los recursos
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
        #region InitializeComponent
        private void InitializeComponent()
		{
            this.panelPicture = new System.Windows.Forms.Panel();
            this.pbSplash = new System.Windows.Forms.PictureBox();
            this.panelPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSplash)).BeginInit();
            this.SuspendLayout();
            // 
            // panelPicture
            // 
            this.panelPicture.Controls.Add(this.pbSplash);
            this.panelPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPicture.Location = new System.Drawing.Point(0, 0);
            this.panelPicture.Name = "panelPicture";
            this.panelPicture.Size = new System.Drawing.Size(345, 422);
            this.panelPicture.TabIndex = 0;
            // 
            // pbSplash
            // 
            this.pbSplash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbSplash.Location = new System.Drawing.Point(0, 0);
            this.pbSplash.Name = "pbSplash";
            this.pbSplash.Size = new System.Drawing.Size(345, 422);
            this.pbSplash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSplash.TabIndex = 0;
            this.pbSplash.TabStop = false;
            // 
            // SplashForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(345, 422);
            this.Controls.Add(this.panelPicture);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.panelPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSplash)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region Auxiliar Methods
        /// <summary>
        /// Carga la imagen a mostrar en la splash
        /// </summary>
        private void LoadPicture()
        {
            ResourceManager loader = new ResourceManager();
            Stream stream = loader.LoadResource("SplashWindow");
            // With no resource stream the picture box stays empty and the form shows blank.
            if (stream != null)
                this.pbSplash.Image = new Bitmap(stream);
        }
        #endregion
        #endregion
    }
}
