/*
 * The code models the nodes of an explorer tree, each of which builds its children on demand from
 * metadata attached to the child types. Populate reads the ItemAttribute of each listed child type
 * and checks permission for it. It then either runs the named data-provider method and turns each
 * returned row into a child, or creates one static child that inherits matching primary-key
 * values. Items join a static registry when their Explorer is set, so Delete, AddNewItem,
 * RefreshProperties and RefreshChildrens can act on every copy that GetClones finds there and tell
 * each copy's explorer to update its view.
 */
using System;
using System.Data;
using System.Reflection;
using System.Threading;
using GALVONIX.Core.Language;
using GALVONIX.Core.Resources;
using ResourceLocation = GALVONIX.Core.Resources.ResourceLocation;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security;

namespace GALVONIX.Core.Explorer
{
	/// <summary>
	/// Abstract base for all explorer nodes; subclasses declare their columns, child types and
	/// methods, and their ItemAttribute supplies the data-provider method names used below.
	/// </summary>
	[Item]
	public abstract class Item
	{
		/// <summary>
		/// Stored name; the ItemName getter hands it to LanguageManager.Get along with this item
		/// and the key "ItemName".
		/// </summary>
		private string itemName = "Item";
		private string icon = "CarpetaCerrada";
		private string alternativeIcon = "Interrogacion";
		private string[] leftIcons = new string[] {};
		private string[] rightIcons = new string[] {};
		private string consoleIcon = null;
		private IExplorer explorer = null;

		private ItemColumnCollection columns = new ItemColumnCollection();
		private ItemMethodCollection methods = new ItemMethodCollection();
		/// <summary>
		/// Locations of the types Populate instantiates as children, processed in collection order.
		/// </summary>
		private ResourceLocationCollection childrenTypes = new ResourceLocationCollection();
		private ResourceLocationCollection dropSourceTypes = new ResourceLocationCollection();

		private ItemCollection children = new ItemCollection();

		private Item parent = null;

		/// <summary>
		/// Set at the start of Populate so repeated calls do nothing; RefreshChildrens clears it so
		/// the next Populate reloads from the data source.
		/// </summary>
		private bool isPopulate = false;

		/// <summary>
		/// Shared registry of live items: an item enters when its Explorer is assigned (also
		/// through the Parent setter) and leaves through Delete, RefreshChildrens, DisposeExplorer
		/// or ClearInstances.
		/// </summary>
		private static ItemCollection instances = new ItemCollection();
		private static int nextItemID = 1;
		private static int nextExplorerID = 1;
		public readonly int ItemID;

		private static Item currentDragItem;

		/// <summary>
		/// When true, CanPopulate grants every child type without consulting the security services.
		/// </summary>
		private bool standaloneMode = false;

		protected Item()
		{
			// Post-increment: the first item constructed gets ID 1 and leaves the counter at 2.
			ItemID = nextItemID++;
		}

		public static ItemCollection Instances { get { return instances; } }
		public static void ClearInstances()
		{
			// Resetting the counter means items created after a clear start again at ID 1, so an
			// ID is unique only among items created since the last clear.
			nextItemID = 1;
			instances.Clear();
		}
		/// <summary>
		/// Each read of this property consumes a number: successive reads return 1, 2, 3 and so on.
		/// </summary>
		public static int NextExplorerID { get { return nextExplorerID++; } }

		public static Item CurrentDragItem
		{
			get { return currentDragItem; }
			set { currentDragItem = value; }
		}

		public virtual string ItemName
		{
			get { return LanguageManager.Get(this, "ItemName", itemName); }
			set { itemName = value; }
		}

		public virtual string Icon
		{
			get { return icon; }
			set { icon = value; }
		}
		public virtual string AlternativeIcon
		{
			get { return alternativeIcon; }
			set { alternativeIcon = value; }
		}
		public virtual string[] LeftIcons
		{
			get { return leftIcons; }
			set { leftIcons = value; }
		}
		public virtual string[] RightIcons
		{
			get { return rightIcons; }
			set { rightIcons = value; }
		}
		public string ConsoleIcon
		{
			get { return consoleIcon; }
			set { consoleIcon = value; }
		}

		public IExplorer Explorer
		{
			get { return explorer; }
			set
			{
				// Assigning an explorer is what registers the item, so an item that never gets one
				// is not found by the Instances lookups used by the refresh and delete methods.
				explorer = value;
				instances.Add(this);
			}
		}

