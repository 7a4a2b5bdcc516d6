/*
 * Explorer item that stands for an item class, identified by its type Name and Container. Its
 * children are listed by GetItemClassMetadataByParent into an ItemClassMetadata table sorted by
 * Name, as the ItemAttribute names them. Children are again of this type, so classes can nest to
 * any depth. Icon loads the described type through ResourceManager and returns that instance's
 * icon.
 */
using System;
using System.Data;

namespace GALVONIX.Core.Explorer
{
	[ItemAttribute(DataProvider="GALVONIX.Core.Explorer.ItemClassMetadata, GALVONIX.Core", PopulateMethod="GetItemClassMetadataByParent", MainDataTable="ItemClassMetadata", SortOrder="Name ASC")]
	
	public class ItemClassMetadata: Item
	{
		public ItemClassMetadata()
		{
			Columns.Add("Container", true);
			Columns.Add("Name", true);

			ChildrenTypes.Add("GALVONIX.Core.Explorer.ItemClassMetadata", "GALVONIX.Core");
		}

        /// <summary>
        /// Item name
        /// </summary>
        public override string ItemName
		{
			// Shows the last dot-separated segment of the type name, e.g. Ns.Orders shows as
			// Orders.
			get{return Columns["Name"].Data.Split('.')[Columns["Name"].Data.Split('.').Length - 1];}
		}

        /// <summary>
        /// Icon of the item
        /// </summary>
        public override string Icon
        {
            get 
            {
                GALVONIX.Core.Resources.ResourceManager resourceManager = new GALVONIX.Core.Resources.ResourceManager();
                // A new ResourceManager and a new instance of the described type are created on
                // each read.
                Item item = (Item)resourceManager.LoadType(Columns["Name"].Data, Columns["Container"].Data);

                return item.Icon; 
            }
        }

        /// <summary>
        /// Return the children types of the parent item
        /// </summary>
        public DataSet GetItemClassMetadataByParent(Item parentItem)
        {
            DataSet ds = new DataSet();

            //Create the MainDataTable columns
            DataTable dt = ds.Tables.Add("ItemClassMetadata");
            dt.Columns.Add("Container", typeof(string));
            dt.Columns.Add("Name", typeof(string));

            DataRow dr;

            GALVONIX.Core.Resources.ResourceManager resourceManager = new GALVONIX.Core.Resources.ResourceManager();
            Item currentItem = null;

            // Under the ItemClassesMetadata node, the list starts from a new ItemRoot, whose
            // children are the configured root items; below that, the parent's own described type
            // is loaded and its ChildrenTypes are listed.
            if (parentItem.GetType() == typeof(ItemClassesMetadata))
            {
                currentItem = new ItemRoot();
            }
            else
            {
                currentItem = (Item)resourceManager.LoadType(parentItem.Columns["Name"].Data, parentItem.Columns["Container"].Data);
            }

            //Load the childrenTypes
            foreach (Core.Resources.ResourceLocation childrenType in currentItem.ChildrenTypes)
            {
                // One row per child type, holding its container and name.
                dr = dt.NewRow();
                dr["Container"] = childrenType.Container;
                dr["Name"] = childrenType.Name;

                dt.Rows.Add(dr);
            }

            return ds;
        }

	}
}
