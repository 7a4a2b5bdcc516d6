/*
 * Declares data access for menus, which are identified by string IDs, including reads of a menu's
 * children and of the menus whose parent is null.
 */
namespace GALVONIX.Core.Security.Data
{
    using GALVONIX.Core.Security.Data.DataSets;
    using GALVONIX.Core.DataQuery.Data;

    public interface IMenuDA : IDataAccessor
    {
        MenuData GetMenuData();
        MenuData GetMenuDataDomain();
        int UpdateMenuData(MenuData data);
        
        MenuData GetMenuDataByParent(string menuID);
        MenuData GetMenuDataByParentIsNull();
        MenuData GetMenuDataByID(string menuID);
        void DeleteMenuByID(string menuID);
    }
}
