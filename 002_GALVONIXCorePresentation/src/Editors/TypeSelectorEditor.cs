using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace GALVONIX.Core.Presentation.Editors
{
	/// <summary>
	/// Editor de las propiedades que guardan un tipo ("Tipo, Ensamblado"), filtrado por el
	/// BaseTypeAttribute de la propiedad.
	/// </summary>
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	public class TypeSelectorEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// Sin contexto, proveedor o atributo BaseType, o si se cancela, el valor no cambia.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (context == null || context.PropertyDescriptor == null || provider == null)
				return value;

			BaseTypeAttribute attribute = (BaseTypeAttribute)context.PropertyDescriptor.Attributes[typeof(BaseTypeAttribute)];
			if (attribute == null)
				return value;

			Type currentType = null;
			if (value != null && value.ToString().Length > 0)
				currentType = Type.GetType(value.ToString(), false, true);

			IWindowsFormsEditorService service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

			using (TypeSelectorForm form = new TypeSelectorForm(currentType, attribute.BaseType))
			{
				form.Categories = attribute.TypeCategories;
				DialogResult result = service != null ? service.ShowDialog(form) : form.ShowDialog();
				if (result == DialogResult.OK && form.SelectedType != null)
					return form.SelectedType.AssemblyQualifiedName;
			}

			return value;
		}
	}
}