		public ItemColumnCollection Columns
		{
			get { return columns; }
			set { columns = value; }
		}
		public ItemMethodCollection Methods
		{
			get { return methods; }
			set { methods = value; }
		}
		public ResourceLocationCollection ChildrenTypes
		{
			get { return childrenTypes; }
			set { childrenTypes = value; }
		}
		public ResourceLocationCollection DropSourceTypes
		{
			get { return dropSourceTypes; }
			set { dropSourceTypes = value; }
		}

		public ItemCollection Children { get { return children; } }
		public bool HasChildren { get { return children.Count != 0; } }
		public Item Parent
		{
			get { return parent; }
			set
			{
				// The parent must not be null, because its explorer is read and copied to this
				// item, which also registers this item.
				parent = value;
				Explorer = parent.Explorer;
			}
		}

		public bool IsPopulate { get { return isPopulate; } }

		/// <summary>
		/// Returns the first attribute whose exact runtime type is ItemAttribute, or null when the
		/// type at the location carries none; subclasses of ItemAttribute are not matched because
		/// the test compares types with ==.
		/// </summary>
		static public ItemAttribute GetItemAttributes(ResourceLocation location)
		{
			ItemAttribute itemAttributes = null;

			ResourceManager manager = new ResourceManager();
			object[] attributes = manager.LoadTypeAttributes(location);

			foreach (object attr in attributes)
			{
				if (attr.GetType() == typeof(ItemAttribute))
				{
					itemAttributes = (ItemAttribute)attr;
					break;
				}
			}

			return itemAttributes;
		}
		/// <summary>
		/// Same lookup as the overload above, applied to the type of an existing item instance.
		/// </summary>
		public static ItemAttribute GetItemAttributes(Item item)
		{
			ItemAttribute itemAttributes = null;

			ResourceManager manager = new ResourceManager();
			object[] attributes = manager.LoadTypeAttributes(item);

			foreach (object attr in attributes)
			{
				if (attr.GetType() == typeof(ItemAttribute))
				{
					itemAttributes = (ItemAttribute)attr;
					break;
				}
			}

			return itemAttributes;
		}

		/// <summary>
		/// Creates a fresh instance of the same runtime type through its parameterless constructor
		/// and copies only column Data by column name; parent, children and explorer are not
		/// copied, so the clone is unregistered until its Parent is set.
		/// </summary>
		static public Item Clone(Item item)
		{
			Type itemType = item.GetType();
			Item clon = (Item)Activator.CreateInstance(itemType);

			foreach (ItemColumn col in item.Columns)
			{
				clon.Columns[col.ColumnName].Data = col.Data;
			}

			return clon;
		}
		/// <summary>
		/// Collects every descendant depth-first in pre-order: for A with children B (which has
		/// child C) and D, the result is B, C, D.
		/// </summary>
		static public ItemCollection GetAllChildren(Item item)
		{
			ItemCollection children = new ItemCollection();
			GetAllChildren(children, item);
			return children;
		}
		/// <summary>
		/// Appends into the caller's collection, recursing through the private children field of
		/// each node.
		/// </summary>
		static public void GetAllChildren(ItemCollection itemCollection, Item item)
		{
			foreach (Item child in item.children)
			{
				itemCollection.Add(child);
				GetAllChildren(itemCollection, child);
			}
		}
		public static void DisposeExplorer(IExplorer explorer)
		{
			// Matches are gathered into a separate collection and removed in a second loop, so the
			// registry is not modified while it is being enumerated.
			ItemCollection itemsByExplorer = new ItemCollection();

			foreach (Item item in Instances)
			{
				if (item.Explorer != null)
					if (item.Explorer == explorer)
						itemsByExplorer.Add(item);
			}

			foreach (Item item in itemsByExplorer)
			{
				Instances.Remove(item);
			}
		}

