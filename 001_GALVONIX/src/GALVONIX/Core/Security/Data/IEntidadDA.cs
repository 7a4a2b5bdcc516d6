/*
 * Declares data access for entities, entity types and the permissions allowed per entity type.
 * Each read returns an EntidadData data set, and changes are written back through
 * UpdateEntidadData.
 */
namespace GALVONIX.Core.Security.Data
{
    using GALVONIX.Core.Security.Data.DataSets;
    using GALVONIX.Core.DataQuery.Data;

    public interface IEntidadDA : IDataAccessor
    {
        EntidadData GetEntidadData();
        EntidadData GetEntidadDataDomainByPuedeSerMenu();
        EntidadData GetEntidadDataDomain();
        int UpdateEntidadData(EntidadData data);
        /// <summary>
        /// This method and the next map between an entity ID and its localization string, one in
        /// each direction.
        /// </summary>
        string GetEntidadLocalizacionByEntidadID(int EntidadID);
        int GetEntidadIDByLocalizacion(string localizacion);
        EntidadData GetTipoEntidadData();
        EntidadData GetEntidadDataByTipoEntidadID(int tipoEntidadID);
        EntidadData GetPermisoTipoEntidadDataByTipoEntidadID(int tipoEntidadID);
        EntidadData GetTipoEntidadDataByID(int tipoEntidadID);
        void DeleteTipoEntidadByID(int tipoEntidadID);
        EntidadData GetEntidadDataByID(int entidadID);
        void DeleteEntidadByID(int entidadID);
        /// <summary>
        /// Permission-per-type rows are keyed by the pair of entity type ID and permission ID.
        /// </summary>
        EntidadData GetPermisoTipoEntidadDataByID(int tipoEntidadID, int permisoID);
        void DeletePermisoTipoEntidadByID(int tipoEntidadID, int permisoID);
    }
}
