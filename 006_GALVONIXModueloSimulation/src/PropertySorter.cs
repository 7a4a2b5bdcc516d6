/*
 * Supplies a type converter that lets a property grid expand an object and list its properties in
 * the order set by PropertyOrderAttribute. GetProperties pairs each property name with its
 * attribute's Order, sorts those pairs, and passes the resulting name list back to the descriptor
 * collection to reorder it.
 */
using System;
using System.ComponentModel;
using System.Collections;

namespace GALVONIX.Moduelo.Simulation
{
    public class PropertySorter : ExpandableObjectConverter
    {
        public override bool GetPropertiesSupported(ITypeDescriptorContext context) { return true; }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(value, attributes);
            ArrayList orderedProperties = new ArrayList();
            foreach (PropertyDescriptor pd in pdc)
            {
                Attribute attribute = pd.Attributes[typeof(PropertyOrderAttribute)];
                if (attribute != null)
                {
                    PropertyOrderAttribute poa = (PropertyOrderAttribute)attribute;
                    orderedProperties.Add(new PropertyOrderPair(pd.Name, poa.Order));
                }
                else
                {
                    // Properties without the attribute get order 0, so they sort alongside any
                    // property explicitly marked 0.
                    orderedProperties.Add(new PropertyOrderPair(pd.Name, 0));
                }
            }
            orderedProperties.Sort();
            ArrayList propertyNames = new ArrayList();
            foreach (PropertyOrderPair pop in orderedProperties)
            {
                propertyNames.Add(pop.Name);
            }
            // Every property name is in the list, so the returned order comes wholly from the
            // sorted pairs rather than from Sort's alphabetical placement of unlisted names.
            return pdc.Sort((string[])propertyNames.ToArray(typeof(string)));
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyOrderAttribute : Attribute
    {
        private int _order;
        public PropertyOrderAttribute(int order)
        {
            _order = order;
        }
        public int Order { get { return _order; } }
    }
}
