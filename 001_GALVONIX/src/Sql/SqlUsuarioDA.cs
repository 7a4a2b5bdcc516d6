/*
 * Reads and writes user security data and manages the security schema itself, using the data
 * source the constructor takes from the security configuration. Schema work (check, create,
 * remove) loads script text through GetSqlCode and runs it as plain text commands. Everything else
 * calls stored procedures, either filling a fresh typed UsuarioData with Usuarios and/or
 * PermisosUsuario rows or deleting by key. The two login lookups check for the schema first and
 * create it if it is missing, so the first login against an empty database builds the schema
 * before querying. UpdateUsuarioData saves pending changes to both tables through UpdateDataSet.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using GALVONIX.Core.Configuration;
using GALVONIX.Core.Resources;
using GALVONIX.Core.Security.Data.DataSets;

namespace Sql
{
    /// <summary>
    /// Description résumée de SqlUsuarioDA.
    /// </summary>
    public class SqlUsuarioDA : SqlDataAccessor, GALVONIX.Core.Security.Data.IUsuarioDA
    {
        public SqlUsuarioDA()
        {
            DataSourceID = ConfigurationManager.GetSecurityDataSourceID();

        }

        /// <summary>
        /// Returns the whole text of the resource stored under sqlKey, decoded with
        /// Encoding.Default. Script files must therefore be saved in whatever encoding that maps to
        /// on the running platform: the system ANSI code page on .NET Framework, UTF-8 on .NET Core
        /// and later.
        /// </summary>
        public string GetSqlCode(string sqlKey)
        {
            ResourceManager resourceManager = new ResourceManager();
            StreamReader reader = new StreamReader(resourceManager.LoadResource(sqlKey), Encoding.Default);
            string sqlCode = reader.ReadToEnd();
            reader.Close();
            return sqlCode;
        }

        /// <summary>
        /// Returns true only when the scalar from the SecurityExists script converts to exactly 1.
        /// A result of 0 or 2 gives false, a null result becomes 0 through Convert.ToInt32 and
        /// gives false, and a DBNull result throws InvalidCastException.
        /// </summary>
        public bool ExistsSchema()
        {
            string query = GetSqlCode("SecurityExists");
            CommandType typeCommand = CommandType.Text;
            int retVal = Convert.ToInt32(ExecuteScalar(query, typeCommand, null));

            if (retVal == 1) return true;
            else return false;
        }

        /// <summary>
        /// Runs two scripts as separate commands, SecurityCreate first and then SecurityData. If
        /// the first throws, the second never runs; if the second throws, this method does not undo
        /// the first.
        /// </summary>
        public void CreateSchema()
        {
            string query = GetSqlCode("SecurityCreate");
            CommandType typeCommand = CommandType.Text;
            // The cast gives the null literal the type object[], which fixes which ExecuteNonQuery
            // signature the call binds to.
            ExecuteNonQuery(query, typeCommand, (object[])null);

            query = GetSqlCode("SecurityData");
            ExecuteNonQuery(query, typeCommand, (object[])null);
        }

        /// <summary>
        /// Runs the SecurityRemove script as one text command, without checking first whether the
        /// schema exists.
        /// </summary>
        public void RemoveSchema()
        {
            string query = GetSqlCode("SecurityRemove");
            CommandType typeCommand = CommandType.Text;
            ExecuteNonQuery(query, typeCommand, (object[])null);
        }

        /// <summary>
        /// Loads all users, then all user permissions, with constraints left on. Usuarios is filled
        /// before PermisosUsuario so that any relation the typed set declares finds its parent
        /// rows.
        /// </summary>
        public GALVONIX.Core.Security.Data.DataSets.UsuarioData GetUsuarioData()
        {
            GALVONIX.Core.Security.Data.DataSets.UsuarioData data = new GALVONIX.Core.Security.Data.DataSets.UsuarioData();

            CommandType typeCommand = CommandType.StoredProcedure;
            string[] tableNames;
            string query;

            SqlParameter[] parameters = null;

            query = "GALVONIX_Security_Usuario_select";
            tableNames = new string[] { "Usuarios" };
            FillDataSet(data, tableNames, query, typeCommand, parameters);


            query = "GALVONIX_Security_PermisosUsuario_select";
            tableNames = new string[] { "PermisosUsuario" };
            FillDataSet(data, tableNames, query, typeCommand, parameters);

            return data;
        }

        /// <summary>
        /// Fills Usuarios from the parameterless Domain select with constraints off, leaving
        /// PermisosUsuario empty.
        /// </summary>
        public GALVONIX.Core.Security.Data.DataSets.UsuarioData GetUsuarioDataDomain()
        {
            GALVONIX.Core.Security.Data.DataSets.UsuarioData data = new GALVONIX.Core.Security.Data.DataSets.UsuarioData();
            data.EnforceConstraints = false;

            string query = "GALVONIX_Security_Usuario_select_Domain";
            CommandType typeCommand = CommandType.StoredProcedure;
            string[] tableNames = new string[] { "Usuarios" };

            return (GALVONIX.Core.Security.Data.DataSets.UsuarioData)FillDataSet(data, tableNames, query, typeCommand, null);
        }

        /// <summary>
        /// Reads one user by key into Usuarios. Unlike most readers here it leaves constraints on,
        /// so a fill that breaks a constraint of the typed set throws.
        /// </summary>
        public GALVONIX.Core.Security.Data.DataSets.UsuarioData GetUsuarioDataByUsuarioID(int usuarioID)
        {
            GALVONIX.Core.Security.Data.DataSets.UsuarioData data = new GALVONIX.Core.Security.Data.DataSets.UsuarioData();

            string query = "GALVONIX_Security_Usuario_select_ByID";
            CommandType typeCommand = CommandType.StoredProcedure;
            string[] tableNames = new string[] { "Usuarios" };
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@UsuarioID", SqlDbType.Int);
            parameters[0].Value = usuarioID;

            return (GALVONIX.Core.Security.Data.DataSets.UsuarioData)FillDataSet(data, tableNames, query, typeCommand, parameters);
        }

        public GALVONIX.Core.Security.Data.DataSets.UsuarioData GetUsuarioDataByLogin(string login)
        {
            // Every call first runs the existence check, which costs an extra round trip. If the
            // schema is missing, it is created and its data loaded before the lookup.
            if (!ExistsSchema()) CreateSchema();

            GALVONIX.Core.Security.Data.DataSets.UsuarioData data = new GALVONIX.Core.Security.Data.DataSets.UsuarioData();

            string query = "GALVONIX_Security_Usuario_select_ByLogin";
            CommandType typeCommand = CommandType.StoredProcedure;
            string[] tableNames = new string[] { "Usuarios" };
            SqlParameter[] parameters = new SqlParameter[1];
            // Declares a VarChar of size 50, so a longer login is truncated to 50 characters when
            // sent, and two logins that differ only after the 50th character are sent as the same
            // value.
            parameters[0] = new SqlParameter("@Login", SqlDbType.VarChar, 50);
            parameters[0].Value = login;

            return (GALVONIX.Core.Security.Data.DataSets.UsuarioData)FillDataSet(data, tableNames, query, typeCommand, parameters);
        }


        public GALVONIX.Core.Security.Data.DataSets.UsuarioData GetUsuarioDataByLoginWindows(string loginWindows)
        {
            if (!ExistsSchema()) CreateSchema();

            GALVONIX.Core.Security.Data.DataSets.UsuarioData data = new GALVONIX.Core.Security.Data.DataSets.UsuarioData();

            string query = "GALVONIX_Security_Usuario_select_ByLoginWindows";
            CommandType typeCommand = CommandType.StoredProcedure;
            string[] tableNames = new string[] { "Usuarios" };
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@LoginWindows", SqlDbType.VarChar, 50);
            parameters[0].Value = loginWindows;

            return (GALVONIX.Core.Security.Data.DataSets.UsuarioData)FillDataSet(data, tableNames, query, typeCommand, parameters);
        }

        /// <summary>
        /// Saves pending changes in Usuarios and PermisosUsuario and returns UpdateDataSet's int
        /// result. Tables are found by name, so the set must contain both. The delete procedure is
        /// assigned before the update procedure, but each goes to its own property, so assignment
        /// order has no effect.
        /// </summary>
        public int UpdateUsuarioData(GALVONIX.Core.Security.Data.DataSets.UsuarioData data)
        {
            SqlUpdateTableSettings[] updateTableSettings = new SqlUpdateTableSettings[2];

            updateTableSettings[0] = new SqlUpdateTableSettings(this, data.Tables["Usuarios"]);
            updateTableSettings[0].SelectCommandText = "GALVONIX_Security_Usuario_select";
            updateTableSettings[0].InsertCommandText = "GALVONIX_Security_Usuario_insert";
            updateTableSettings[0].DeleteCommandText = "GALVONIX_Security_Usuario_delete";
            updateTableSettings[0].UpdateCommandText = "GALVONIX_Security_Usuario_update";

            updateTableSettings[1] = new SqlUpdateTableSettings(this, data.Tables["PermisosUsuario"]);
            updateTableSettings[1].SelectCommandText = "GALVONIX_Security_PermisosUsuario_select";
            updateTableSettings[1].InsertCommandText = "GALVONIX_Security_PermisosUsuario_insert";
            updateTableSettings[1].DeleteCommandText = "GALVONIX_Security_PermisosUsuario_delete";
            updateTableSettings[1].UpdateCommandText = "GALVONIX_Security_PermisosUsuario_update";


            return UpdateDataSet(updateTableSettings);
        }

        /// <summary>
        /// Fills Usuarios only, unfiltered, with constraints off, so PermisosUsuario comes back
        /// empty.
        /// </summary>
        public GALVONIX.Core.Security.Data.DataSets.UsuarioData GetUsuarioOnlyData()
        {
            GALVONIX.Core.Security.Data.DataSets.UsuarioData data = new GALVONIX.Core.Security.Data.DataSets.UsuarioData();
            data.EnforceConstraints = false;

            CommandType typeCommand = CommandType.StoredProcedure;
            SqlParameter[] parameters = null;

            string query = "GALVONIX_Security_Usuario_select";
            string[] tableNames = new string[] { "Usuarios" };
            FillDataSet(data, tableNames, query, typeCommand, parameters);

            return data;
        }

        public GALVONIX.Core.Security.Data.DataSets.UsuarioData GetPermisoUsuarioDataByUsuarioID(int usuarioID)
        {
            GALVONIX.Core.Security.Data.DataSets.UsuarioData data = new GALVONIX.Core.Security.Data.DataSets.UsuarioData();
            data.EnforceConstraints = false;

            CommandType typeCommand = CommandType.StoredProcedure;

            string query;
            string[] tableNames;
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@UsuarioID", SqlDbType.Int);
            parameters[0].Value = usuarioID;

            query = "GALVONIX_Security_PermisosUsuario_select_ByUsuarioID";
            tableNames = new string[] { "PermisosUsuario" };
            FillDataSet(data, tableNames, query, typeCommand, parameters);

            return data;
        }

        /// <summary>
        /// Deletes a user by key directly in the database, so sets already loaded are not
        /// refreshed.
        /// </summary>
        public void DeleteUsuarioByID(int usuarioID)
        {
            string query = "GALVONIX_Security_Usuario_delete_ByID";
            CommandType typeCommand = CommandType.StoredProcedure;

            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@UsuarioID", SqlDbType.Int);
            parameters[0].Value = usuarioID;

            ExecuteNonQuery(query, typeCommand, parameters);
        }

        /// <summary>
        /// Reads PermisosUsuario by its three-part key of user, entity and permission, each bound
        /// as an int.
        /// </summary>
        public GALVONIX.Core.Security.Data.DataSets.UsuarioData GetPermisoUsuarioDataByID(int usuarioID, int entidadID, int permisoID)
        {
            GALVONIX.Core.Security.Data.DataSets.UsuarioData data = new GALVONIX.Core.Security.Data.DataSets.UsuarioData();
            data.EnforceConstraints = false;

            string query = "GALVONIX_Security_PermisosUsuario_select_ByID";
            CommandType typeCommand = CommandType.StoredProcedure;
            string[] tableNames = new string[] { "PermisosUsuario" };
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@UsuarioID", SqlDbType.Int);
            parameters[0].Value = usuarioID;
            parameters[1] = new SqlParameter("@EntidadID", SqlDbType.Int);
            parameters[1].Value = entidadID;
            parameters[2] = new SqlParameter("@PermisoID", SqlDbType.Int);
            parameters[2].Value = permisoID;

            return (GALVONIX.Core.Security.Data.DataSets.UsuarioData)FillDataSet(data, tableNames, query, typeCommand, parameters);
        }

        /// <summary>
        /// Deletes by that same three-part key. The ints are positional, so swapped entidadID and
        /// permisoID arguments compile and target a different key.
        /// </summary>
        public void DeletePermisoUsuarioByID(int usuarioID, int entidadID, int permisoID)
        {
            string query = "GALVONIX_Security_PermisosUsuario_delete_ByID";
            CommandType typeCommand = CommandType.StoredProcedure;
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@UsuarioID", SqlDbType.Int);
            parameters[0].Value = usuarioID;
            parameters[1] = new SqlParameter("@EntidadID", SqlDbType.Int);
            parameters[1].Value = entidadID;
            parameters[2] = new SqlParameter("@PermisoID", SqlDbType.Int);
            parameters[2].Value = permisoID;

            ExecuteNonQuery(query, typeCommand, parameters);
        }
    }
}
