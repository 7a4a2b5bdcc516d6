/*
 * Declares data access for the menus a user opens frequently, keyed by user ID and menu ID, with a
 * call that records each access.
 */
namespace GALVONIX.Core.Security.Data
{
    using GALVONIX.Core.Security.Data.DataSets;
    using GALVONIX.Core.DataQuery.Data;

    public interface IMenuFrecuenteUsuarioDA : IDataAccessor
    {
        MenuFrecuenteUsuarioData GetMenuFrecuenteUsuarioData();
        int UpdateMenuFrecuenteUsuarioData(MenuFrecuenteUsuarioData data);
        
        void DeleteMenuFrecuenteUsuarioDataByUsuarioID(int usuarioID);
        void DeleteMenuFrecuenteUsuarioDataByID(int usuarioID, string menuID);
        /// <summary>
        /// Takes the same user and menu pair that keys the rows read and deleted by ID.
        /// </summary>
        void RegisterMenuAccess(int usuarioID, string menuID);
        MenuFrecuenteUsuarioData GetMenuFrecuenteUsuarioDataByUsuarioID(int usuarioID);
        MenuFrecuenteUsuarioData GetMenuFrecuenteUsuarioDataByID(int usuarioID, string menuID);
    }
}
