using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;

namespace Sql
{
    /// <summary>
    /// SqlEntidadDA implements the methods from IEntidadDA and
    /// defines more specific methods used by the calling method in the 
    /// Security Business class. This particular implementation communicates
    /// with a SQL Server database.
    /// </summary>
    public class SqlEntidadDA : SqlDataAccessor, IEntidadDA
    {
        #region Constructors

        /// <summary>
        /// The data source id is read from configuration once, when the object is built. Every
        /// later call on this instance uses that data source.
        /// </summary>
        public SqlEntidadDA()
        {
            // Taken from the security setting, so entities share a database with the other
            // security accessors.
            this.DataSourceID = GALVONIX.Core.Configuration.ConfigurationManager.GetSecurityDataSourceID();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets a EntidadData object filled with all the EntityType and 
        /// Entidad objects in the EntidadDB.
        /// </summary>
        public EntidadData GetEntidadData()
        {
            // Constraints stay on here, unlike the other readers, because all three related tables
            // are loaded into this dataset.
            EntidadData entidadData = new EntidadData();

            // The three fills below take no parameters, so one null parameter array is shared by
            // all of them.
            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = null;

            // Get the records for TiposEntidad table.
            string spTipoEntidadSelectByID = "GALVONIX_Security_TipoEntidad_select";
            // Types are filled first. If the dataset relates Entidades or PermisosTipoEntidad to
            // TiposEntidad, the parent rows are then already present when the child rows arrive.
            string[] destTableNamesTE = { "TiposEntidad" };
            // Each FillDataSet call writes one procedure result into the named table of the same
            // dataset. The three calls add up into one object rather than replacing it.
            this.FillDataSet(entidadData, destTableNamesTE,
                spTipoEntidadSelectByID, cmdTypeSP, queryParamsArray);

            // Get the records for Entidades table.
            string spEntidadSelect = "GALVONIX_Security_Entidad_select";
            string[] destTableNamesE = { "Entidades" };
            this.FillDataSet(entidadData, destTableNamesE,
                spEntidadSelect, cmdTypeSP, queryParamsArray);

            // Get the records for PermisosTipoEntidad table.
            string spPermisosTipoEntidadSelectByID = "GALVONIX_Security_PermisosTipoEntidad_select";
            string[] destTableNamesPTE = { "PermisosTipoEntidad" };
            // Permissions are filled last, after the types they depend on by TipoEntidadID.
            this.FillDataSet(entidadData, destTableNamesPTE,
                spPermisosTipoEntidadSelectByID, cmdTypeSP, queryParamsArray);

            return entidadData;
        }

        /// <summary>
        /// Gets a EntidadData object filled with the Entidad objects that can be menus.
        /// </summary>
        public EntidadData GetEntidadDataDomainByPuedeSerMenu()
        {
            // Only Entidades is filled. Relations to tables left empty would make the fill throw a
            // ConstraintException, so checks are switched off before filling.
            EntidadData entidadData = new EntidadData();
            // Constraints are not switched back on, so the returned dataset keeps them disabled
            // for the caller.
            entidadData.EnforceConstraints = false;

            // The variable name speaks of localizacion, but the procedure it holds selects the
            // entities that can be menus.
            string spEntidadSelectByLocalizacionOpcion = "GALVONIX_Security_Entidad_select_DomainByPuedeSerMenu";
            CommandType cmdTypeSP = CommandType.StoredProcedure;
            string[] destTableNames = { "Entidades" };
            SqlParameter[] queryParamsArray = null;

            this.FillDataSet(entidadData, destTableNames,
                spEntidadSelectByLocalizacionOpcion, cmdTypeSP, queryParamsArray);

            return entidadData;

        }

        /// <summary>
        /// Gets a EntidadData object filled with all the Entidad objects in the EntidadDB.
        /// </summary>
        public EntidadData GetEntidadDataDomain()
        {
            // Only Entidades is filled, so constraint checks are disabled for the same reason as
            // in the menu domain reader.
            EntidadData entidadData = new EntidadData();
            entidadData.EnforceConstraints = false;

            // Get the records for Entidades table.
            string spEntidadSelect = "GALVONIX_Security_Entidad_select_Domain";

            CommandType cmdTypeSP = CommandType.StoredProcedure;
            string[] destTableNamesE = { "Entidades" };
            SqlParameter[] queryParamsArray = null;

            this.FillDataSet(entidadData, destTableNamesE,
                spEntidadSelect, cmdTypeSP, queryParamsArray);

            return entidadData;
        }

        /// <summary>
        /// Updates ALL changes in all DataRows in the List. Failed updates
        /// are updated to the data layer.
        /// </summary>
        public int UpdateEntidadData(EntidadData data)
        {
            // The array order decides the order in which the tables are handed to UpdateDataSet:
            // types, then entities, then permissions.
            SqlUpdateTableSettings[] updateTableSettings = new SqlUpdateTableSettings[3];

            // Update records in TiposEntidad table.
            updateTableSettings[0] = new SqlUpdateTableSettings(this,
                data.Tables["TiposEntidad"]);

            // All four command texts are stored procedure names. The select text is the same
            // procedure GetEntidadData uses to read this table.
            updateTableSettings[0].SelectCommandText =
                "GALVONIX_Security_TipoEntidad_select";
            updateTableSettings[0].InsertCommandText =
                "GALVONIX_Security_TipoEntidad_insert";
            updateTableSettings[0].UpdateCommandText =
                "GALVONIX_Security_TipoEntidad_update";
            updateTableSettings[0].DeleteCommandText =
                "GALVONIX_Security_TipoEntidad_delete";

            // Update records in Entidades table.
            updateTableSettings[1] = new SqlUpdateTableSettings(this,
                data.Tables["Entidades"]);

            updateTableSettings[1].SelectCommandText =
                "GALVONIX_Security_Entidad_select";
            updateTableSettings[1].InsertCommandText =
                "GALVONIX_Security_Entidad_insert";
            updateTableSettings[1].UpdateCommandText =
                "GALVONIX_Security_Entidad_update";
            updateTableSettings[1].DeleteCommandText =
                "GALVONIX_Security_Entidad_delete";

            // Update records in PermisosTipoEntidad table.
            updateTableSettings[2] = new SqlUpdateTableSettings(this,
                data.Tables["PermisosTipoEntidad"]);

            updateTableSettings[2].SelectCommandText =
                "GALVONIX_Security_PermisosTipoEntidad_select";
            updateTableSettings[2].InsertCommandText =
                "GALVONIX_Security_PermisosTipoEntidad_insert";
            updateTableSettings[2].UpdateCommandText =
                "GALVONIX_Security_PermisosTipoEntidad_update";
            updateTableSettings[2].DeleteCommandText =
                "GALVONIX_Security_PermisosTipoEntidad_delete";

            // The integer result from UpdateDataSet is passed on to the caller unchanged.
            return this.UpdateDataSet(updateTableSettings);
        }

        /// <summary>
        /// Returns the localizacion of the security entity with the specified id.
        /// </summary>
        public string GetEntidadLocalizacionByEntidadID(int entidadID)
        {
            // The value returned is the first column of the first row. A missing row gives null.
            string spEntidadSelectByID = "GALVONIX_Security_Entidad_Select_LocalizacionByEntidadID";
            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = new SqlParameter[1];
            queryParamsArray[0] = new SqlParameter("@EntidadID", SqlDbType.Int);
            queryParamsArray[0].Value = entidadID;

            object scalar = this.ExecuteScalar(spEntidadSelectByID, cmdTypeSP, queryParamsArray);
            // The check covers no row (null), a NULL column (DBNull.ToString() is empty) and an
            // empty string. All three throw the same exception, so callers never receive an empty
            // path.
            if (scalar == null || (scalar != null && scalar.ToString().Length < 1))
                throw new Exception("La ruta de acceso de la entidad asociada al menú no ha sido definida o el menú no tiene ninguna entidad asociada.");

            // At this point the value is known to be non-empty text.
            return scalar.ToString();
        }

        /// <summary>
        /// Returns the security entity id with the specified localizacion.
        /// </summary>
        public int GetEntidadIDByLocalizacion(string localizacion)
        {
            // The procedure name still says ByID, but it is the lookup by localizacion.
            string spEntidadSelectByID = "GALVONIX_Security_Entidad_Select_EntidadIDByLocalizacion";
            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = new SqlParameter[1];
            // A localizacion longer than 255 characters is cut to the declared size when sent, so
            // it can match a different, shorter path.
            queryParamsArray[0] = new SqlParameter("@Localizacion", SqlDbType.VarChar, 255);
            queryParamsArray[0].Value = localizacion;

            object scalar = this.ExecuteScalar(spEntidadSelectByID, cmdTypeSP, queryParamsArray);
            // No row, a NULL value or an empty string all count as "no entity" and throw. The
            // message includes the path that was looked up.
            if (scalar == null || (scalar != null && scalar.ToString().Length < 1))
                throw new Exception("No existe ninguna entidad con la localización\r\n" + localizacion);

            // A value that is not numeric text makes Convert.ToInt32 throw a FormatException. A
            // value outside the Int32 range throws an OverflowException.
            return System.Convert.ToInt32(scalar);
        }

        /// <summary>
        /// Gets a EntidadData object filled with all the EntityType objects in the EntidadDB.
        /// </summary>
        public EntidadData GetTipoEntidadData()
        {
            // Only TiposEntidad is filled, so constraints are relaxed. The returned object also
            // keeps constraints off.
            EntidadData entidadData = new EntidadData();
            entidadData.EnforceConstraints = false;

            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = null;

            // Get the records for TiposEntidad table.
            string spTipoEntidadSelectByID = "GALVONIX_Security_TipoEntidad_select";
            string[] destTableNamesTE = { "TiposEntidad" };
            this.FillDataSet(entidadData, destTableNamesTE,
                spTipoEntidadSelectByID, cmdTypeSP, queryParamsArray);

            return entidadData;
        }

        /// <summary>
        /// Gets a EntidadData object filled with the Entidad objects of the specified EntityType.
        /// </summary>
        public EntidadData GetEntidadDataByTipoEntidadID(int tipoEntidadID)
        {
            // Constraints are off because Entidades is loaded without its parent TiposEntidad
            // rows.
            EntidadData entidadData = new EntidadData();
            entidadData.EnforceConstraints = false;

            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = new SqlParameter[1];
            // The filter type id is sent as SQL int. The procedure decides what an unknown id
            // returns, normally an empty table.
            queryParamsArray[0] = new SqlParameter("@TipoEntidadID", SqlDbType.Int);
            queryParamsArray[0].Value = tipoEntidadID;

            // Get the records for Entidades table.
            string spEntidadSelectByTipoEntidadID = "GALVONIX_Security_Entidad_select_ByTipoEntidadID";
            string[] destTableNames = { "Entidades" };
            this.FillDataSet(entidadData, destTableNames,
                spEntidadSelectByTipoEntidadID, cmdTypeSP, queryParamsArray);

            return entidadData;
        }

        /// <summary>
        /// Gets a EntidadData object filled with all the PermisosTipoEntidad 
        /// related to an EntityType in the EntidadDB.
        /// </summary>
        public EntidadData GetPermisoTipoEntidadDataByTipoEntidadID(int tipoEntidadID)
        {
            // Permission rows are loaded without their type row, so constraint checks are
            // disabled.
            EntidadData entidadData = new EntidadData();
            entidadData.EnforceConstraints = false;

            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = new SqlParameter[1];
            queryParamsArray[0] = new SqlParameter("@TipoEntidadID", SqlDbType.Int);
            queryParamsArray[0].Value = tipoEntidadID;

            // Get the records for PermisosTipoEntidad table.
            string spPermisosTipoEntidadSelectByTipoEntidadID = "GALVONIX_Security_PermisosTipoEntidad_select_ByTipoEntidadID";
            string[] destTableNames = { "PermisosTipoEntidad" };
            this.FillDataSet(entidadData, destTableNames,
                spPermisosTipoEntidadSelectByTipoEntidadID, cmdTypeSP, queryParamsArray);

            return entidadData;
        }

        /// <summary>
        /// Gets an EntidadData object with the specified key.
        /// </summary>
        public EntidadData GetTipoEntidadDataByID(int tipoEntidadID)
        {
            // The cast is valid because FillDataSet receives entidadData. This assumes it returns
            // the dataset it was given.
            EntidadData entidadData = new EntidadData();
            entidadData.EnforceConstraints = false;

            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = new SqlParameter[1];
            queryParamsArray[0] = new SqlParameter("@TipoEntidadID", SqlDbType.Int);
            queryParamsArray[0].Value = tipoEntidadID;

            string spTipoEntidadSelectByID = "GALVONIX_Security_TipoEntidad_select_ByID";
            string[] destTableNames = { "TiposEntidad" };
            // A missing id gives an empty TiposEntidad table, not an exception from this code.
            return (EntidadData)this.FillDataSet(entidadData, destTableNames,
                spTipoEntidadSelectByID, cmdTypeSP, queryParamsArray);
        }

        /// <summary>
        /// Deletes data from the TipoEntidad records based on the specified key.
        /// </summary>
        public void DeleteTipoEntidadByID(int tipoEntidadID)
        {
            // The delete runs at once through ExecuteNonQuery. It does not go through the dataset
            // update path, so any dependent rows are left to the procedure or the database.
            string spTipoEntidadDelByID = "GALVONIX_Security_TipoEntidad_delete_ByID";
            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = new SqlParameter[1];
            queryParamsArray[0] = new SqlParameter("@TipoEntidadID", SqlDbType.Int);
            queryParamsArray[0].Value = tipoEntidadID;

            this.ExecuteNonQuery(spTipoEntidadDelByID, cmdTypeSP, queryParamsArray);
        }

        /// <summary>
        /// Gets an EntityData object with the specified key.
        /// </summary>
        public EntidadData GetEntidadDataByID(int entidadID)
        {
            // Constraints are off because only the one Entidades row is loaded.
            EntidadData entidadData = new EntidadData();
            entidadData.EnforceConstraints = false;

            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = new SqlParameter[1];
            queryParamsArray[0] = new SqlParameter("@EntidadID", SqlDbType.Int);
            queryParamsArray[0].Value = entidadID;

            string spEntidadSelectByID = "GALVONIX_Security_Entidad_select_ByID";
            string[] destTableNames = { "Entidades" };
            // The caller checks the row count to tell found from not found.
            return (EntidadData)this.FillDataSet(entidadData, destTableNames,
                spEntidadSelectByID, cmdTypeSP, queryParamsArray);
        }

        /// <summary>
        /// Deletes data from the Entidad records based on the specified key.
        /// </summary>
        public void DeleteEntidadByID(int entidadID)
        {
            string spEntidadDelByID = "GALVONIX_Security_Entidad_delete_ByID";
            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = new SqlParameter[1];
            queryParamsArray[0] = new SqlParameter("@EntidadID", SqlDbType.Int);
            queryParamsArray[0].Value = entidadID;

            this.ExecuteNonQuery(spEntidadDelByID, cmdTypeSP, queryParamsArray);
        }

        /// <summary>
        /// Gets an EntidadData object filled with the PermisosTipoEntidad row with the specified key.
        /// </summary>
        public EntidadData GetPermisoTipoEntidadDataByID(int tipoEntidadID, int permisoID)
        {
            // The key is made of two parts. Both ids are needed to pick a single
            // PermisosTipoEntidad row.
            EntidadData entidadData = new EntidadData();
            entidadData.EnforceConstraints = false;

            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = new SqlParameter[2];
            queryParamsArray[0] = new SqlParameter("@TipoEntidadID", SqlDbType.Int);
            queryParamsArray[0].Value = tipoEntidadID;
            // Parameters are bound by name, so their order in the array does not matter to the
            // procedure.
            queryParamsArray[1] = new SqlParameter("@PermisoID", SqlDbType.Int);
            queryParamsArray[1].Value = permisoID;

            string spPermisoTipoEntidadSelectByID = "GALVONIX_Security_PermisosTipoEntidad_select_ByID";
            string[] destTableNames = { "PermisosTipoEntidad" };
            return (EntidadData)this.FillDataSet(entidadData, destTableNames,
                spPermisoTipoEntidadSelectByID, cmdTypeSP, queryParamsArray);
        }

        /// <summary>
        /// Deletes data from the PermisosTipoEntidad records based on the specified key.
        /// </summary>
        public void DeletePermisoTipoEntidadByID(int tipoEntidadID, int permisoID)
        {
            // Both key parts are required. Passing only the type id would not identify a single
            // permission.
            string spPermisoTipoEntidadDelByID = "GALVONIX_Security_PermisosTipoEntidad_delete_ByID";
            CommandType cmdTypeSP = CommandType.StoredProcedure;
            SqlParameter[] queryParamsArray = new SqlParameter[2];
            queryParamsArray[0] = new SqlParameter("@TipoEntidadID", SqlDbType.Int);
            queryParamsArray[0].Value = tipoEntidadID;
            queryParamsArray[1] = new SqlParameter("@PermisoID", SqlDbType.Int);
            queryParamsArray[1].Value = permisoID;

            this.ExecuteNonQuery(spPermisoTipoEntidadDelByID, cmdTypeSP, queryParamsArray);
        }

        #endregion
    }
}
