/*
 * Marks a property for the column selector editor with the name of another property on the same
 * object, one that holds the DataTable whose column names the editor lists.
 */
using System;

namespace GALVONIX.Core.Presentation.Editors
{
  /// <summary>
  /// Summary description for BaseDataTableAttribute.
  /// </summary>
	[AttributeUsage( AttributeTargets.Property, AllowMultiple = false)]
  public sealed class BaseDataTableAttribute : Attribute
	{
		private readonly string baseDataTableProperty;
		
		public BaseDataTableAttribute(string baseDataTableProperty)
		{
			this.baseDataTableProperty = baseDataTableProperty;
		}
		
		public string BaseDataTableProperty
		{
			get {return this.baseDataTableProperty;}
		}
	}
}
