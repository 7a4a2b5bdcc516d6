/*
 * Reads and writes role security data through stored procedures, using the data source whose ID
 * the constructor takes from the security configuration. Read methods build a fresh typed RoleData
 * set and fill one or more of its tables (Roles, RolesUsuario, PermisosRole) through the inherited
 * FillDataSet. UpdateRoleData sends a changed set back through UpdateDataSet, giving each table
 * its own select, insert, update and delete procedures. The three Delete methods each run one
 * procedure by key through ExecuteNonQuery. Every command here is a stored procedure, and every
 * key parameter is a SQL int.
 */
using System.Data;
using System.Data.SqlClient;

using GALVONIX.Core.Configuration;
using GALVONIX.Core.Security.Data.DataSets;

namespace Sql
{
    /// <summary>
    /// Description résumée de SqlRoleDA.
    /// </summary>
    public class SqlRoleDA : SqlDataAccessor, GALVONIX.Core.Security.Data.IRoleDA
    {
        /// <summary>
        /// Sets DataSourceID once at construction, and every inherited FillDataSet, UpdateDataSet
        /// and ExecuteNonQuery call on this instance uses it.
        /// </summary>
        public SqlRoleDA()
        {
            DataSourceID = ConfigurationManager.GetSecurityDataSourceID();
        }

        /// <summary>
        /// Loads all three tables into one set, each from its unfiltered select procedure.
        /// Constraints stay enforced here, unlike in the filtered readers, so Roles is filled first
        /// and the two link tables after it. If the typed set relates them to Roles, a link row
        /// whose role is not yet loaded would make the fill throw.
        /// </summary>
        public GALVONIX.Core.Security.Data.DataSets.RoleData GetRoleData()
        {
            GALVONIX.Core.Security.Data.DataSets.RoleData data = new GALVONIX.Core.Security.Data.DataSets.RoleData();

            CommandType typeCommand = CommandType.StoredProcedure;
            string[] tableNames;
            string query;
            // None of the three select procedures takes arguments, so the same null is passed to
            // each call.
            SqlParameter[] parameters = null;


            query = "GALVONIX_Security_Role_select";
            tableNames = new string[] { "Roles" };
            // The return value is ignored because data is filled in place and returned at the end.
            FillDataSet(data, tableNames, query, typeCommand, parameters);


            query = "GALVONIX_Security_RolesUsuario_select";
            tableNames = new string[] { "RolesUsuario" };
            FillDataSet(data, tableNames, query, typeCommand, parameters);

            query = "GALVONIX_Security_PermisosRole_select";
            tableNames = new string[] { "PermisosRole" };
            FillDataSet(data, tableNames, query, typeCommand, parameters);

            return data;


        }

        /// <summary>
        /// Saves all pending changes in the three tables and returns UpdateDataSet's int result.
        /// Each settings entry binds one table to its four procedures. Tables are looked up by
        /// name, so a set without one of them hands a null table to SqlUpdateTableSettings.
        /// </summary>
        public int UpdateRoleData(GALVONIX.Core.Security.Data.DataSets.RoleData data)
        {
            // The array is sized for exactly three tables, so adding a table means growing it and
            // adding another block.
            SqlUpdateTableSettings[] updateTableSettings = new SqlUpdateTableSettings[3];
            
            updateTableSettings[0] = new SqlUpdateTableSettings(this, data.Tables["Roles"]);
            updateTableSettings[0].SelectCommandText = "GALVONIX_Security_Role_select";
            updateTableSettings[0].InsertCommandText = "GALVONIX_Security_Role_insert";
            updateTableSettings[0].UpdateCommandText = "GALVONIX_Security_Role_update";
            updateTableSettings[0].DeleteCommandText = "GALVONIX_Security_Role_delete";

            updateTableSettings[1] = new SqlUpdateTableSettings(this, data.Tables["RolesUsuario"]);
            updateTableSettings[1].SelectCommandText = "GALVONIX_Security_RolesUsuario_select";
            updateTableSettings[1].InsertCommandText = "GALVONIX_Security_RolesUsuario_insert";
            updateTableSettings[1].UpdateCommandText = "GALVONIX_Security_RolesUsuario_update";
            updateTableSettings[1].DeleteCommandText = "GALVONIX_Security_RolesUsuario_delete";

            updateTableSettings[2] = new SqlUpdateTableSettings(this, data.Tables["PermisosRole"]);
            updateTableSettings[2].SelectCommandText = "GALVONIX_Security_PermisosRole_select";
            updateTableSettings[2].InsertCommandText = "GALVONIX_Security_PermisosRole_insert";
            updateTableSettings[2].UpdateCommandText = "GALVONIX_Security_PermisosRole_update";
            updateTableSettings[2].DeleteCommandText = "GALVONIX_Security_PermisosRole_delete";

            return UpdateDataSet(updateTableSettings);
        }

