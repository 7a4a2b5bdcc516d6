/*
 * Edits one palette's code and name in a properties dialog built on PropertiesForm. It binds a
 * numeric editor and a text editor to the Palette table of the inherited MainDataSet. For a new
 * item, Load first asks PaletteServices for the next palette ID and writes it into the first row,
 * then adds the bindings and focuses the name box. InitializePropertiesMode disables the code
 * editor, so in that mode only the name can change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Core.Presentation;

namespace GALVONIX.Moduelo.Presentation
{
	/// <summary>
	/// Summary description for PalettePropertiesForm.
	/// </summary>
	public class PalettePropertiesForm : PropertiesForm
	{
		private Infragistics.Win.Misc.UltraLabel ulPaletteID;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePaletteID;
		private Infragistics.Win.Misc.UltraLabel ulName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor uteName;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public PalettePropertiesForm()
		{
			InitializeComponent();
		}

		public PalettePropertiesForm(GALVONIX.Core.Explorer.Item currentItem): base(currentItem)
		{
			InitializeComponent();
		}

		public PalettePropertiesForm(GALVONIX.Core.Explorer.Item currentItem, GALVONIX.Core.Explorer.Item parentItem) : base(currentItem, parentItem)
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
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ulPaletteID = new Infragistics.Win.Misc.UltraLabel();
            this.unePaletteID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ulName = new Infragistics.Win.Misc.UltraLabel();
            this.uteName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).BeginInit();
            this.ultraTabControl.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.smartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unePaletteID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Location = new System.Drawing.Point(0, 144);
            this.panelButtons.Size = new System.Drawing.Size(387, 46);
            // 
            // ubAceptar
            // 
            this.ubAceptar.Location = new System.Drawing.Point(90, 7);
            // 
            // ubCancelar
            // 
            this.ubCancelar.Location = new System.Drawing.Point(186, 7);
            // 
            // ubAplicar
            // 
            this.ubAplicar.Location = new System.Drawing.Point(282, 7);
            // 
            // ultraTabControl
            // 
            this.ultraTabControl.Size = new System.Drawing.Size(363, 132);
            this.ultraTabControl.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(359, 105);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Size = new System.Drawing.Size(359, 105);
            // 
            // panelTab
            // 
            this.panelTab.Size = new System.Drawing.Size(387, 144);
            // 
            // smartPanel
            // 
            this.smartPanel.Controls.Add(this.ulPaletteID);
            this.smartPanel.Controls.Add(this.unePaletteID);
            this.smartPanel.Controls.Add(this.ulName);
            this.smartPanel.Controls.Add(this.uteName);
            this.smartPanel.Size = new System.Drawing.Size(359, 105);
            // 
            // ulPaletteID
            // 
            appearance.TextVAlignAsString = "Middle";
            this.ulPaletteID.Appearance = appearance;
            this.ulPaletteID.Location = new System.Drawing.Point(24, 24);
            this.ulPaletteID.Name = "ulPaletteID";
            this.ulPaletteID.Size = new System.Drawing.Size(54, 21);
            this.ulPaletteID.TabIndex = 0;
            this.ulPaletteID.Text = "Code:";
            // 
            // unePaletteID
            // 
            this.unePaletteID.Location = new System.Drawing.Point(82, 24);
            this.unePaletteID.MaskInput = "nnn";
            this.unePaletteID.MaxValue = ((object)(999));
            this.unePaletteID.MinValue = ((object)(0));
            this.unePaletteID.Name = "unePaletteID";
            this.unePaletteID.PromptChar = ' ';
            this.unePaletteID.Size = new System.Drawing.Size(47, 24);
            this.unePaletteID.TabIndex = 1;
            // 
            // ulName
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ulName.Appearance = appearance2;
            this.ulName.Location = new System.Drawing.Point(24, 54);
            this.ulName.Name = "ulName";
            this.ulName.Size = new System.Drawing.Size(54, 21);
            this.ulName.TabIndex = 2;
            this.ulName.Text = "Name:";
            // 
            // uteName
            // 
            this.uteName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteName.Location = new System.Drawing.Point(82, 54);
            this.uteName.Name = "uteName";
            this.uteName.Size = new System.Drawing.Size(254, 24);
            this.uteName.TabIndex = 3;
            // 
            // PalettePropertiesForm
            // 
            this.ClientSize = new System.Drawing.Size(387, 190);
            this.Name = "PalettePropertiesForm";
            this.Text = "Palette";
            this.Load += new System.EventHandler(this.PalettePropertiesForm_Load);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl)).EndInit();
            this.ultraTabControl.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panelTab.ResumeLayout(false);
            this.smartPanel.ResumeLayout(false);
            this.smartPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unePaletteID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteName)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void PalettePropertiesForm_Load(object sender, System.EventArgs e)
		{
            if (IsNewItem)
			{
				GALVONIX.Moduelo.Services.PaletteServices serv = new GALVONIX.Moduelo.Services.PaletteServices();
				// This expects MainDataTable to already hold the new row at index 0. The ID is
				// written before the bindings below are added, so the editor shows it as soon as
				// it binds.
				MainDataTable.Rows[0]["PaletteID"] = serv.GetNextPaletteID();
            }

            // The path "Palette.PaletteID" binds through the data set to the Palette table's
            // column. The editor's "nnn" mask and its 0 to 999 range limit typed codes to three
            // digits.
            unePaletteID.DataBindings.Add("Value", MainDataSet, "Palette.PaletteID");			
			uteName.DataBindings.Add("Text", MainDataSet, "Palette.Name");			

            ActiveControl = uteName;
		}

        protected override void InitializePropertiesMode()
        {
            unePaletteID.Enabled = false;
        }
	}		
}
