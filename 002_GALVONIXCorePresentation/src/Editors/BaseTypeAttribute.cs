using System;
using GALVONIX.Core.Design;

namespace GALVONIX.Core.Presentation.Editors
{
	/// <summary>
	/// A custom attribute for use with the <see cref="TypesBrowserEditor"/>. Used to specify the base type to filter by.
	/// </summary>
	[AttributeUsage( AttributeTargets.Property, AllowMultiple = false )]
	public sealed class BaseTypeAttribute : Attribute
	{
		private readonly Type          baseType;
		/// <summary>
		/// Fixed at construction; no setter exists.
		/// </summary>
		private readonly TypeCategories categories;

		/// <summary>
		/// Defaults the categories to TypeCategories.Normal, so marking a property with only a base
		/// type behaves the same as passing Normal explicitly.
		/// </summary>
		public BaseTypeAttribute( Type baseType )
			: this( baseType, TypeCategories.Normal )
		{
		}

		public BaseTypeAttribute( Type baseType, TypeCategories categories )
		{
			// Stored as given without a null check, so BaseType can return null.
			this.baseType   = baseType;
			this.categories = categories;
		}

		/// <summary>
		/// Gets the <see cref="Type"/> object from which types should derive.
		/// </summary>
		public Type      BaseType
		{
			get { return this.baseType; }
		}

		/// <summary>
		/// Gets the <see cref="TypeCategories"/> for the <see cref="Type"/>.
		/// </summary>
		public TypeCategories TypeCategories
		{
			get { return this.categories; }
		}
	}
}