        public GALVONIX.Core.Security.Data.DataSets.RoleData GetRoleDataByUsuarioID(int usuarioID)
        {
            GALVONIX.Core.Security.Data.DataSets.RoleData data = new GALVONIX.Core.Security.Data.DataSets.RoleData();
            // Turns constraints off so that filling Roles alone does not trip any constraint the
            // typed set declares against the empty tables.
            data.EnforceConstraints = false;

            string query = "GALVONIX_Security_Role_select_ByUsuarioID";
            CommandType typeCommand = CommandType.StoredProcedure;
            string[] tableNames = new string[] { "Roles" };
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@UsuarioID", SqlDbType.Int);
            parameters[0].Value = usuarioID;

            return (GALVONIX.Core.Security.Data.DataSets.RoleData)FillDataSet(data, tableNames, query, typeCommand, parameters);
        }


        /// <summary>
        /// Runs the same unfiltered Roles select as the first step of GetRoleData, but with
        /// constraints off and no link tables, so RolesUsuario and PermisosRole come back empty.
        /// </summary>
        public GALVONIX.Core.Security.Data.DataSets.RoleData GetRoleOnlyData()
        {
            GALVONIX.Core.Security.Data.DataSets.RoleData data = new GALVONIX.Core.Security.Data.DataSets.RoleData();
            data.EnforceConstraints = false;

            CommandType typeCommand = CommandType.StoredProcedure;
            SqlParameter[] parameters = null;

            string query = "GALVONIX_Security_Role_select";
            string[] tableNames = new string[] { "Roles" };
            FillDataSet(data, tableNames, query, typeCommand, parameters);

            return data;
        }

        /// <summary>
        /// Loads only the PermisosRole rows for one role. Roles and RolesUsuario stay empty, which
        /// is why constraints are switched off before the fill.
        /// </summary>
        public GALVONIX.Core.Security.Data.DataSets.RoleData GetPermisoRoleDataByRoleID(int roleID)
        {
            GALVONIX.Core.Security.Data.DataSets.RoleData data = new GALVONIX.Core.Security.Data.DataSets.RoleData();
            data.EnforceConstraints = false;

            CommandType typeCommand = CommandType.StoredProcedure;

            string query;
            string[] tableNames;
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@RoleID", SqlDbType.Int);
            parameters[0].Value = roleID;

            query = "GALVONIX_Security_PermisosRole_select_ByRoleID";
            tableNames = new string[] { "PermisosRole" };
            FillDataSet(data, tableNames, query, typeCommand, parameters);

            return data;
        }
        public GALVONIX.Core.Security.Data.DataSets.RoleData GetUsuarioRoleDataByRoleID(int roleID)
        {
            GALVONIX.Core.Security.Data.DataSets.RoleData data = new GALVONIX.Core.Security.Data.DataSets.RoleData();
            data.EnforceConstraints = false;

            CommandType typeCommand = CommandType.StoredProcedure;

            string query;
            string[] tableNames;
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@RoleID", SqlDbType.Int);
            parameters[0].Value = roleID;

            query = "GALVONIX_Security_RolesUsuario_select_ByRoleID";
            tableNames = new string[] { "RolesUsuario" };
            FillDataSet(data, tableNames, query, typeCommand, parameters);

            return data;
        }

        /// <summary>
        /// Reads one role by key into Roles. The result is returned without checking the row count,
        /// so an unknown roleID just gives an empty table.
        /// </summary>
        public GALVONIX.Core.Security.Data.DataSets.RoleData GetRoleDataByRoleID(int roleID)
        {
            GALVONIX.Core.Security.Data.DataSets.RoleData data = new GALVONIX.Core.Security.Data.DataSets.RoleData();
            data.EnforceConstraints = false;

            string query = "GALVONIX_Security_Role_select_ByID";
            CommandType typeCommand = CommandType.StoredProcedure;
            string[] tableNames = new string[] { "Roles" };
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@RoleID", SqlDbType.Int);
            parameters[0].Value = roleID;

            return (GALVONIX.Core.Security.Data.DataSets.RoleData)FillDataSet(data, tableNames, query, typeCommand, parameters);
        }

