/*
 * Declares data access for users' favourite menus, where each row is keyed by a user ID and a menu
 * ID.
 */
namespace GALVONIX.Core.Security.Data
{
    using GALVONIX.Core.Security.Data.DataSets;
    using GALVONIX.Core.DataQuery.Data;

    public interface IMenuFavoritoUsuarioDA : IDataAccessor
    {
        MenuFavoritoUsuarioData GetMenuFavoritoUsuarioData();
        int UpdateMenuFavoritoUsuarioData(MenuFavoritoUsuarioData data);
        
        /// <summary>
        /// Takes only the user ID, whereas the next delete also needs the menu ID to pick a single
        /// row.
        /// </summary>
        void DeleteMenuFavoritoUsuarioDataByUsuarioID(int usuarioID);
        void DeleteMenuFavoritoUsuarioDataByID(int usuarioID, string menuID);
        MenuFavoritoUsuarioData GetMenuFavoritoUsuarioDataByUsuarioID(int usuarioID);
        MenuFavoritoUsuarioData GetMenuFavoritoUsuarioDataByID(int usuarioID, string menuID);
    }
}
