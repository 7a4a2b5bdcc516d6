/*
 * Loads, saves, deletes and records users' frequent-menu rows through stored procedures, on an
 * accessor pointed at the security data source in its constructor. Reads produce a new
 * MenuFrecuenteUsuarioData whose MenusFrecuentesUsuario table is filled unfiltered, by user, or by
 * user and menu. UpdateMenuFrecuenteUsuarioData writes that table back, while the deletes and
 * RegisterMenuAccess run a procedure directly with no DataSet involved.
 */
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;
using System.Data;
using System.Data.SqlClient;
using GALVONIX.Core.Configuration;

namespace Sql
{
    public class SqlMenuFrecuenteUsuarioDA : SqlDataAccessor, IMenuFrecuenteUsuarioDA
    {
        /// <summary>
        /// Constructor
        /// </summary>

        public SqlMenuFrecuenteUsuarioDA() :
            base()
        {

            // Set after base() has run, so this value replaces whatever the base constructor
            // stored in DataSourceID.
            this.DataSourceID = ConfigurationManager.GetSecurityDataSourceID();
        }

        /// <summary>
        /// Recupera los datos del DataSet MenuFrecuenteUsuarioData
        /// </summary>
        public MenuFrecuenteUsuarioData GetMenuFrecuenteUsuarioData()
        {
            // Recuperar los datos
            return (MenuFrecuenteUsuarioData) this.FillDataSet(new MenuFrecuenteUsuarioData(), new string[] { "MenusFrecuentesUsuario" },
                "GALVONIX_Security_MenuFrecuenteUsuario_select", CommandType.StoredProcedure, null);
        }
        /// <summary>
        /// Actualiza el origen de datos Sql a partir del DataSet MenuFrecuenteUsuarioData
        /// </summary>
        /// <param name="data">DataSet con los datos.</param>
        public int UpdateMenuFrecuenteUsuarioData(MenuFrecuenteUsuarioData data)
        {
            // Definir los elementos a actualizar
            SqlUpdateTableSettings[] tableSettings = new SqlUpdateTableSettings[1];

            // DataTableCollection returns null for a name it doesn't hold, so this string must
            // match the typed DataSet's table name exactly.
            tableSettings[0] = new SqlUpdateTableSettings(this, data.Tables["MenusFrecuentesUsuario"]);
            // Only this one table is handed to UpdateDataSet, with a separate procedure named for
            // select, insert, update and delete.
            tableSettings[0].SelectCommandText = "GALVONIX_Security_MenuFrecuenteUsuario_select";
            tableSettings[0].InsertCommandText = "GALVONIX_Security_MenuFrecuenteUsuario_insert";
            tableSettings[0].UpdateCommandText = "GALVONIX_Security_MenuFrecuenteUsuario_update";
            tableSettings[0].DeleteCommandText = "GALVONIX_Security_MenuFrecuenteUsuario_delete";

            //ACTUALIZAR

            return this.UpdateDataSet(tableSettings);
        }
        /// <summary>
        /// Elimina los menús frecuentes del usuario indicado
        /// </summary>
        /// <param name="usuarioID">Id del usuario.</param>
        public void DeleteMenuFrecuenteUsuarioDataByUsuarioID(int usuarioID)
        {
            // Deletes on the server only, so any MenuFrecuenteUsuarioData a caller already loaded
            // keeps those rows unchanged.
            ExecuteNonQuery("GALVONIX_Security_MenuFrecuenteUsuario_delete_ByUsuarioID", CommandType.StoredProcedure,
                new SqlParameter("@UsuarioID", SqlDbType.Int) { Value = usuarioID });
        }
        public void DeleteMenuFrecuenteUsuarioDataByID(int usuarioID, string menuID)
        {
            // VarChar(50) makes SqlClient cut longer menu IDs to 50 characters. A null menuID
            // gives a null Value, which is sent as no value rather than DBNull.
            ExecuteNonQuery("GALVONIX_Security_MenuFrecuenteUsuario_delete_ByID", CommandType.StoredProcedure,
                new SqlParameter("@UsuarioID", SqlDbType.Int) { Value = usuarioID },
                new SqlParameter("@MenuID", SqlDbType.VarChar, 50) { Value = menuID });
        }

        /// <summary>
        /// The procedure alone decides what recording an access changes. This method only sends the
        /// user-and-menu pair, discards any result and updates no local data.
        /// </summary>
        public void RegisterMenuAccess(int usuarioID, string menuID)
        {
            ExecuteNonQuery("GALVONIX_Security_MenuFrecuenteUsuario_RegisterMenuAccess", CommandType.StoredProcedure,
                new SqlParameter("@UsuarioID", SqlDbType.Int) { Value = usuarioID },
                new SqlParameter("@MenuID", SqlDbType.VarChar, 50) { Value = menuID });
        }

        /// <summary>
        /// Returns a new DataSet holding only the rows the by-user procedure yields. An ID with no
        /// rows gives an empty MenusFrecuentesUsuario table.
        /// </summary>
        public MenuFrecuenteUsuarioData GetMenuFrecuenteUsuarioDataByUsuarioID(int usuarioID)
        {
            // Recuperar los datos
            return (MenuFrecuenteUsuarioData)this.FillDataSet(new MenuFrecuenteUsuarioData(), new string[] { "MenusFrecuentesUsuario" },
            "GALVONIX_Security_MenuFrecuenteUsuario_select_ByUsuarioID", CommandType.StoredProcedure,
                new SqlParameter("@UsuarioID", SqlDbType.Int) { Value = usuarioID });
        }
        /// <summary>
        /// Same user-and-menu key as DeleteMenuFrecuenteUsuarioDataByID. The cast throws
        /// InvalidCastException if FillDataSet returns another type.
        /// </summary>
        public MenuFrecuenteUsuarioData GetMenuFrecuenteUsuarioDataByID(int usuarioID, string menuID)
        {
            // Recuperar los datos
            return (MenuFrecuenteUsuarioData)this.FillDataSet(new MenuFrecuenteUsuarioData(), new string[] { "MenusFrecuentesUsuario" },
            "GALVONIX_Security_MenuFrecuenteUsuario_select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@UsuarioID", SqlDbType.Int) { Value = usuarioID },
                new SqlParameter("@MenuID", SqlDbType.VarChar, 50) { Value = menuID }
            );
        }
    }
}
