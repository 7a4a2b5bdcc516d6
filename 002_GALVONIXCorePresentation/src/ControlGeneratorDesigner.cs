/*
 * Adds one design-time verb to the controls it designs. Choosing it opens the control generator
 * dialog modally, passing the designer host and the designed control as the target for new
 * components.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;

namespace GALVONIX.Core.Presentation
{
	public class ControlGeneratorDesigner : System.Windows.Forms.Design.ScrollableControlDesigner
	{
		private DesignerVerbCollection verbs = null; 
	
		public ControlGeneratorDesigner()
		{
		}

		public override DesignerVerbCollection Verbs
		{
			get
			{
				// The collection is built on first request and cached, so every later call returns
				// the same instance.
				if (verbs == null) 
				{
					verbs = new DesignerVerbCollection();
					verbs.Add(new DesignerVerb("Añadir controles...", new EventHandler(AddControls))); 
				}
				return verbs;
			}
		}

		private void AddControls(object sender, EventArgs e)
		{
			ControlGeneratorForm controlGeneratorForm = new ControlGeneratorForm((IDesignerHost)this.GetService(typeof(IDesignerHost)), this.Control);
			controlGeneratorForm.ShowDialog();	
		}
	}
}
