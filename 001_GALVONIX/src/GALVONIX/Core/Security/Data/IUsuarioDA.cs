/*
 * Declares data access for users, looked up by ID, login or Windows login, and for the permissions
 * granted directly to a user on an entity.
 */
namespace GALVONIX.Core.Security.Data
{
    using GALVONIX.Core.Security.Data.DataSets;
    using GALVONIX.Core.DataQuery.Data;

    public interface IUsuarioDA : IDataAccessor
    {
        UsuarioData GetUsuarioData();
        UsuarioData GetUsuarioDataDomain();
        UsuarioData GetUsuarioDataByUsuarioID(int usuarioID);
        UsuarioData GetUsuarioDataByLogin(string login);
        UsuarioData GetUsuarioDataByLoginWindows(string loginWindows);
        int UpdateUsuarioData(UsuarioData data);
        
        UsuarioData GetUsuarioOnlyData();
        UsuarioData GetPermisoUsuarioDataByUsuarioID(int usuarioID);
        void DeleteUsuarioByID(int usuarioID);
        /// <summary>
        /// As with role permissions, a user permission row is keyed by user ID, entity ID and
        /// permission ID together.
        /// </summary>
        UsuarioData GetPermisoUsuarioDataByID(int usuarioID, int entidadID, int permisoID);
        void DeletePermisoUsuarioByID(int usuarioID, int entidadID, int permisoID);
    }
}