		public void Populate()
		{
			if (isPopulate)
				return;

			// The flag is set before any loading, so if a provider call throws, the item stays
			// marked populated with whatever children were added before the failure.
			isPopulate = true;

			ResourceManager manager = new ResourceManager();

			foreach (ResourceLocation childrenType in ChildrenTypes)
			{
				// Child types the current user may not view are skipped, and no children of those
				// types are created.
				if (!CanPopulate(childrenType))
					continue;

				ItemAttribute itemAtt = GetItemAttributes(childrenType);

				// A type counts as dynamic only when DataProvider, PopulateMethod and
				// MainDataTable are all set; otherwise exactly one static child of that type is
				// created.
				if (itemAtt.IsDynamic)
				{
					DataSet childrenData;
					DataView sortedData;

					try
					{
						// The provider method receives this item as its only argument and must
						// return a DataSet.
						childrenData = (DataSet)manager.Execute(itemAtt.DataProvider, itemAtt.PopulateMethod, new object[]{ this });
					}
					catch (Exception e)
					{
						// Any provider failure is rethrown as a new Exception that carries the
						// provider name and the original message.
						throw new Exception("No se posible cargar los datos para instanciar los items del tipo " +
							itemAtt.DataProvider + "\r\nDetalles:\r\n" + e.Message);
					}

					sortedData = childrenData.Tables[itemAtt.MainDataTable].DefaultView;
					// SortOrder is a DataView sort expression such as "Name DESC"; when it is null
					// the rows keep the table's order.
					if (itemAtt.SortOrder != null)
						sortedData.Sort = itemAtt.SortOrder;

					foreach (DataRowView row in sortedData)
					{
						// One new child instance is created for each row in the sorted view.
						Item children = (Item)manager.LoadType(childrenType);

						// Each item column takes the value of the data column whose name matches
						// ignoring case, so item column "Codigo" receives row["CODIGO"]; values
						// are stored as strings, DBNull becomes an empty string, and unmatched
						// columns keep their defaults.
						foreach (ItemColumn itemCol in children.Columns)
							foreach (DataColumn dataCol in row.DataView.Table.Columns)
							{
								if (dataCol.ColumnName.ToUpper() == itemCol.ColumnName.ToUpper())
									itemCol.Data = row[dataCol.ColumnName].ToString();
							}

						// Parent is set before the child is added so that the child inherits the
						// explorer and is registered.
						children.Parent = this;
						this.children.Add(children);
					}
				}
				else
				{
					Item children = (Item)manager.LoadType(childrenType);

					foreach (ItemColumn itemCol in children.Columns)
					{
						// The static child inherits key values from parent columns of the same
						// name: a parent key "Id" holding "5" passes "5" to the child's "Id" key
						// column.
						if (itemCol.IsPrimaryKey && Columns.Contains(itemCol.ColumnName))
						{
							itemCol.Data = Columns[itemCol.ColumnName].Data;
						}
					}

					children.Parent = this;
					this.children.Add(children);
				}
			}
		}
		public void Delete()
		{
			// The provider's DeleteMethod runs first; if it throws, no copy is removed from the
			// tree or the registry.
			ItemAttribute att = GetItemAttributes(this);
			ResourceManager manager = new ResourceManager();

			manager.Execute(att.DataProvider, att.DeleteMethod, new object[] { this });

			ItemCollection cloneIns = Instances.GetClones(this, true);

			foreach (Item inst in cloneIns)
			{
				// Each copy is detached from its parent, then it and all of its descendants are
				// dropped from the registry, and its explorer removes it from view; every copy
				// must have a non-null Explorer.
				if (inst.Parent != null)
					inst.Parent.Children.Remove(inst);

				// Deletes all children and its clones
				foreach (Item childrenInst in GetAllChildren(inst))
				{
					Instances.Remove(childrenInst);
				}

				Instances.Remove(inst);
				inst.Explorer.DeleteItem(inst);
			}
		}

