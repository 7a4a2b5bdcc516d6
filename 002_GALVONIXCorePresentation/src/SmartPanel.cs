/*
 * A panel that scrolls its content and has a transparent background. Its designer adds the control
 * generation verb.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace GALVONIX.Core.Presentation
{
	[Designer(typeof(GALVONIX.Core.Presentation.ControlGeneratorDesigner))]
	public class SmartPanel : System.Windows.Forms.Panel
	{
		public SmartPanel()
		{
			InitializeComponent();	
		}

		private void InitializeComponent()
		{
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Transparent;
		}
	}
}