        /// <summary>
        /// Deletes by key directly in the database, without touching any loaded RoleData, so sets
        /// fetched earlier are not refreshed.
        /// </summary>
        public void DeleteRoleByID(int roleID)
        {
            string query = "GALVONIX_Security_Role_delete_ByID";
            CommandType typeCommand = CommandType.StoredProcedure;

            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@RoleID", SqlDbType.Int);
            parameters[0].Value = roleID;

            ExecuteNonQuery(query, typeCommand, parameters);
        }
        
        public GALVONIX.Core.Security.Data.DataSets.RoleData GetUsuarioRoleDataByID(int roleID, int usuarioID)
        {
            GALVONIX.Core.Security.Data.DataSets.RoleData data = new GALVONIX.Core.Security.Data.DataSets.RoleData();
            data.EnforceConstraints = false;

            string query = "GALVONIX_Security_RolesUsuario_select_ByID";
            CommandType typeCommand = CommandType.StoredProcedure;
            string[] tableNames = new string[] { "RolesUsuario" };
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@RoleID", SqlDbType.Int);
            parameters[0].Value = roleID;
            parameters[1] = new SqlParameter("@UsuarioID", SqlDbType.Int);
            parameters[1].Value = usuarioID;

            return (GALVONIX.Core.Security.Data.DataSets.RoleData)FillDataSet(data, tableNames, query, typeCommand, parameters);
        }

        /// <summary>
        /// Removes a role-user link by the same two-key pair that GetUsuarioRoleDataByID reads.
        /// </summary>
        public void DeleteUsuarioRoleByID(int roleID, int usuarioID)
        {
            string query = "GALVONIX_Security_RolesUsuario_delete_ByID";
            CommandType typeCommand = CommandType.StoredProcedure;
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@RoleID", SqlDbType.Int);
            parameters[0].Value = roleID;
            parameters[1] = new SqlParameter("@UsuarioID", SqlDbType.Int);
            parameters[1].Value = usuarioID;

            ExecuteNonQuery(query, typeCommand, parameters);
        }


        /// <summary>
        /// Reads PermisosRole by its three-part key of role, entity and permission, each bound as
        /// an int.
        /// </summary>
        public GALVONIX.Core.Security.Data.DataSets.RoleData GetPermisoRoleDataByID(int roleID, int entidadID, int permisoID)
        {
            GALVONIX.Core.Security.Data.DataSets.RoleData data = new GALVONIX.Core.Security.Data.DataSets.RoleData();
            data.EnforceConstraints = false;

            string query = "GALVONIX_Security_PermisosRole_select_ByID";
            CommandType typeCommand = CommandType.StoredProcedure;
            string[] tableNames = new string[] { "PermisosRole" };
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@RoleID", SqlDbType.Int);
            parameters[0].Value = roleID;
            parameters[1] = new SqlParameter("@EntidadID", SqlDbType.Int);
            parameters[1].Value = entidadID;
            parameters[2] = new SqlParameter("@PermisoID", SqlDbType.Int);
            parameters[2].Value = permisoID;

            return (GALVONIX.Core.Security.Data.DataSets.RoleData)FillDataSet(data, tableNames, query, typeCommand, parameters);
        }

        /// <summary>
        /// Deletes by that same three-part key. The ints are positional, so swapping entidadID and
        /// permisoID at a call site still compiles and targets another key.
        /// </summary>
        public void DeletePermisoRoleByID(int roleID, int entidadID, int permisoID)
        {
            string query = "GALVONIX_Security_PermisosRole_delete_ByID";
            CommandType typeCommand = CommandType.StoredProcedure;
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@RoleID", SqlDbType.Int);
            parameters[0].Value = roleID;
            parameters[1] = new SqlParameter("@EntidadID", SqlDbType.Int);
            parameters[1].Value = entidadID;
            parameters[2] = new SqlParameter("@PermisoID", SqlDbType.Int);
            parameters[2].Value = permisoID;

            ExecuteNonQuery(query, typeCommand, parameters);
        }
    }
}
