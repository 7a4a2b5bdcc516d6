using System;
using System.Data;
using System.Data.SqlClient;
using GALVONIX.Core.Exceptions;

namespace Sql
{
	/// <summary>
	/// Tareas más habituales a realizar en un acceso a datos de SQL Server.
	/// </summary>
	public class SqlDataAccessor:DataAccessor,IDataAccessor
	{
		/// <summary>
		/// Método de aplicación de un rol de aplicación en SQL Server.
		/// </summary>
		/// <param name="argConnection">Conexión que se establecerá con el rol.</param>
		/// <returns>True si aplica el rol, false de lo contrario.</returns>
		private bool ApplySQLAppRole(SqlConnection argConnection)
		{
			// The role is applied only when both the role name and its password are non-empty.
			if(DataSource.RoleName==null || DataSource.RolePassword==null)return false;
			if(DataSource.RoleName.Length<1 || DataSource.RolePassword.Length<1)return false;

			//Primero comprobamos que el usuario no este conectado con la app.rol
			string strSQL="SELECT CONVERT(varchar(128),context_info) FROM master.dbo.sysprocesses WHERE spid=@@SPID";
			SqlCommand readInfo=new SqlCommand(strSQL,argConnection);
			// A session without context_info gives NULL, which converts to an empty string.
			string userInfo=Convert.ToString(readInfo.ExecuteScalar()).Trim(new char[] { (char)0});
			if(userInfo==DataSource.RoleName) return false;

			//Si no es asi lo identificamos
			strSQL="DECLARE @Data varbinary(128); SET @Data= CONVERT(varbinary(128),@Info); SET CONTEXT_INFO @Data;";
			SqlCommand identify=new SqlCommand(strSQL,argConnection);
			identify.Parameters.Add("@Info",SqlDbType.VarChar,128).Value=DataSource.RoleName;
			identify.ExecuteNonQuery();

			SqlCommand appRole=new SqlCommand("sp_setapprole",argConnection);
			appRole.CommandType=CommandType.StoredProcedure;
			appRole.Parameters.Add("@rolename",SqlDbType.NVarChar,128).Value=DataSource.RoleName;
			appRole.Parameters.Add("@password",SqlDbType.NVarChar,128).Value=DataSource.RolePassword;
			appRole.ExecuteNonQuery();
			return true;
		}

		/// <summary>
		/// Abre una conexión con la base de datos a partir de la cadena de conexión.
		/// </summary>
		protected SqlConnection OpenConnection
		{
			// Every read of this property opens a new connection. The caller owns it and must
			// close it.
			get
			{
				SqlConnection connection=new SqlConnection(DataSource.ConnectionString);
				connection.Open();
				ApplySQLAppRole(connection);

				return connection;
			}
		}

		/// <summary>
		/// Crea el comando a ejecutar, con el tiempo de espera del acceso a datos.
		/// </summary>
		/// <param name="connection">Conexión a la base de datos.</param>
		/// <param name="cmdText">SQL o nombre del procedimiento almancenado.</param>
		/// <param name="cmdType">Tipo de comando.</param>
		/// <param name="parameters">Colección de parámetros.</param>
		/// <returns>El comando creado.</returns>
		protected SqlCommand CreateCommand(SqlConnection connection,string cmdText,CommandType cmdType, object[] parameters)
		{
			SqlCommand command=new SqlCommand(cmdText);
			command.CommandType=cmdType;
			command.Connection=connection;
			command.CommandTimeout=Timeout;
			MapParameters(command,parameters);
			return command;
		}

		/// <summary>
		/// Libera los parámetros del comando, para que el llamante pueda volver a usarlos en otro comando.
		/// </summary>
		private static void ReleaseParameters(SqlCommand command)
		{
			if(command!=null) command.Parameters.Clear();
		}

