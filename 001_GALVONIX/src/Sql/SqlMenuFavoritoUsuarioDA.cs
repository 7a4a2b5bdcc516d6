/*
 * Reads and writes users' favourite-menu rows through stored procedures, on an accessor whose
 * DataSourceID is set to the security data source when it is built. The loaders create a new
 * MenuFavoritoUsuarioData and fill its MenusFavoritosUsuario table unfiltered, by user, or by user
 * and menu. The update method hands that same table back with one procedure per row action. The
 * deletes call a procedure directly and touch no DataSet.
 */
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;
using System.Data;
using System.Data.SqlClient;
using GALVONIX.Core.Configuration;

namespace Sql
{
    public class SqlMenuFavoritoUsuarioDA : SqlDataAccessor, IMenuFavoritoUsuarioDA
    {
        /// <summary>
        /// Constructor
        /// </summary>

        public SqlMenuFavoritoUsuarioDA() :
            base()
        {

            // Assigned after base() returns, so this value replaces anything the base constructor
            // put in DataSourceID.
            this.DataSourceID = ConfigurationManager.GetSecurityDataSourceID();
        }

        /// <summary>
        /// Recupera los datos del DataSet MenuFavoritoUsuarioData
        /// </summary>
        public MenuFavoritoUsuarioData GetMenuFavoritoUsuarioData()
        {
            // Recuperar los datos
            return (MenuFavoritoUsuarioData) this.FillDataSet(new MenuFavoritoUsuarioData(), new string[] { "MenusFavoritosUsuario" },
                "GALVONIX_Security_MenuFavoritoUsuario_select", CommandType.StoredProcedure, null);
        }
        /// <summary>
        /// Actualiza el origen de datos Sql a partir del DataSet MenuFavoritoUsuarioData
        /// </summary>
        /// <param name="data">DataSet con los datos.</param>
        public int UpdateMenuFavoritoUsuarioData(MenuFavoritoUsuarioData data)
        {
            // Definir los elementos a actualizar
            SqlUpdateTableSettings[] tableSettings = new SqlUpdateTableSettings[1];

            // The name must match the table in MenuFavoritoUsuarioData exactly, because
            // DataTableCollection returns null for an unknown name.
            tableSettings[0] = new SqlUpdateTableSettings(this, data.Tables["MenusFavoritosUsuario"]);
            // UpdateDataSet gets only this single entry, so no other table of the DataSet is
            // written by this call.
            tableSettings[0].SelectCommandText = "GALVONIX_Security_MenuFavoritoUsuario_select";
            tableSettings[0].InsertCommandText = "GALVONIX_Security_MenuFavoritoUsuario_insert";
            tableSettings[0].UpdateCommandText = "GALVONIX_Security_MenuFavoritoUsuario_update";
            tableSettings[0].DeleteCommandText = "GALVONIX_Security_MenuFavoritoUsuario_delete";

            //ACTUALIZAR

            return this.UpdateDataSet(tableSettings);
        }
        /// <summary>
        /// Elimina los menús favoritos del usuario indicado
        /// </summary>
        /// <param name="usuarioID">Id del usuario.</param>
        public void DeleteMenuFavoritoUsuarioDataByUsuarioID(int usuarioID)
        {
            // Removes the user's favourites on the server without loading them first, so rows
            // already held in a MenuFavoritoUsuarioData stay as they were and are not marked
            // deleted.
            ExecuteNonQuery("GALVONIX_Security_MenuFavoritoUsuario_delete_ByUsuarioID", CommandType.StoredProcedure,
                new SqlParameter("@UsuarioID", SqlDbType.Int) { Value = usuarioID });
        }
        public void DeleteMenuFavoritoUsuarioDataByID(int usuarioID, string menuID)
        {
            // MenuID is sent as VarChar(50), and SqlClient cuts a longer string to that size. A
            // null menuID leaves Value null rather than DBNull.Value, which SqlClient treats as no
            // value supplied.
            ExecuteNonQuery("GALVONIX_Security_MenuFavoritoUsuario_delete_ByID", CommandType.StoredProcedure,
                new SqlParameter("@UsuarioID", SqlDbType.Int) { Value = usuarioID },
                new SqlParameter("@MenuID", SqlDbType.VarChar, 50) { Value = menuID });
        }

        /// <summary>
        /// Recupera los menús favoritos del usuario indicado
        /// </summary>
        /// <param name="usuarioID">Id del usuario.</param>
        public MenuFavoritoUsuarioData GetMenuFavoritoUsuarioDataByUsuarioID(int usuarioID)
        {
            // Recuperar los datos
            return (MenuFavoritoUsuarioData)this.FillDataSet(new MenuFavoritoUsuarioData(), new string[] { "MenusFavoritosUsuario" },
            "GALVONIX_Security_MenuFavoritoUsuario_select_ByUsuarioID", CommandType.StoredProcedure,
                new SqlParameter("@UsuarioID", SqlDbType.Int) { Value = usuarioID });
        }
        /// <summary>
        /// Filters on the same user-and-menu pair as DeleteMenuFavoritoUsuarioDataByID. The cast
        /// throws InvalidCastException unless FillDataSet returns a MenuFavoritoUsuarioData.
        /// </summary>
        public MenuFavoritoUsuarioData GetMenuFavoritoUsuarioDataByID(int usuarioID, string menuID)
        {
            // Recuperar los datos
            return (MenuFavoritoUsuarioData)this.FillDataSet(new MenuFavoritoUsuarioData(), new string[] { "MenusFavoritosUsuario" },
            "GALVONIX_Security_MenuFavoritoUsuario_select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@UsuarioID", SqlDbType.Int) { Value = usuarioID },
                new SqlParameter("@MenuID", SqlDbType.VarChar, 50) { Value = menuID }
            );
        }
    }
}
