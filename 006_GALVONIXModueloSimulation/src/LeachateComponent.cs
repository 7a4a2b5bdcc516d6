/*
 * Stores the amount of each of 17 leachate components and exposes the set to a property grid.
 * LeachateComponent holds one component's value plus decanted and degraded amounts.
 * LeachateComponentCollection starts with one entry per component ID 1 to 17, keyed by the
 * Components enum. The collection implements ICustomTypeDescriptor so that, with
 * ExpandableObjectConverter, a grid expands it into one read-only child row per entry. Each row is
 * backed by a ComponentCollectionPropertyDescriptor that reads the live item by position.
 */
using System.ComponentModel;
using System.Reflection;
using System.Collections.ObjectModel;
using System;

namespace GALVONIX.Moduelo.Simulation
{
    public class LeachateComponent
    {
        private Components component;
        private double value;

        private double decanted;
        private double degraded;

        public Components Component
        {
            get { return component; }
        }
        public double Value
        {
            get { return value; }
            set
            {
                // Negative values throw, with the component name as the parameter name; zero is
                // allowed. Decanted and Degraded have no such check.
                if (value < 0)
                    throw new ArgumentOutOfRangeException(component.ToString(),
                        value, "Leachate Component Weight must be greater than 0.");
                this.value = value;
            }
        }

        public double Decanted
        { 
            get { return decanted; }
            set { decanted = value; }
        }
        public double Degraded
        {
            get { return degraded; }
            set { degraded = value; }
        }

        public LeachateComponent(int componentID)
        {
            // IDs outside 1 to 17 are rejected before the cast to Components.
            if (componentID < 1 || componentID > 17)
                throw new ArgumentOutOfRangeException("componentID", componentID,
                    "ComponentID must be between 1 and 17.");

            this.component = (Components)componentID;
            value = 0;
        }
        /// <summary>
        /// Takes the enum value directly, with no range check.
        /// </summary>
        public LeachateComponent(Components component)
        {
            this.component = component;
            value = 0;
        }

        public override string ToString()
        {
            return Value.ToString() + " kg";
        }
    }
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class LeachateComponentCollection : KeyedCollection<Components, LeachateComponent>, ICustomTypeDescriptor
    {
        public LeachateComponentCollection():base()
        {
            // Adds IDs 1 through 17 in order, so on a new collection position i holds ID i + 1.
            // Adding another item with an existing key later throws ArgumentException.
            for (int i = 1; i <= 17; i++)
                Add(new LeachateComponent(i));
        }

        protected override Components GetKeyForItem(LeachateComponent item)
        {
            return item.Component;
        }
        public Collection<LeachateComponent> ByIndex
        {
            get { return this; }
        }

        public override string ToString()
        {
            return "(" + Count.ToString() + " items)";
        }

        //Required for expandable object converter.

        public string GetClassName()
        {
            // Each TypeDescriptor call here passes true to skip this class's own custom
            // descriptor, which would otherwise route back into these methods.
            return TypeDescriptor.GetClassName(this, true);
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// The collection itself is reported as the owner of every generated property.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        /// <summary>
        /// The attribute filter is ignored, so filtered and unfiltered requests get the same list.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return GetProperties();
        }

        public PropertyDescriptorCollection GetProperties()
        {
            PropertyDescriptorCollection pdc = new PropertyDescriptorCollection(null);
            // One descriptor per position, in collection order, so the grid lists the components
            // in the order they were added.
            for (int i = 0; i < this.Count; i++)
            {
                ComponentCollectionPropertyDescriptor pd = new ComponentCollectionPropertyDescriptor(this, i);
                pdc.Add(pd);
            }

            return pdc;
        }
    }
    public class ComponentCollectionPropertyDescriptor : PropertyDescriptor
    {
        /// <summary>
        /// Holds the collection and a position rather than an item, so it reads whichever entry
        /// currently sits at that index.
        /// </summary>
        private LeachateComponentCollection collection = null;
        private int index = -1;

        public ComponentCollectionPropertyDescriptor(LeachateComponentCollection coll, int idx):
            base("#" + idx.ToString(), null)
        {
            collection = coll;
            index = idx;
        }

        public override AttributeCollection Attributes { get { return new AttributeCollection(null); } }
        public override bool CanResetValue(object component) { return true; }
        public override Type ComponentType { get { return collection.GetType(); } }
        /// <summary>
        /// The row label is the component's enum name, while Name stays the position-based "#n"
        /// string.
        /// </summary>
        public override string DisplayName { get { LeachateComponent item = collection[index]; return (item.Component.ToString()); } }
        public override string Description { get { LeachateComponent item = collection[index]; return ""; } }
        public override object GetValue(object component)
        {
            // Because index is an int variable, not a Components key, this uses the positional
            // indexer. The live item is returned, not a copy.
            return collection[index];
        }
        /// <summary>
        /// The grid cannot replace an entry through this descriptor; SetValue and ResetValue do
        /// nothing.
        /// </summary>
        public override bool IsReadOnly { get { return true; } }
        public override string Name { get { return "#" + index.ToString(); } }
        public override Type PropertyType { get { return collection[index].GetType(); } }
        public override void ResetValue(object component) { }
        public override bool ShouldSerializeValue(object component){return true;}
        public override void SetValue(object component, object value) { }
    }
}
