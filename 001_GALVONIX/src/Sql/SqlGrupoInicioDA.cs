using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;

namespace Sql
{
    /// <summary>
    /// SqlGrupoInicioDA implements the methods from IGrupoInicioDA 
    /// and defines more specific methods used by the calling method in the 
    /// Security Business class. This particular implementation communicates
    /// with a SQL Server database.
    /// </summary>
    public class SqlGrupoInicioDA : SqlDataAccessor, IGrupoInicioDA
    {
        #region Constructors

        /// <summary>
        /// Reads and writes start groups on the same security data source as the entity and menu
        /// accessors.
        /// </summary>
        public SqlGrupoInicioDA()
        {
            this.DataSourceID = GALVONIX.Core.Configuration.ConfigurationManager.GetSecurityDataSourceID();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets a GrupoInicioData object filled with all the GrupoInicio and MenusGrupoInicio objects in the GrupoInicioDB.
        /// </summary>
        public GrupoInicioData GetGrupoInicioData()
        {
            // Constraints stay on. Groups are filled before their menu rows, so the child rows can
            // find their parents if a relation is defined.
            GrupoInicioData grupoInicioData = new GrupoInicioData();

            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = null;

            // Get the records for GruposInicio table.
            string spGrupoInicioSelect = "GALVONIX_Security_GrupoInicio_select";
            string[] destTableNamesGI = { "GruposInicio" };
            // Parent table first. Swapping these two fills could break an enforced relation
            // between GruposInicio and MenusGrupoInicio.
            this.FillDataSet(grupoInicioData, destTableNamesGI,
                spGrupoInicioSelect, cmdTypeSP, queryParamsArray);

            // Get the records for MenusGrupoInicio table.
            string spMenusGrupoInicioSelect = "GALVONIX_Security_MenusGrupoInicio_select";
            string[] destTableNamesMGI = { "MenusGrupoInicio" };
            this.FillDataSet(grupoInicioData, destTableNamesMGI,
                spMenusGrupoInicioSelect, cmdTypeSP, queryParamsArray);

            return grupoInicioData;
        }

        /// <summary>
        /// Updates ALL changes in all DataRows in the List. Failed updates
        /// are updated to the data layer.
        /// </summary>
        public int UpdateGrupoInicioData(GrupoInicioData data)
        {
            // Groups come before their menu links in the array given to UpdateDataSet.
            SqlUpdateTableSettings[] updateTableSettings = new SqlUpdateTableSettings[2];

            // Update records in GruposInicio table.
            updateTableSettings[0] = new SqlUpdateTableSettings(this,
                data.Tables["GruposInicio"]);

            updateTableSettings[0].SelectCommandText =
                "GALVONIX_Security_GrupoInicio_select";
            updateTableSettings[0].InsertCommandText =
                "GALVONIX_Security_GrupoInicio_insert";
            updateTableSettings[0].UpdateCommandText =
                "GALVONIX_Security_GrupoInicio_update";
            updateTableSettings[0].DeleteCommandText =
                "GALVONIX_Security_GrupoInicio_delete";

            // Update records in MenusGrupoInicio table.
            updateTableSettings[1] = new SqlUpdateTableSettings(this,
                data.Tables["MenusGrupoInicio"]);

            // This uses the same select procedure as GetGrupoInicioData, so the update reads the
            // same columns that the reader loads.
            updateTableSettings[1].SelectCommandText =
                "GALVONIX_Security_MenusGrupoInicio_select";
            updateTableSettings[1].InsertCommandText =
                "GALVONIX_Security_MenusGrupoInicio_insert";
            updateTableSettings[1].UpdateCommandText =
                "GALVONIX_Security_MenusGrupoInicio_update";
            updateTableSettings[1].DeleteCommandText =
                "GALVONIX_Security_MenusGrupoInicio_delete";

            return this.UpdateDataSet(updateTableSettings);
        }

        /// <summary>
        /// Gets an ExplorerBarData object that is filled up with GruposInicio,
        /// MenusGrupoInicio, and Menus tables based on the UsuarioID.
        /// </summary>
        public ExplorerBarData GetExplorerBarData(int usuarioID)
        {
            // One procedure returns three result sets, which are mapped in order to the three
            // names below.
            ExplorerBarData explorerBarData = new ExplorerBarData();
            // Checks are off while the three result sets arrive one after another. A child table
            // filled before its parent would otherwise fail part way through.
            explorerBarData.EnforceConstraints = false;

            string spMenuSelectByID = "GALVONIX_Security_GetExplorerBarByUsuarioID";
            CommandType cmdTypeSP = CommandType.StoredProcedure;
            // The order here must match the order of the result sets from the procedure.
            // Reordering the names puts rows into the wrong tables.
            string[] destTableNames = { "GruposInicio", 
                                          "MenusGrupoInicio",
                                          "Menus"};
            SqlParameter[] queryParamsArray = new SqlParameter[1];
            queryParamsArray[0] = new SqlParameter("@UsuarioID", SqlDbType.Int);
            // Only the user id is sent, so the procedure alone decides which groups and menus this
            // user may see.
            queryParamsArray[0].Value = usuarioID;

            this.FillDataSet(explorerBarData, destTableNames,
                spMenuSelectByID, cmdTypeSP, queryParamsArray);

            // Turning checks back on validates the whole bar at once. Orphaned or duplicate rows
            // from the procedure throw a ConstraintException here instead of reaching the caller.
            explorerBarData.EnforceConstraints = true;
            return explorerBarData;
        }

        /// <summary>
        /// Gets an GrupoInicioData object filled with the MenusGrupoInicio rows of the specified GrupoInicio.
        /// </summary>
        public GrupoInicioData GetMenuGrupoInicioDataByGrupoInicioID(int grupoInicioID)
        {
            // Menu links are loaded without their group row, so constraints are disabled and stay
            // disabled on the result.
            GrupoInicioData grupoInicioData = new GrupoInicioData();
            grupoInicioData.EnforceConstraints = false;

            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = new SqlParameter[1];
            queryParamsArray[0] = new SqlParameter("@GrupoInicioID", SqlDbType.Int);
            queryParamsArray[0].Value = grupoInicioID;

            string spMenuGrupoInicioSelectByGrupoInicioID = "GALVONIX_Security_MenusGrupoInicio_select_ByGrupoInicioID";
            string[] destTableNames = { "MenusGrupoInicio" };
            this.FillDataSet(grupoInicioData, destTableNames,
                spMenuGrupoInicioSelectByGrupoInicioID, cmdTypeSP, queryParamsArray);

            return grupoInicioData;
        }

        /// <summary>
        /// Gets an GrupoInicioData object with the specified key.
        /// </summary>
        public GrupoInicioData GetGrupoInicioDataByID(int grupoInicioID)
        {
            // Only GruposInicio is filled. A missing id gives an empty table rather than an error.
            GrupoInicioData grupoInicioData = new GrupoInicioData();
            grupoInicioData.EnforceConstraints = false;

            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = new SqlParameter[1];
            queryParamsArray[0] = new SqlParameter("@GrupoInicioID", SqlDbType.Int);
            queryParamsArray[0].Value = grupoInicioID;

            string spGrupoInicioSelectByID = "GALVONIX_Security_GrupoInicio_select_ByID";
            string[] destTableNames = { "GruposInicio" };
            return (GrupoInicioData)this.FillDataSet(grupoInicioData, destTableNames,
                spGrupoInicioSelectByID, cmdTypeSP, queryParamsArray);
        }

        /// <summary>
        /// Deletes data from the GrupoInicio records based on the specified key.
        /// </summary>
        public void DeleteGrupoInicioByID(int grupoInicioID)
        {
            // Deletes straight away through the procedure, outside any dataset update.
            string spGrupoInicioDelByID = "GALVONIX_Security_GrupoInicio_delete_ByID";
            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = new SqlParameter[1];
            queryParamsArray[0] = new SqlParameter("@GrupoInicioID", SqlDbType.Int);
            queryParamsArray[0].Value = grupoInicioID;

            this.ExecuteNonQuery(spGrupoInicioDelByID, cmdTypeSP, queryParamsArray);
        }

        /// <summary>
        /// Gets an GrupoInicioData object filled with the MenusGrupoInicio row with the specified key.
        /// </summary>
        public GrupoInicioData GetMenuGrupoInicioDataByID(int grupoInicioID, string menuID)
        {
            // Keyed by group id and menu id together. Menu ids are strings of up to 50 characters.
            GrupoInicioData grupoInicioData = new GrupoInicioData();
            grupoInicioData.EnforceConstraints = false;

            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = new SqlParameter[2];
            queryParamsArray[0] = new SqlParameter("@GrupoInicioID", SqlDbType.Int);
            queryParamsArray[0].Value = grupoInicioID;
            // Longer menu ids are truncated to 50 characters when sent, so they can match a
            // different row.
            queryParamsArray[1] = new SqlParameter("@MenuID", SqlDbType.VarChar, 50);
            queryParamsArray[1].Value = menuID;

            string spMenuGrupoInicioSelectByID = "GALVONIX_Security_MenusGrupoInicio_select_ByID";
            string[] destTableNames = { "MenusGrupoInicio" };
            return (GrupoInicioData)this.FillDataSet(grupoInicioData, destTableNames,
                spMenuGrupoInicioSelectByID, cmdTypeSP, queryParamsArray);
        }

        /// <summary>
        /// Deletes data from the MenusGrupoInicio records based on the specified key.
        /// </summary>
        public void DeleteMenuGrupoInicioByID(int grupoInicioID, string menuID)
        {
            // Both key parts identify the single link to remove. The 50 character limit applies
            // here as well.
            string spMenuGrupoInicioDelByID = "GALVONIX_Security_MenusGrupoInicio_delete_ByID";
            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = new SqlParameter[2];
            queryParamsArray[0] = new SqlParameter("@GrupoInicioID", SqlDbType.Int);
            queryParamsArray[0].Value = grupoInicioID;
            queryParamsArray[1] = new SqlParameter("@MenuID", SqlDbType.VarChar, 50);
            queryParamsArray[1].Value = menuID;

            this.ExecuteNonQuery(spMenuGrupoInicioDelByID, cmdTypeSP, queryParamsArray);
        }

        #endregion
    }
}
