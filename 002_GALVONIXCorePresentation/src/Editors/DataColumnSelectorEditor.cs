/*
 * Drop-down design-time editor that sets a string property to one column name of a DataTable.
 * EditValue finds the BaseDataTableAttribute on the edited property and reads the property it
 * names from the same instance by reflection. It then lists that table's column names in a
 * borderless list box. Picking an entry closes the drop-down, and the chosen name is returned. The
 * context and the editor service are kept in fields so the helpers and the selection handler can
 * reach them during that call.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Reflection;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Security.Permissions;
using GALVONIX.Core.Design;

namespace GALVONIX.Core.Presentation.Editors
{
  /// <summary>
  /// Summary description for DataColumnSelectorEditor.
  /// </summary>
  [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
  [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
  public class DataColumnSelectorEditor : UITypeEditor
	{	
		private IWindowsFormsEditorService service = null;
		private ITypeDescriptorContext context = null;
		
		public DataColumnSelectorEditor()
		{
		}
		
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
    	return UITypeEditorEditStyle.DropDown;
		}		

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
	    // With no instance, context or provider there is no table to read, so the value comes back
	    // unchanged.
	    if (context != null && context.Instance != null && provider != null)
	    {
	    	this.context = context;
	    	
				service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

        if (service != null)
        {
          // The current value must be a string or null; any other type makes this cast throw.
          string selectedValue= (string)value;

          ListBox lb = new ListBox();
          lb.BorderStyle = BorderStyle.None;
          // Any change of selection closes the drop-down, so one click both picks and commits the
          // value.
          lb.SelectedValueChanged +=new EventHandler(ValueChanged);

          //
          // Optiene las columnas
          //
          ArrayList columnNames = GetColumnNames();
          foreach(string item in columnNames)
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
          // Returns null when nothing is selected. For example, if the old value is not a column
          // and the user closes the list without picking, the property becomes null.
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
    
    /// <summary>
    /// Reads a public property of the edited object by name. A missing property or a failing getter
    /// is rethrown as a plain Exception that names the property and the type.
    /// </summary>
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
    
		/// <summary>
		/// Throws when the attribute is missing, when the named property is null, or when its value
		/// is not a DataTable. A table with no columns yields an empty list.
		/// </summary>
		private ArrayList GetColumnNames()
		{
		  // 1 - Obtiene los atributos de la lista.
		  BaseDataTableAttribute attribute = GetBaseDataTableAttribute();

      // 2 - Obtiene el valor de la propiedad
      object propertyValue = GetPropertyValue(attribute.BaseDataTableProperty);
      
      // 3 - Antes de seleccionar una columna debe haber un DataTable asociado.
      if (propertyValue == null)
      {
        throw new Exception("Es necesario establecer la 'MainDataTable' antes\nde seleccionar las columnas correspondientes.");
      }
      
      ArrayList columnNames = new ArrayList();
      
      try
      {
        // 4 - Las columnas de la DataTable
        DataTable dataTable = (DataTable)propertyValue;
        foreach (DataColumn item in dataTable.Columns)
          columnNames.Add(item.ColumnName);
      }
      catch(Exception)
      {
        throw new Exception("No es posible obtener las columnas de la DataTable.");
      }

			return columnNames;
		}

		/// <summary>
		/// Takes the first BaseDataTableAttribute found in the edited property's descriptor
		/// attributes, and throws if there is none.
		/// </summary>
		private BaseDataTableAttribute GetBaseDataTableAttribute()
		{
		  // 1 - Obtiene los atributos de la lista.
		  BaseDataTableAttribute result = null;
      AttributeCollection attributes = context.PropertyDescriptor.Attributes;

      // 2 - Itera sobre los atributos
			foreach(Attribute attribute in attributes)
			{
				if (attribute is BaseDataTableAttribute)
				{
					result = (BaseDataTableAttribute)attribute;
					break;
				}
			}
			
			// 3 - Verifica que el atributo deseado exista
			if (result == null)
			{
				throw new InvalidOperationException("No existe una DataTable definida para obtener las DataColumns.");
			}

			return result;
		}
  }
}
