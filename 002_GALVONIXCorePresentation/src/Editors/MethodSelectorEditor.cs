/*
 * Drop-down design-time editor that sets a string property to the name of a method on a type
 * chosen elsewhere on the same object. The BaseMethodAttribute on the edited property names
 * another property that holds a type name, and it supplies a category mask. GetMethods resolves
 * that type and keeps the public methods whose MethodCategoryAttribute covers every flag in the
 * mask. The names fill a list box shown through the editor service; a selection closes it, and the
 * chosen name is returned.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Reflection;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.ComponentModel;
using GALVONIX.Core.Design;

namespace GALVONIX.Core.Presentation.Editors
{
  /// <summary>
  /// Summary description for MethodSelectorEditor.
  /// </summary>
  [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
  [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
  public class MethodSelectorEditor : UITypeEditor
  {	
		private IWindowsFormsEditorService service = null;
		private ITypeDescriptorContext context = null;
  
		public MethodSelectorEditor()
		{
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
    	return UITypeEditorEditStyle.DropDown;
		}		

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
	    // Without a context instance or a provider there is no type to inspect, so the value is
	    // returned unchanged.
	    if (context != null && context.Instance != null && provider != null)
	    {
	    	this.context = context;
	    	
				service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

        if (service != null)
        {
          string selectedValue= (string)value;

          ListBox lb = new ListBox();
          lb.BorderStyle = BorderStyle.None;
          lb.SelectedValueChanged +=new EventHandler(ValueChanged);

          //
          // Optiene los metodos
          //
          ArrayList methods = GetMethods();
          // Each overload is a separate MethodInfo, so an overloaded name can appear more than
          // once in the list.
          foreach(string item in methods)
          {
            lb.Items.Add(item);
          }

          //
          // Selecciona el valor
          //  
          if (selectedValue != null)
            if(lb.Items.Contains(selectedValue))
              lb.SelectedItem = selectedValue;

          service.DropDownControl(lb);

          // Null when the user closes the list without selecting, which clears the property.
          return lb.SelectedItem;
        }
      }

      return value;
    }

    private void ValueChanged(object sender, EventArgs e)
    {
      if (service != null)
      {
        service.CloseDropDown();
      }
    }

    private void SetPropertyValue(string propertyName, object propertyValue)
		{
	  	object instance = context.Instance;
			PropertyInfo propertyInfo  = instance.GetType().GetProperty(propertyName);
			propertyInfo.SetValue(instance, propertyValue, null);
    }
    
    private object GetPropertyValue(string propertyName)
    {
      object instance = context.Instance;
      object propertyValue;
      
      try
      {
        PropertyInfo propertyInfo  = instance.GetType().GetProperty(propertyName);
        propertyValue = propertyInfo.GetValue(instance, null);
      }
      catch (Exception)
      {
        throw new Exception("No es posible obtener el valor de la  propiedad '" + propertyName + 
                            "'\nperteneciente al tipo '" + instance.GetType().ToString() + "'.\n");
      }

      return propertyValue;
    }
    
		private ArrayList GetMethods()
		{
		  // 1 - Obtiene los atributos de la lista.
		  BaseMethodAttribute attribute = GetBaseMethodAttribute();

      // 2 - Obtiene el valor de la propiedad
      object propertyValue = GetPropertyValue(attribute.BaseTypeProperty);
      
      // 3 - Antes de seleccionar un metodo debe haber un DataProvider asociado.
      if (propertyValue == null || propertyValue.ToString().Length == 0)
      {
        throw new Exception("Es necesario establecer el 'DataProvider' antes\nde seleccionar los métodos correspondientes.");
      }
             
      Type dataProviderType;

      try
      {
				//4 - Obtiene de tipo de la propiedad BaseType
        dataProviderType = Type.GetType(propertyValue.ToString(), true, true);
      }
      catch (Exception)
      {
        throw new Exception("El valor establecido en 'DataSource' no se corresponde\ncon ningún tipo válido.");
      }

      // 5 - Metodos de DataProvider sólo aquellos que sean filtrados por el atributo
			MethodInfo[] methods = dataProviderType.GetMethods();
			ArrayList methodDescriptorArray = new ArrayList();

			foreach(MethodInfo method in methods)
			{
				if (IsMethodValid(method, attribute.MethodCategories))
					methodDescriptorArray.Add(method.Name);
			}

			return methodDescriptorArray;
		}
		
		/// <summary>
		/// A method qualifies if any of its MethodCategoryAttribute instances covers the required
		/// mask. Methods without the attribute are never listed, and inherit false means attributes
		/// on overridden base methods are ignored.
		/// </summary>
		private bool IsMethodValid(MethodInfo methodInfo, MethodCategories baseMethodCategories)
		{
			MethodCategories methodCategories;
			object[] attributes;

		  // 1 - Get the MethodCategory attributes of the method
			attributes = methodInfo.GetCustomAttributes(typeof(MethodCategoryAttribute), false);

      // 2 - Look for a "MethodCategory" attribute 
			foreach(object attribute in attributes)
			{
				methodCategories = ((MethodCategoryAttribute)attribute).MethodCategories;
				
				if (ContainCategories(methodCategories, baseMethodCategories))
				{
					return true;
				}	
			}

			return false;
		}

		private bool ContainCategories(MethodCategories container, MethodCategories categories)
		{
			// Superset test on flags. With container A|B and required A, (A|B)&A equals A, so
			// true. With container A and required A|B, the result is A rather than A|B, so false.
			// A zero mask matches every categorised method.
			return (container & categories) == categories;
		}		
		
		/// <summary>
		/// Returns the first BaseMethodAttribute on the edited property's descriptor and throws
		/// InvalidOperationException when there is none.
		/// </summary>
		private BaseMethodAttribute GetBaseMethodAttribute()
		{
		  // 1 - Obtiene los atributos de la lista.
		  BaseMethodAttribute result = null;
      AttributeCollection attributes = context.PropertyDescriptor.Attributes;

      // 2 - Itera sobre los atributos
			foreach(Attribute attribute in attributes)
			{
				if (attribute is BaseMethodAttribute)
				{
					result = (BaseMethodAttribute)attribute;
					break;
				}
			}
			
			// 3 - Verifica que el atributo deseado exista
			if (result == null)
			{
				throw new InvalidOperationException("No existe un filtro de métodos definido para el selector.");
			}

			return result;
		}
    
  }
}
