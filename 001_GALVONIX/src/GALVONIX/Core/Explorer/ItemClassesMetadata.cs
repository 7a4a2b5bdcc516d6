/*
 * An Item subclass labelled "Clases" whose constructor registers ItemClassMetadata, paired with
 * "GALVONIX.Core", as its child type.
 */
namespace GALVONIX.Core.Explorer
{
    public class ItemClassesMetadata : Item 
    {
        public ItemClassesMetadata()
        {
            ItemName = "Clases";
            ChildrenTypes.Add("GALVONIX.Core.Explorer.ItemClassMetadata", "GALVONIX.Core");
        }
    }
}