		/// <summary>
		/// Crea una excepción del tipo DataAccessException para la excepción de datos Sql generada.
		/// </summary>
		/// <param name="sqlex">Excepción Sql.</param>
		/// <returns>La excepción de acceso a datos.</returns>
		private DataAccessException CreateException(SqlException sqlex)
		{
			string strMsg="";
			strMsg=strMsg+sqlex.Message+"\n\n";
			foreach(SqlError error in sqlex.Errors)
			{strMsg=strMsg+"Error nº "+error.Number+"\nDescripción: "+error.Message+"\n";}
			return new DataAccessException(strMsg,sqlex);
		}

		/// <summary>
		/// Implementación del método de ejecución de SQL acción (insert,delete,update).
		/// </summary>
		/// <param name="cmdText">SQL.</param>
		/// <param name="cmdType">El tipo de comando.</param>
		/// <param name="parameters">Los parametros aplicables.</param>
		/// <returns>El número de filas afectadas.</returns>
		protected override int ExecuteNonQuery(string cmdText , CommandType cmdType , object[] parameters)
		{
			return ExecuteNonQuery(cmdText,cmdType,parameters,Timeout);
		}

		protected int ExecuteNonQuery(string cmdText , CommandType cmdType , params SqlParameter[] parameters)
		{
			return ExecuteNonQuery(cmdText,cmdType,parameters,Timeout);
		}

		/// <summary>
		/// Implementación del método de ejecución de SQL acción (insert,delete,update) enmarcándolo en una
		/// transacción.
		/// </summary>
		/// <param name="cmdText">SQL.</param>
		/// <param name="cmdType">El tipo de comando.</param>
		/// <param name="parameters">Los parametros aplicables.</param>
		/// <param name="transaction">Transacción en la que enmarcar el SQL.</param>
		/// <returns>El número de filas afectadas.</returns>
		protected override int ExecuteNonQuery(string cmdText , CommandType cmdType , object[] parameters , IDbTransaction transaction)
		{
			if(transaction==null) return ExecuteNonQuery(cmdText,cmdType,parameters);
			// The command runs on the transaction's connection, which this method never opens or
			// closes. That belongs to the transaction's owner.
			SqlCommand command=null;
			try
			{
				command=CreateCommand((SqlConnection) transaction.Connection, cmdText, cmdType, parameters);
				command.Transaction=(SqlTransaction) transaction;

				return command.ExecuteNonQuery();
			}
			catch(SqlException sqlex)
			{
				throw CreateException(sqlex);
			}
			finally
			{
				ReleaseParameters(command);
			}
		}

		/// <summary>
		/// Implementación del método de ejecución de SQL acción (insert,delete,update) en base de datos.
		/// </summary>
		/// <param name="cmdText">SQL.</param>
		/// <param name="cmdType">El tipo de comando.</param>
		/// <param name="parameters">Los parametros aplicables.</param>
		/// <param name="timeout">El tiempo máximo de espera maximo para la consulta.</param>
		/// <returns>El número de filas afectadas.</returns>
		protected override int ExecuteNonQuery(string cmdText , CommandType cmdType , object[] parameters, int timeout)
		{
			SqlConnection connection=null;
			SqlCommand command=null;

			try
			{
				connection=OpenConnection;
				command=CreateCommand(connection,cmdText,cmdType,parameters);
				// The timeout is in seconds, and 0 means wait without limit.
				command.CommandTimeout=timeout;
				return command.ExecuteNonQuery();
			}
			catch(SqlException sqlex)
			{
				throw CreateException(sqlex);
			}
			finally
			{
				ReleaseParameters(command);
				if(connection!=null) if(connection.State==ConnectionState.Open) connection.Close();
			}
		}

