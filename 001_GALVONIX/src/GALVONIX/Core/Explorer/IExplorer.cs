/*
 * Declares what an item explorer exposes: an identifier, the current item, and operations to
 * delete an item, add one under a parent, and refresh an item.
 */
namespace GALVONIX.Core.Explorer
{
    /// <summary>
    /// Interfaz de un explorador de elementos
    /// </summary>
    public interface IExplorer
    {
        int ExplorerID
        {
            get;
        }

        Item CurrentItem
        {
            get;
        }

        void DeleteItem(Item item);
        void AddNewItem(Item parent, Item item);
        void RefreshItemProperties(Item item);
        void RefreshChildrens(Item item);
    }
}
