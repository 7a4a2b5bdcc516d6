using System.Data;
using System.Data.SqlClient;

using GALVONIX.Core.Layout.Data;
using GALVONIX.Core.Layout.Data.DataSets;
using GALVONIX.Core.Configuration;

namespace Sql
{
    /// <summary>
	/// Realiza operaciones sobre la fuente de datos donde se almacenan los layouts de los módulos.
	/// </summary>
	public class SqlLayoutDA : SqlDataAccessor, ILayoutDA
    {		
		/// <summary>
		/// Constructor de la clase <c>SqlLayoutDA</c>.
		/// </summary>
		public SqlLayoutDA()
		{
            // Layouts are stored in the security data source.
            DataSourceID = ConfigurationManager.GetSecurityDataSourceID();
		}

		/// <summary>
		/// Obtiene todos los registro de layout.
		/// </summary>
		/// <returns>Un objeto de tipo <see cref="LayoutData"/> que contiene
		/// la informacion acerca de todos los layout.</returns>
		public LayoutData GetLayoutData()
		{
            LayoutData result = new LayoutData();
            CommandType cmdType = CommandType.StoredProcedure; 
            SqlParameter[] cmdParams = null;

            string cmdText = "GALVONIX_Security_Layout_select";
            string[] tables = new string[] { "Layouts" };

            FillDataSet(result, tables, cmdText, cmdType, cmdParams);

            return result;
		}

        /// <summary>
		/// Obtiene todos los registro de layout de un usuario en particular.
		/// </summary>
		/// <returns>Un objeto de tipo <see cref="LayoutData"/> que contiene
		/// la informacion acerca de todos los layout de un ususario en particular.</returns>
		public LayoutData GetLayoutDataByID(int usuarioID, string layoutID)
        {
            LayoutData result = new LayoutData();
            CommandType cmdType = CommandType.StoredProcedure;

            string cmdText = "GALVONIX_Security_Layout_select_ByID";
            string[] tables = new string[] { "Layouts" };
            SqlParameter[] cmdParams = new SqlParameter[] { 
                new SqlParameter("@UsuarioID", SqlDbType.Int),
                new SqlParameter("@LayoutID", SqlDbType.VarChar, 80) };

            cmdParams[0].Value = usuarioID;
            cmdParams[1].Value = layoutID;

            FillDataSet(result, tables, cmdText, cmdType, cmdParams);

            return result;
        }

        /// <summary>
        /// Actualiza la informacion de los layouts en la fuente de datos a partir de un objeto
        /// de tipo <see cref="LayoutData"/>.
        /// </summary>
        /// <param name="data">El objeto que contiene la informacion de los layouts, que se actualizará.</param>
        /// <returns>La cantidad de registros afectados por la actualización.</returns>
        public int UpdateLayoutData(LayoutData data)
        {
            SqlUpdateTableSettings[] updateSettings = new SqlUpdateTableSettings[1];

            updateSettings[0] = new SqlUpdateTableSettings(this, data.Tables["Layouts"]);
            updateSettings[0].SelectCommandText = "GALVONIX_Security_Layout_select";
            updateSettings[0].InsertCommandText = "GALVONIX_Security_Layout_insert";
            updateSettings[0].UpdateCommandText = "GALVONIX_Security_Layout_update";
            updateSettings[0].DeleteCommandText = "GALVONIX_Security_Layout_delete";

            return UpdateDataSet(updateSettings);
        }

        /// <summary>
        /// Actualiza la informacion de un layout en la fuente de datos.
        /// </summary>
        public void UpdateLayoutDataByID(int usuarioID, string layoutID, byte[] layoutStream)
        {
            string cmdText = "GALVONIX_Security_Layout_update_ByID";
            CommandType cmdType = CommandType.StoredProcedure; 
            SqlParameter[] cmdParams = new SqlParameter[] { 
                new SqlParameter("@UsuarioID", SqlDbType.Int),
                new SqlParameter("@LayoutID", SqlDbType.VarChar, 80), 
                new SqlParameter("@LayoutStream", SqlDbType.VarBinary) };

            cmdParams[0].Value = usuarioID;
            cmdParams[1].Value = layoutID;
            cmdParams[2].Value = layoutStream;

            ExecuteNonQuery(cmdText, cmdType, cmdParams);
        }

        /// <summary>
        /// Elimina la informacion de un layout en la fuente de datos.
        /// </summary>
        public void DeleteLayoutByID(int usuarioID, string layoutID)
        {
            string cmdText = "GALVONIX_Security_Layout_delete_ByID"; 
            CommandType cmdType = CommandType.StoredProcedure; 
            SqlParameter[] cmdParams = new SqlParameter[] { 
                new SqlParameter("@UsuarioID", SqlDbType.Int),
                new SqlParameter("@LayoutID", SqlDbType.VarChar, 80) };

            cmdParams[0].Value = usuarioID;
            cmdParams[1].Value = layoutID;

            ExecuteNonQuery(cmdText, cmdType, cmdParams);
        }

        /// <summary>
        /// Elimina la informacion de los layouts de un usuario en la fuente de datos.
        /// </summary>
        public void DeleteLayoutByUsuarioID(int usuarioID)
        {
            // Uses the same procedure as DeleteLayoutByID with only @UsuarioID, so that procedure
            // must accept a missing @LayoutID.
            string cmdText = "GALVONIX_Security_Layout_delete_ByID";
            CommandType cmdType = CommandType.StoredProcedure;
            SqlParameter[] cmdParams = new SqlParameter[] { 
                new SqlParameter("@UsuarioID", SqlDbType.Int)};

            cmdParams[0].Value = usuarioID;

            ExecuteNonQuery(cmdText, cmdType, cmdParams);
        }
	}
}