		public Item AddNewItem(Item itemPrototype)
		{
			Item child;

			// Only copies that are already populated receive a clone of the prototype; unpopulated
			// copies will load the new item from the data source when they are expanded.
			ItemCollection cloneIns = Instances.GetClones(this, false);

			foreach (Item inst in cloneIns)
			{
				if (inst.IsPopulate)
				{
					child = Item.Clone(itemPrototype);
					child.Parent = inst;
					inst.Children.Add(child);

					inst.Explorer.AddNewItem(inst, child);
				}
			}

			if (IsPopulate)
			{
				child = Item.Clone(itemPrototype);
				child.Parent = this;
				Children.Add(child);

				Explorer.AddNewItem(this, child);
			}
			else
			{
				// When this item is not yet loaded, Populate pulls its children from the data
				// source, and the returned child is the first one GetClones matches to the
				// prototype; if none matches, indexing the empty result fails.
				Populate();
				child = (Children.GetClones(itemPrototype, false))[0];
			}

			return child;
		}
		public void DragDropAction(object sourceObject)
		{
			ItemAttribute att = GetItemAttributes(this);

			// A null DropMethod raises an exception that names both the source type and this
			// item's type.
			if (att.DropMethod == null)
				throw new Exception(
					"No se ha definido el método para manejar el Drag&Drop\r\n" +
					"de un tipo " + sourceObject.GetType().ToString() + "\r\n" +
					"sobre un item " + this.GetType().ToString());

			ResourceManager manager = new ResourceManager();

			// The drop method receives the dragged object first and the target item second.
			manager.Execute(att.DataProvider, att.DropMethod,
				new object[] { sourceObject, this });
		}

		public void RefreshProperties()
		{
			DataSet properties;
			ItemAttribute itemAtt;

			ResourceManager manager = new ResourceManager();

			// Every copy of this item is reloaded through LoadMethod, and each copy's explorer
			// then redraws it.
			ItemCollection cloneIns = Instances.GetClones(this, true);

			foreach (Item inst in cloneIns)
			{
				itemAtt = GetItemAttributes(inst);

				try
				{
					properties = (DataSet)manager.Execute(itemAtt.DataProvider, itemAtt.LoadMethod, new object[] { inst });
				}
				catch (Exception e)
				{
					throw new Exception(
						"No se posible cargar los datos para instanciar los items del tipo " +
						itemAtt.DataProvider + "\r\nDetalles:\r\n" + e.Message);
				}

				foreach (ItemColumn itemCol in inst.Columns)
				{
					// Key columns are left untouched, and other columns are overwritten from the
					// first row of the main table by case-insensitive name; an empty table makes
					// Rows[0] throw.
					if (!itemCol.IsPrimaryKey)
					{
						foreach (DataColumn dataCol in properties.Tables[itemAtt.MainDataTable].Columns)
						{
							if (dataCol.ColumnName.ToUpper() == itemCol.ColumnName.ToUpper())
								itemCol.Data = properties.Tables[itemAtt.MainDataTable].Rows[0][dataCol.ColumnName].ToString();
						}
					}
				}

				inst.Explorer.RefreshItemProperties(inst);
			}
		}

		public void RefreshChildrens()
		{
			ItemCollection cloneIns = Instances.GetClones(this, true);

			foreach (Item inst in cloneIns)
			{
				// Copies that were never populated have nothing to discard and are skipped.
				if (inst.IsPopulate)
				{
					// Deletes all children and its clones
					foreach (Item childrenInst in GetAllChildren(inst))
					{
						Instances.Remove(childrenInst);
					}

					// Children are cleared and the flag reset so the next Populate call reloads
					// them; the private field of another instance is reachable because the code is
					// inside the same class.
					inst.Children.Clear();
					inst.isPopulate = false;

					inst.Explorer.RefreshChildrens(inst);
				}
			}
		}

		/// <summary>
		/// Lets a subclass bypass the permission check for all of its child types.
		/// </summary>
		protected void SetStandaloneMode()
		{
			standaloneMode = true;
		}

		private bool CanPopulate(ResourceLocation location)
		{
			if (standaloneMode)
			{
				return true;
			}
			else
			{
				SecurityServices services = new SecurityServices();

				int entityID;
				try
				{
					// The lookup key joins the location's Name and Container with a comma and a
					// space, for example "Clientes, Ventas"; if the lookup throws, the child type
					// is denied.
					entityID = services.GetEntidadIDByLocalizacion(location.Name + ", " + location.Container);
				}
				catch (Exception)
				{
					return false;
				}

				// The thread principal must be a CustomPrincipal, or the cast throws; access
				// requires the "Item Ver" permission on the resolved entity.
				CustomPrincipal principal = (CustomPrincipal)Thread.CurrentPrincipal;
				return principal.IsAuthorized("Item Ver", entityID);
			}
		}
	}
	/// <summary>
	/// Metadata for an item type: provider method names, the main table, forms, and flags derived
	/// from which names are set.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
		public class ItemAttribute : Attribute
	{
		private string dataProvider = null;
		private string mainDataTable = null;
		private string populateMethod = null;
		private string sortOrder = null;
		private string loadMethod = null;
		private string deleteMethod = null;
		private string updateMethod = null;
		private string dropMethod = null;

