/*
 * Marks a property for the method selector editor. It gives the name of another property on the
 * same object, which holds a type name, and the categories that a method of that type must carry
 * to be listed.
 */
using System;
using GALVONIX.Core.Design;

namespace GALVONIX.Core.Presentation.Editors
{
  /// <summary>
  /// Summary description for BaseMethodAttribute.
  /// </summary>
	[AttributeUsage( AttributeTargets.Property, AllowMultiple = false)]
  public sealed class BaseMethodAttribute : Attribute
	{
		private readonly string baseTypeProperty;
    /// <summary>
    /// Used as a mask. A method qualifies only if its own categories include every flag set here.
    /// </summary>
    private readonly MethodCategories categories;
		
		public BaseMethodAttribute(string baseTypeProperty, MethodCategories categories)
		{
			this.baseTypeProperty = baseTypeProperty;
      this.categories = categories;
		}
		
		public string BaseTypeProperty
		{
			get {return this.baseTypeProperty;}
		}
		
    public MethodCategories MethodCategories
    {
      get {return this.categories;}
    }
	}
}