		/// <summary>
		/// Envoltorio de BeginExecuteNonQuery en SQL: lanza el comando sin esperar a que termine;
		/// la conexión se cierra al completarse.
		/// </summary>
		/// <param name="cmdText">El SQL o nombre del procedimiento almacenado.</param>
		/// <param name="cmdType">El tipo de comando.</param>
		/// <param name="parameters">Los parametros.</param>
		protected override void BeginExecuteNonQuery(string cmdText, CommandType cmdType , object[] parameters)
		{
			SqlConnection connection=OpenConnection;
			try
			{
				SqlCommand command=CreateCommand(connection,cmdText,cmdType,parameters);
				command.BeginExecuteNonQuery(delegate(IAsyncResult result)
				{
					try
					{
						command.EndExecuteNonQuery(result);
					}
					finally
					{
						ReleaseParameters(command);
						connection.Close();
					}
				}, null);
			}
			catch(SqlException sqlex)
			{
				connection.Close();
				throw CreateException(sqlex);
			}
		}

		/// <summary>
		/// Implementación del método de ejecución de una SQL scalar.
		/// </summary>
		/// <param name="cmdText">SQL.</param>
		/// <param name="cmdType">El tipo de comando.</param>
		/// <param name="parameters">Los parametros aplicables.</param>
		/// <returns>El valor scalar.</returns>
		protected override object ExecuteScalar(string cmdText , CommandType cmdType , object[] parameters)
		{
			SqlConnection connection=null;
			SqlCommand command=null;

			try
			{
				connection=OpenConnection;
				command=CreateCommand(connection,cmdText,cmdType,parameters);
				// Returns the first column of the first row, or null when no rows come back.
				return command.ExecuteScalar();
			}
			catch(SqlException sqlex)
			{
				throw CreateException(sqlex);
			}
			finally
			{
				ReleaseParameters(command);
				if(connection!=null) if(connection.State==ConnectionState.Open) connection.Close();
			}
		}

		protected object ExecuteScalar(string cmdText , CommandType cmdType , params SqlParameter[] parameters)
		{
			return ExecuteScalar(cmdText,cmdType,(object[])parameters);
		}

		/// <summary>
		/// Implementación del método de ejecución de SQL de consulta.
		/// </summary>
		/// <param name="cmdText">SQL.</param>
		/// <param name="cmdType">El tipo de comando.</param>
		/// <param name="parameters">Los parametros aplicables.</param>
		/// <returns>El dataset relleno.</returns>
		protected override DataSet FillDataSet(DataSet target,string[] tableMappings,string cmdText,CommandType cmdType,object[] parameters)
		{
			SqlConnection connection=null;
			SqlCommand command=null;
			SqlDataAdapter adapter=null;

			try
			{
				connection=OpenConnection;
				command=CreateCommand(connection, cmdText, cmdType, parameters);
				adapter=new SqlDataAdapter(command);
				// Mappings must be in place before Fill, because mappings added afterwards do not
				// affect this fill.
				MapTables(adapter,tableMappings);
				adapter.Fill(target);
				return target;
			}
			catch(SqlException sqlex)
			{
				throw CreateException(sqlex);
			}
			finally
			{
				ReleaseParameters(command);
				if(connection!=null) if(connection.State==ConnectionState.Open) connection.Close();
			}
		}

		protected DataSet FillDataSet(DataSet target,string[] tableMappings,string cmdText,CommandType cmdType,params SqlParameter[] parameters)
		{
			return FillDataSet(target,tableMappings,cmdText,cmdType,(object[])parameters);
		}