		private string newName = null;
		private string editForm = null;
		private string gridForm = null;
		private string filterForm = null;

		//Si muestra el boton para crear nuevos elementos
		private bool allowNew = true;
		//Si no se permite el boton solo mostrar este mensaje
		private string newItemAllowed = null;

		public string DataProvider { get { return dataProvider; } set { dataProvider = value; } }
		public string MainDataTable { get { return mainDataTable; } set { mainDataTable = value; } }
		public string PopulateMethod { get { return populateMethod; } set { populateMethod = value; } }
		public string SortOrder { get { return sortOrder; } set { sortOrder = value; } }
		public string LoadMethod { get { return loadMethod; } set { loadMethod = value; } }
		public string DeleteMethod { get { return deleteMethod; } set { deleteMethod = value; } }
		public string UpdateMethod { get { return updateMethod; } set { updateMethod = value; } }
		public string DropMethod { get { return dropMethod; } set { dropMethod = value; } }
		public string NewName { get { return newName; } set { newName = value; } }
		public string EditForm { get { return editForm; } set { editForm = value; } }
		public string GridForm { get { return gridForm; } set { gridForm = value; } }
		public string FilterForm { get { return filterForm; } set { filterForm = value; } }
		public bool AllowNew { get { return allowNew; } set { allowNew = value; } }
		public string NewItemAllowed { get { return newItemAllowed; } set { newItemAllowed = value; } }

		/// <summary>
		/// For example, DataProvider and PopulateMethod set with MainDataTable null gives false, so
		/// Populate treats the type as static.
		/// </summary>
		public bool IsDynamic { get { return DataProvider != null && PopulateMethod != null && MainDataTable != null; } }
		public bool AllowEdit { get { return NewName != null && EditForm != null; } }
		public bool AllowDelete { get { return DataProvider != null && DeleteMethod != null; } }
		public bool AllowGrid { get { return GridForm != null; } }
		public bool AllowFilter { get { return FilterForm != null; } }
	}
	public class ItemColumn
	{
		private string columnName;
		private string data;

		private Type columnType = typeof(string);
		private bool isPrimaryKey = false;
		private string caption = "";
		/// <summary>
		/// Only constructors that take a caption make the column visible, and there is no setter to
		/// change it afterwards.
		/// </summary>
		private bool isVisible = false;
		/// <summary>
		/// -1 is kept when no width is given to the constructor.
		/// </summary>
		private int width = -1;
		private ItemColumnDataFormat dataFormat = ItemColumnDataFormat.None;
		private ItemColumnDataAlignment dataAlignment = ItemColumnDataAlignment.Default;
		private ItemColumnDomainCollection domain = new ItemColumnDomainCollection();
		private string dropDownClass = null;
		private bool isDomainTranslated = false;

		public ItemColumn() { }
		public ItemColumn(string columnName, bool isPrimaryKey)
		{
			this.columnName = columnName;
			this.isPrimaryKey = isPrimaryKey;
		}
		public ItemColumn(string columnName, bool isPrimaryKey, string caption)
		{
			this.columnName = columnName;
			this.isPrimaryKey = isPrimaryKey;
			this.isVisible = true;
			this.caption = caption;
		}
		public ItemColumn(string columnName, bool isPrimaryKey, string caption, int width)
		{
			this.columnName = columnName;
			this.isPrimaryKey = isPrimaryKey;
			this.isVisible = true;
			this.caption = caption;
			this.width = width;
		}
		public ItemColumn(string columnName, bool isPrimaryKey, string caption, Type columnType)
		{
			this.columnName = columnName;
			this.isPrimaryKey = isPrimaryKey;
			this.isVisible = true;
			this.caption = caption;
			this.columnType = columnType;
		}
		public ItemColumn(string columnName, bool isPrimaryKey, string caption, Type columnType, int width)
		{
			this.columnName = columnName;
			this.isPrimaryKey = isPrimaryKey;
			this.isVisible = true;
			this.caption = caption;
			this.columnType = columnType;
			this.width = width;
		}

