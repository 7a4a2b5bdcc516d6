/*
 * Declares data access for permissions, their categories and the permissions associated with each
 * permission, plus a per-user read of principal permissions.
 */
namespace GALVONIX.Core.Security.Data
{
    using GALVONIX.Core.Security.Data.DataSets;
    using GALVONIX.Core.DataQuery.Data;

    public interface IPermisoDA : IDataAccessor
    {
        PermisoData GetPermisoData();
        PermisoData GetPermisoDataDomain();
        PermisoData GetPermisoDataDomainByEntidad();
        int UpdatePermisoData(PermisoData data);
        /// <summary>
        /// Returns PermisosPrincipalData for the given user rather than a PermisoData set.
        /// </summary>
        PermisosPrincipalData GetPermisosPrincipalDataByUsuarioID(int usuarioID);

        PermisoData GetCategoriaData();
        PermisoData GetPermisoDataByCategoriaID(int categoriaID);
        PermisoData GetPermisoAsociadoByPermisoID(int permisoID);
        PermisoData GetCategoriaDataByID(int categoriaID);
        void DeleteCategoriaByID(int roleID);
        PermisoData GetPermisoDataByID(int permisoID);
        void DeletePermisoByID(int permisoID);
        /// <summary>
        /// Associations are keyed by the pair of a permission ID and its associated permission ID.
        /// </summary>
        PermisoData GetPermisoAsociadoDataByID(int permisoID, int permisoAsociadoID);
        void DeletePermisoAsociadoByID(int permisoID, int permisoAsociadoID);
    }
}