		/// <summary>
		/// Crea un adaptador por tabla con sus comandos de selección, inserción, actualización y
		/// borrado, todos en la transacción dada.
		/// </summary>
		private SqlDataAdapter[] CreateAdapters(UpdateTableSettings[] updateTableSettings,SqlTransaction transaction)
		{
			SqlDataAdapter[] adapters = new SqlDataAdapter[updateTableSettings.Length];
			SqlCommand command=null;
			for(int i=0;i<updateTableSettings.Length;i++)
			{
				adapters[i]=new SqlDataAdapter();
				// The array index fixes each command's role: 0 select, 1 insert, 2 update, 3
				// delete.
				for(int cAux=0;cAux<updateTableSettings[i].cmdText.Length;cAux++)
				{
					command=CreateCommand(transaction.Connection,updateTableSettings[i].cmdText[cAux],updateTableSettings[i].cmdType[cAux],updateTableSettings[i].parameters[cAux]);
					command.Transaction=transaction;
					switch(cAux)
					{
						case 0: adapters[i].SelectCommand=command;break;
						case 1: adapters[i].InsertCommand=command;break;
						case 2: adapters[i].UpdateCommand=command;break;
						case 3: adapters[i].DeleteCommand=command;break;
					}
				}
				MapTables(adapters[i],updateTableSettings[i].tableMappings);
			}
			return adapters;
		}

		/// <summary>
		/// Envía los cambios: inserciones en el orden de las tablas, después actualizaciones, y
		/// los borrados en orden inverso (las tablas padre van antes que las hijas).
		/// </summary>
		private int ApplyChanges(UpdateTableSettings[] updateTableSettings,SqlTransaction transaction)
		{
			SqlDataAdapter[] adapters=CreateAdapters(updateTableSettings,transaction);
			int rowsApplied=0;
			for(int i=0;i<updateTableSettings.Length;i++)
			{
				rowsApplied+=adapters[i].Update(((SqlUpdateTableSettings)updateTableSettings[i]).Table.Select("","",DataViewRowState.Added));
			}
			for(int i=0;i<updateTableSettings.Length;i++)
			{
				rowsApplied+=adapters[i].Update(((SqlUpdateTableSettings)updateTableSettings[i]).Table.Select("","",DataViewRowState.ModifiedCurrent));
			}
			for(int i=updateTableSettings.Length-1;i>=0;i--)
			{
				rowsApplied+=adapters[i].Update(((SqlUpdateTableSettings)updateTableSettings[i]).Table.Select("","",DataViewRowState.Deleted));
			}
			return rowsApplied;
		}

		/// <summary>
		/// Implementación del método de actualización de un DataSet fila a fila: cada tabla, en el
		/// orden dado, envía sus filas cambiadas una a una en el orden en que están en la tabla.
		/// </summary>
		///<remarks>La actualización se realiza en una transacción.</remarks>
		/// <param name="updateTableSettings">Configuraciones de las tablas a actualizar.</param>
		/// <returns>número de filas aplicadas.</returns>
		protected override int UpdateDataSetByRow(UpdateTableSettings[] updateTableSettings)
		{
			SqlUpdateTableSettings.Validate(updateTableSettings);
			SqlConnection connection=null;
			SqlTransaction transaction=null;
			int rowsApplied=0;

			try
			{
				connection=OpenConnection;
				transaction=connection.BeginTransaction();
				SqlDataAdapter[] adapters=CreateAdapters(updateTableSettings,transaction);
				for(int i=0;i<updateTableSettings.Length;i++)
				{
					DataTable table=((SqlUpdateTableSettings)updateTableSettings[i]).Table;
					// The rows are copied first, because each update changes the row states.
					DataRow[] rows=new DataRow[table.Rows.Count];
					table.Rows.CopyTo(rows,0);
					foreach(DataRow row in rows)
						if(row.RowState!=DataRowState.Unchanged)
							rowsApplied+=adapters[i].Update(new DataRow[] { row });
				}
				transaction.Commit();
				return rowsApplied;
			}
			catch(SqlException sqlex)
			{
				if(transaction!=null) transaction.Rollback();
				throw CreateException(sqlex);
			}
			catch(Exception)
			{
				if(transaction!=null) transaction.Rollback();
				throw;
			}
			finally
			{
				if(connection!=null) if(connection.State==ConnectionState.Open) connection.Close();
			}
		}

