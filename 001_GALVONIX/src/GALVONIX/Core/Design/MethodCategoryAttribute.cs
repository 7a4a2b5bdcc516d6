/*
 * Tags a method with one MethodCategories value, readable through the MethodCategories property;
 * QueryServices marks its grid load and update methods this way.
 */
using System;

namespace GALVONIX.Core.Design
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class MethodCategoryAttribute : Attribute
    {
        private readonly MethodCategories methodCategories;

        public MethodCategoryAttribute(MethodCategories methodCategories)
        {
            this.methodCategories = methodCategories;
        }

        public MethodCategories MethodCategories
        {
            get { return methodCategories; }
        }
    }
}
