using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GALVONIX.Core.Explorer;

namespace GALVONIX.Core.Presentation.Explorer
{
	/// <summary>
	/// Provides an embeddable interface to the <see cref="ExplorerConsole">explorer console</see> class.
	/// </summary>
	public class ExplorerConsoleForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private ExplorerConsole explorerConsole;
		/// <summary>
		/// Stays null because the designer code never creates it, so Dispose skips it unless a
		/// component container is added later.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Initializes a new instance of the <b>ExplorerConsoleForm</b> class.
		/// </summary>
		public ExplorerConsoleForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Initializes a new instance of the <b>ExplorerConsoleForm</b> class with the specified 
		/// <i>rootItem</i> object.
		/// </summary>
		/// <param name="rootItem">
		/// An <see cref="Item"/> object representing the root item of the explorer console.
		/// </param>
		public ExplorerConsoleForm(Item rootItem) : base()
		{
			//
			//	Required for Windows Form Designer support
			InitializeComponent();

			// Must run after InitializeComponent, which creates the console and resets RootItem to
			// null; assigning earlier would be overwritten or fail.
			this.explorerConsole.RootItem = rootItem;
			// Dereferences rootItem directly, so passing null throws here, after the console has
			// already been given the null root.
			this.Text = rootItem.ItemName;
			this.Icon = IconManager.GetSmallIcon(rootItem.Icon);
		}

		/// <summary>
		/// Initializes a new instance of the <b>ExplorerConsoleForm</b> class with the specified 
		/// <i>rootItem</i> object and <i>mdiParent</i> form object.
		/// </summary>
		/// <param name="rootItem">
		/// An <see cref="Item"/> object representing the root item of the explorer console.
		/// </param>
		/// <param name="mdiParent">
		/// An <see cref="Form"/> object representing the parent form that this explorer console will 
		/// become a Mdi child within.
		/// </param>
		public ExplorerConsoleForm(Item rootItem, Form mdiParent) : base()
		{
			//
			//	Required for Windows Form Designer support
			InitializeComponent();

			this.explorerConsole.RootItem = rootItem;
			// The parent form is handed to the console rather than set on this form's MdiParent,
			// so this window itself does not become an MDI child here.
			this.explorerConsole.MdiParent = mdiParent;
			this.Text = rootItem.ItemName;
			this.Icon = IconManager.GetSmallIcon(rootItem.Icon);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on explicit disposal, not during finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.explorerConsole = new ExplorerConsole();
            this.SuspendLayout();
            // 
            // explorerConsole
            // 
            this.explorerConsole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.explorerConsole.Location = new System.Drawing.Point(0, 0);
            this.explorerConsole.MdiParent = null;
            this.explorerConsole.Name = "explorerConsole";
            this.explorerConsole.RootItem = null;
            this.explorerConsole.Size = new System.Drawing.Size(292, 266);
            this.explorerConsole.TabIndex = 0;
            // 
            // ExplorerConsoleForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.explorerConsole);
            this.Name = "ExplorerConsoleForm";
            this.Text = "Explorer Console";
            this.ResumeLayout(false);

		}
		#endregion
	}
}