		/// <summary>
		/// Implementación del método de actualización de un DataSet.
		/// </summary>
		///<remarks>La actualización se realiza en una transacción.</remarks>
		/// <param name="updateTableSettings">Configuraciones de las tablas a actualizar.</param>
		/// <returns>número de filas aplicadas.</returns>
		protected override int UpdateDataSet(UpdateTableSettings[] updateTableSettings)
		{
			// Null entries are rejected before any connection or transaction is opened.
			SqlUpdateTableSettings.Validate(updateTableSettings);
			SqlConnection connection=null;
			SqlTransaction transaction=null;

			try
			{
				connection=OpenConnection;
				// Every adapter command shares this one transaction. Nothing is committed until
				// all inserts, updates and deletes have succeeded.
				transaction=connection.BeginTransaction();
				int rowsApplied=ApplyChanges(updateTableSettings,transaction);
				transaction.Commit();
				return rowsApplied;
			}
			catch(SqlException sqlex)
			{
				// Any failure rolls back the whole set, so no table is left partly saved.
				if(transaction!=null) transaction.Rollback();
				throw CreateException(sqlex);
			}
			catch(Exception)
			{
				if(transaction!=null) transaction.Rollback();
				throw;
			}
			finally
			{
				if(connection!=null) if(connection.State==ConnectionState.Open) connection.Close();
			}
		}

		/// <summary>
		/// Implementación del método de actualización de un DataSet sobre un transacción.
		/// </summary>
		///<remarks>El DataSet puede estar enmarcado en una transacción externá.</remarks>
		/// <param name="updateTableSettings">Configuraciones de las tablas a actualizar.</param>
		/// <returns>número de filas aplicadas.</returns>
		protected override int UpdateDataSet(UpdateTableSettings[] updateTableSettings , IDbTransaction transaction)
		{
			//Si no hay una transacción definida se aplica la actualización externa.
			if(transaction==null) return this.UpdateDataSet(updateTableSettings);

			// Commit and rollback are left to the caller, who owns the transaction and its open
			// connection.
			SqlUpdateTableSettings.Validate(updateTableSettings);
			try
			{
				return ApplyChanges(updateTableSettings,(SqlTransaction) transaction);
			}
			catch(SqlException sqlex)
			{
				throw CreateException(sqlex);
			}
		}

		/// <summary>
		/// Copia de forma masiva todas las filas de las tablas indicadas, en ese orden, a las tablas
		/// de la base de datos del mismo nombre, columna a columna por nombre y en una transacción.
		/// </summary>
		/// <param name="data">DataSet con las tablas a copiar.</param>
		/// <param name="tableNames">Tablas a copiar (las padre antes que las hijas).</param>
		/// <param name="timeout">Tiempo máximo de espera de cada copia (en segundos).</param>
		protected void BulkCopyData(DataSet data, string[] tableNames, int timeout)
		{
			SqlConnection connection=null;
			SqlTransaction transaction=null;

			try
			{
				connection=OpenConnection;
				transaction=connection.BeginTransaction();
				foreach(string tableName in tableNames)
				{
					using(SqlBulkCopy bulkCopy=new SqlBulkCopy(connection,SqlBulkCopyOptions.Default,transaction))
					{
						bulkCopy.DestinationTableName=tableName;
						bulkCopy.BulkCopyTimeout=timeout;
						foreach(DataColumn column in data.Tables[tableName].Columns)
							bulkCopy.ColumnMappings.Add(column.ColumnName,column.ColumnName);
						bulkCopy.WriteToServer(data.Tables[tableName]);
					}
				}
				transaction.Commit();
			}
			catch(SqlException sqlex)
			{
				if(transaction!=null) transaction.Rollback();
				throw CreateException(sqlex);
			}
			catch(Exception)
			{
				if(transaction!=null) transaction.Rollback();
				throw;
			}
			finally
			{
				if(connection!=null) if(connection.State==ConnectionState.Open) connection.Close();
			}
		}
	}
}
