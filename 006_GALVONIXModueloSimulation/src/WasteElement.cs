/*
 * Keeps per-element waste masses, split into five biodegradability classes, and shows them in a
 * designer property grid. A WasteElement stores the non-negative kilogram masses for one Elements
 * value, and its setters reject negative values. WasteElementCollection keys those objects by
 * their Element. It also replaces its own property list with one descriptor per stored item, so an
 * expanded grid row shows each element by name. The descriptors look up their item by position
 * each time they are read, so they follow the collection's current contents rather than a
 * snapshot.
 */
#region Usings
using System;
using System.ComponentModel.Design;
using System.Collections.ObjectModel;
using System.ComponentModel;
#endregion

namespace GALVONIX.Moduelo.Simulation
{
	/// <summary>
	/// The five mass properties carry ReadOnly(true), which only affects designer grids; code can
	/// still assign them through the checked setters.
	/// </summary>
	[TypeConverter(typeof(PropertySorter))]
	public class WasteElement
	{
		#region Private Properties

		/// <summary>
		/// Has no setter and is assigned only in the constructors, so the key under which a
		/// collection stores this object cannot change after it is added.
		/// </summary>
		private Elements element;
		/// <summary>
		/// All five masses are in kg and are never negative, because every assignment, including
		/// the constructors' zeroing, goes through the checking setters.
		/// </summary>
		private double readilyBiodegradable;
		private double readilyNonBiodegradable;
		private double slowlyBiodegradable;
		private double slowlyNonBiodegradable;
		private double inert;

		#endregion

		#region Public Properties

		/// <summary>
		/// Waste element name.
		/// </summary>
		[Browsable(false)]
		public Elements Element
		{
			get { return element; }
		}

		/// <summary>
		/// Readily biodegradable cell element weight in kg.
		/// </summary>
		[TypeConverterAttribute(typeof(CustomDoubleConverter))]
		[ReadOnly(true)]
		[PropertyOrder(10), DisplayName("Readily biodegradable"),
		Description("Readily biodegradable cell element weight in kg")]
		public double ReadilyBiodegradable
		{
			get { return readilyBiodegradable; }
			set
			{
				// NaN fails the comparison with 0, so a NaN mass is stored rather than rejected.
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException(
						"readilyBiodegradable", value,
						"ReadilyBiodegradable must be greater than 0.");
				}
				readilyBiodegradable = value;
			}
		}

