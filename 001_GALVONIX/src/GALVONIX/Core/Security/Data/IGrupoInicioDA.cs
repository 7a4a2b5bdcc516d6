/*
 * Declares data access for start groups and the menus assigned to each, plus ExplorerBarData read
 * for one user ID.
 */
namespace GALVONIX.Core.Security.Data
{
    using GALVONIX.Core.Security.Data.DataSets;
    using GALVONIX.Core.DataQuery.Data;

    public interface IGrupoInicioDA : IDataAccessor
    {
        GrupoInicioData GetGrupoInicioData();
        int UpdateGrupoInicioData(GrupoInicioData data);
        ExplorerBarData GetExplorerBarData(int usuarioID);

        GrupoInicioData GetMenuGrupoInicioDataByGrupoInicioID(int grupoInicioID);
        GrupoInicioData GetGrupoInicioDataByID(int grupoInicioID);
        void DeleteGrupoInicioByID(int grupoInicioID);
        /// <summary>
        /// A menu assigned to a group is identified by the group ID together with the menu ID.
        /// </summary>
        GrupoInicioData GetMenuGrupoInicioDataByID(int grupoInicioID, string menuID);
        void DeleteMenuGrupoInicioByID(int grupoInicioID, string menuID);
    }
}
