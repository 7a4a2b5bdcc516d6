using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace GALVONIX.Core.Presentation
{
	/// <summary>
	/// Un elemento cuyo layout gestiona LayoutManager: el formulario que lo contiene, el propio
	/// elemento y el identificador con el que se guarda su layout.
	/// </summary>
	public class LayoutElement
	{
		private Form parentForm;
		private object element;
		private string layoutID;

		public LayoutElement(Form parentForm, UltraGrid element, string layoutID)
		{
			this.parentForm = parentForm;
			this.element = element;
			this.layoutID = layoutID;
		}

		public Form ParentForm
		{
			get { return parentForm; }
		}

		public object Element
		{
			get { return element; }
		}

		public string LayoutID
		{
			get { return layoutID; }
		}
	}
}
