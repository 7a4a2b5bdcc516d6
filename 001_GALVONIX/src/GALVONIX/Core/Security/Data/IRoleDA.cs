/*
 * Declares data access for roles, the users in each role and the permissions a role holds on an
 * entity.
 */
namespace GALVONIX.Core.Security.Data
{
    using GALVONIX.Core.Security.Data.DataSets;
    using GALVONIX.Core.DataQuery.Data;

    public interface IRoleDA : IDataAccessor
    {
        RoleData GetRoleData();
        int UpdateRoleData(RoleData data);

        RoleData GetRoleDataByUsuarioID(int usuarioID);
        RoleData GetRoleOnlyData();
        RoleData GetPermisoRoleDataByRoleID(int roleID);
        RoleData GetUsuarioRoleDataByRoleID(int roleID);
        RoleData GetRoleDataByRoleID(int roleID);
        void DeleteRoleByID(int roleID);
        RoleData GetUsuarioRoleDataByID(int roleID, int usuarioID);
        void DeleteUsuarioRoleByID(int roleID, int usuarioID);
        /// <summary>
        /// Role permission rows need three keys, role, entity and permission, whereas role
        /// membership rows need only role and user.
        /// </summary>
        RoleData GetPermisoRoleDataByID(int roleID, int entidadID, int permisoID);
        void DeletePermisoRoleByID(int roleID, int entidadID, int permisoID);
    }
}
