/*
 * Tags a class with one TypeCategories value, readable through the TypeCategories property;
 * QueryServices is marked as a grid data provider this way.
 */
using System;

namespace GALVONIX.Core.Design
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class TypeCategoryAttribute : Attribute
    {
        private readonly TypeCategories typeCategories;

        public TypeCategoryAttribute(TypeCategories typeCategories)
        {
            this.typeCategories = typeCategories;
        }

        public TypeCategories TypeCategories
        {
            get { return typeCategories; }
        }
    }
}