		public string ColumnName { get { return columnName; } set { columnName = value; } }
		public Type ColumnType { get { return columnType; } set { columnType = value; } }
		public bool IsPrimaryKey { get { return isPrimaryKey; } set { isPrimaryKey = value; } }
		public string Data { get { return data; } set { data = value; } }
		public string Caption { get { return caption; } set { caption = value; } }
		public bool IsVisible { get { return isVisible; } }
		public int Width { get { return width; } set { width = value; } }
		public ItemColumnDataFormat DataFormat
		{
			get { return dataFormat; }
			set
			{
				dataFormat = value;
				// Choosing Decimal right-aligns the column only while the alignment is still
				// Default; an alignment set explicitly is preserved, and DataAlignment can still
				// be set afterwards.
				if (dataAlignment == ItemColumnDataAlignment.Default)
				{
					switch (dataFormat)
					{
						case (ItemColumnDataFormat.Decimal):
							dataAlignment = ItemColumnDataAlignment.Right;
							break;
					}
				}
			}
		}
		public ItemColumnDataAlignment DataAlignment { get { return dataAlignment; } set { dataAlignment = value; } }
		public ItemColumnDomainCollection Domain { get { return domain; } set { domain = value; } }

		public string FormattedData
		{
			get
			{
				// Domain entries take precedence: when the raw value is a known DataValue, its
				// DisplayValue is returned and no formatting is applied.
				if (Domain.Count > 0)
					if (Domain.Contains(data))
						return Domain[data].DisplayValue;
				string ret;
				switch (dataFormat)
				{
					// Conversions use the current culture; in en-US, Decimal turns "1234.5" into
					// "1,234.50", unconvertible text is returned unchanged, and a null value
					// converts to zero.
					case ItemColumnDataFormat.Decimal:
						try { ret = Convert.ToDecimal(data).ToString("N"); }
						catch (Exception) { return data; }
						break;
					// A null value converts to DateTime.MinValue, so it is shown as that date
					// rather than as empty.
					case ItemColumnDataFormat.ShortDate:
						try { ret = Convert.ToDateTime(data).ToShortDateString(); }
						catch (Exception) { return data; }
						break;
					case ItemColumnDataFormat.Money:
						try
						{
							Decimal value = Convert.ToDecimal(data);
							ret = string.Format("{0:c}", value);
						}
						catch (Exception) { return data; }
						break;
					default:
						ret = data;
						break;
				}
				return ret;
			}
		}

		public string DropDownClass { get { return dropDownClass; } set { dropDownClass = value; } }

		/// <summary>
		/// Traduce los valores del dominio 
		/// con el valor "DataValue" en el valor"DplayValue"
		/// </summary>
		/// <param name="item">Item</param>
		public void TranslateDomain(Item item)
		{
			// Each domain label is translated once under the key "Domain." plus the column name
			// plus the trimmed DataValue, so column "Estado" with value " A " uses
			// "Domain.Estado.A"; the flag stops later calls from passing already translated text
			// back in.
			if (Domain.Count > 0 && !isDomainTranslated)
			{
				foreach (ItemColumnDomain domain in Domain)
				{
					String idioms = "Domain." + ColumnName + "." + domain.DataValue.Trim();
					domain.DisplayValue = LanguageManager.Get(item, idioms, domain.DisplayValue);
				}

				isDomainTranslated = true;
			}
		}
	}
	/// <summary>
	/// Describes a menu entry by class name, method name, caption and icon; nothing in this code
	/// invokes the method.
	/// </summary>
	public class ItemMethod
	{
		private string methodClass = null;
		private string methodName = null;
		private string menuName = null;
		private string menuIcon = null;

		public ItemMethod() { }
		public ItemMethod(string methodClass, string methodName, string menuName)
		{
			this.methodClass = methodClass;
			this.methodName = methodName;
			this.menuName = menuName;
		}
		public ItemMethod(string methodClass, string methodName, string menuName, string menuIcon)
		{
			this.methodClass = methodClass;
			this.methodName = methodName;
			this.menuName = menuName;
			this.menuIcon = menuIcon;
		}

		public string MethodClass { get { return methodClass; } set { methodClass = value; } }
		public string MethodName { get { return methodName; } set { methodName = value; } }
		public string MenuName { get { return menuName; } set { menuName = value; } }
		public string MenuIcon { get { return menuIcon; } set { menuIcon = value; } }
	}
}