		/// <summary>
		/// Readily non biodegradable cell element weight in kg.
		/// </summary>
		[TypeConverterAttribute(typeof(CustomDoubleConverter))]
		[ReadOnly(true)]
		[PropertyOrder(20), DisplayName("Readily non biodegradable"),
		Description("Readily non biodegradable cell element weight in kg")]
		public double ReadilyNonBiodegradable
		{
			get { return readilyNonBiodegradable; }
			set
			{
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException(
						"readilyNonBiodegradable", value,
						"ReadilyNonBiodegradable must be greater than 0.");
				}
				readilyNonBiodegradable = value;
			}
		}

		/// <summary>
		/// Slowly biodegradable cell element weight in kg.
		/// </summary>
		[TypeConverterAttribute(typeof(CustomDoubleConverter))]
		[ReadOnly(true)]
		[PropertyOrder(30), DisplayName("Slowly biodegradable"),
		Description("Slowly biodegradable cell element weight in kg")]
		public double SlowlyBiodegradable
		{
			get { return slowlyBiodegradable; }
			set
			{
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException(
						"slowlyBiodegradable", value,
						"SlowlyBiodegradable must be greater than 0.");
				}
				slowlyBiodegradable = value;
			}
		}

		/// <summary>
		/// Slowly non biodegradable cell element weight in kg
		/// </summary>
		[TypeConverterAttribute(typeof(CustomDoubleConverter))]
		[ReadOnly(true)]
		[PropertyOrder(40), DisplayName("Slowly non biodegradable"),
		Description("Slowly non biodegradable cell element weight in kg")]
		public double SlowlyNonBiodegradable
		{
			get { return slowlyNonBiodegradable; }
			set
			{
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException(
						"slowlyNonBiodegradable", value,
						"SlowlyNonBiodegradable must be greater than 0.");
				}
				slowlyNonBiodegradable = value;
			}
		}

		/// <summary>
		/// Inert cell element weight in kg.
		/// </summary>
		[TypeConverterAttribute(typeof(CustomDoubleConverter))]
		[ReadOnly(true)]
		[PropertyOrder(50), DisplayName("Inert"),
		Description("Inert cell element weight in kg.")]
		public double Inert
		{
			get { return inert; }
			set
			{
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException(
						"inert", value,
						"Inert must be greater than 0.");
				}
				inert = value;
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the WasteElement 
		/// </summary>
		/// <param name="elementID">Element id(1-Carbon, 2-Hydrogen, 3-Oxygen, 4- Nitrogen, 5- Sulphur, 6- Ashes).</param>
		public WasteElement(int elementID)
		{
			// Accepts only the numeric range of Elements, so 0 and 7 throw while 3 is accepted.
			if (elementID < 1 || elementID > 6)
			{
				throw new ArgumentOutOfRangeException(
					"elementID", elementID,
					"ElementID must be between 1 and 6.");
			}
			// For example, 3 becomes Elements.Oxygen, following the enum's order starting at
			// Carbon = 1.
			this.element = (Elements)elementID;
			this.ReadilyBiodegradable = 0;
			this.ReadilyNonBiodegradable = 0;
			this.SlowlyBiodegradable = 0;
			this.SlowlyNonBiodegradable = 0;
			this.Inert = 0;
		}

		/// <summary>
		/// Initializes a new instance of the WasteElement 
		/// </summary>
		/// <param name="element">Waste element.</param>
		public WasteElement(Elements element)
		{
			// Unlike the int overload, this constructor does no range check, so a cast value
			// outside Elements is stored as given.
			this.element = element;
			this.ReadilyBiodegradable = 0;
			this.ReadilyNonBiodegradable = 0;
			this.SlowlyBiodegradable = 0;
			this.SlowlyNonBiodegradable = 0;
			this.Inert = 0;
		}

		#endregion

		#region Public Methods

		public override string ToString()
		{
			// Reports the total mass over all five classes; for example 1.5, 0, 2, 0 and 0.5 give
			// "4 kg", formatted with the current culture.
			return (this.ReadilyBiodegradable + this.ReadilyNonBiodegradable +
				this.SlowlyBiodegradable + this.SlowlyNonBiodegradable +
				this.Inert).ToString() + " kg";
		}

		#endregion
	}

	/// <summary>
	/// ExpandableObjectConverter lets a grid open the collection, and GetProperties below decides
	/// which child rows appear.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class WasteElementCollection :
		KeyedCollection<Elements, WasteElement>, ICustomTypeDescriptor
	{
		/// <summary>
		/// Initializes a new <see cref="WasteElementCollection" />.
		/// </summary>
		public WasteElementCollection()
			: base()
		{
		}

		/// <summary>
		/// Gets the element that identifies the specified <see cref="WasteElement" />.
		/// </summary>
		/// <param name="item">The <see cref="WasteElement" /> from which to retrieve the enum.</param>
		/// <returns>The enum  of the <see cref="WasteElement" />.</returns>
		protected override Elements GetKeyForItem(WasteElement item)
		{
			// Because the key is the element, adding a second WasteElement for the same element
			// throws ArgumentException from KeyedCollection.
			return item.Element;
		}

		/// <summary>
		/// Gets the collection of waste elements accessible by index.
		/// </summary>
		public System.Collections.ObjectModel.Collection<WasteElement> ByIndex
		{
			// Returning this typed as Collection<WasteElement> forces positional indexing; on the
			// collection itself a literal 0 converts implicitly to Elements and would be treated
			// as a key lookup.
			get { return this; }
		}

		public override string ToString()
		{
			// Used as the collapsed grid text; a WasteDay built by its constructor shows "(6
			// items)".
			return "(" + this.Count.ToString() + " items)";
		}

		#region ICustomTypeDescriptor variables and methods

		public string GetClassName()
		{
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

		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			return this;
		}

		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			// Ignores the attribute filter and always returns one descriptor per item.
			return GetProperties();
		}

		/// <summary>
		/// Builds descriptors named "#0", "#1" and so on in storage order, so the grid lists the
		/// elements in the order they were added.
		/// </summary>
		public PropertyDescriptorCollection GetProperties()
		{
			// Create a collection object to hold property descriptors
			PropertyDescriptorCollection pds = new PropertyDescriptorCollection(null);

			// Iterate the list of waste elements
			for (int i = 0; i < this.Count; i++)
			{
				// Create a property descriptor for the waste element and add to the property descriptor collection
				ElementCollectionPropertyDescriptor pd = new ElementCollectionPropertyDescriptor(this, i);
				pds.Add(pd);
			}
			// return the property descriptor collection
			return pds;
		}

		#endregion
	}

	/// <summary>
	/// Presents one item of a WasteElementCollection as a read-only pseudo-property. It holds a
	/// position rather than the item itself.
	/// </summary>
	public class ElementCollectionPropertyDescriptor : PropertyDescriptor
	{
		private WasteElementCollection collection = null;
		/// <summary>
		/// Read on every access, so if items are removed after GetProperties runs, an index past
		/// the end throws ArgumentOutOfRangeException.
		/// </summary>
		private int index = -1;

		public ElementCollectionPropertyDescriptor(WasteElementCollection coll, int idx)
			: base("#" + idx.ToString(), null)
		{
			this.collection = coll;
			this.index = idx;
		}

		public override AttributeCollection Attributes
		{
			get
			{
				return new AttributeCollection(null);
			}
		}
		public override bool CanResetValue(object component)
		{
			return true;
		}

		public override Type ComponentType
		{
			get
			{
				return this.collection.GetType();
			}
		}

		public override string DisplayName
		{
			get
			{
				// The row is labelled with the element's enum name, for example "Carbon", while
				// Name stays "#0".
				WasteElement element = this.collection[index];
				return element.Element.ToString();
			}
		}

		public override string Description
		{
			get
			{
				WasteElement element = this.collection[index];

				return "";
			}
		}

		public override object GetValue(object component)
		{
			// Ignores the component argument and returns the item held at the stored position,
			// which a grid then expands into its five masses.
			return this.collection[index];
		}

		public override bool IsReadOnly
		{
			// Reporting read-only keeps the grid from offering edits, and SetValue below does
			// nothing in any case.
			get { return true; }
		}

		public override string Name
		{
			get { return "#" + index.ToString(); }
		}

		public override Type PropertyType
		{
			get { return this.collection[index].GetType(); }
		}

		public override void ResetValue(object component)
		{
			
		}

		public override bool ShouldSerializeValue(object component)
		{
			return true;
		}

		public override void SetValue(object component, object value)
		{
		}
	}
}
