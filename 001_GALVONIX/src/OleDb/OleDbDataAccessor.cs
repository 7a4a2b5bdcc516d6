using System;
using System.Data;
using System.Data.OleDb;
using GALVONIX.Core.Exceptions;

namespace OleDb
{
	/// <summary>
	/// Tareas más habituales a realizar en un acceso a datos.
	/// </summary>
	public class OleDbDataAccessor:DataAccessor
	{
		/// <summary>
		/// Método de aplicación de un rol de aplicación en SQL Server.
		/// </summary>
		/// <param name="argConnection">Conexión que se establecerá con el rol.</param>
		/// <returns>True si aplica el rol, false de lo contrario.</returns>
		private bool ApplySQLAppRole(OleDbConnection argConnection)
		{
			// The role is applied only when both the role name and its password are non-empty.
			// Otherwise the method returns false and leaves the connection unchanged.
			if(DataSource.RoleName==null || DataSource.RolePassword==null)return false;
			if(DataSource.RoleName.Length<1 || DataSource.RolePassword.Length<1)return false;
			
			//Primero comprobamos que el usuario no este conectado con la app.rol
			string strSQL="\tSELECT CONVERT(varchar(128),context_info) \r\n"
						+"\t\t\t\t\t\t\t\t\t\tFROM master.dbo.sysprocesses \r\n"
						+"\t\t\t\t\t\t\t\t\t\tWHERE spid=@@SPID";
			
			OleDbCommand readInfo=new OleDbCommand(strSQL,argConnection);
			// context_info is a fixed 128-byte value, so the text converted from it carries
			// trailing zero characters. These are trimmed so it can be compared with the role
			// name.
			string userInfo=((string)readInfo.ExecuteScalar()).Trim(new char[] { (char)0});
		
			// If the session context already holds the role name, the role was set earlier on this
			// connection. The method then returns false and does not repeat the setup.
			if(userInfo==DataSource.RoleName) return false;
		
			//Si no es asi lo identificamos
			strSQL="\tDECLARE @Data varbinary(128); \r\n"
						+"\t\t\t\t\t\t\t\t\t\tSET @Data= CONVERT(varbinary(128),?); \r\n"
						+"\t\t\t\t\t\t\t\t\t\tSET CONTEXT_INFO @Data;";

			OleDbCommand identify=new OleDbCommand(strSQL,argConnection);
			// OLE DB binds the ? markers by position, so the name @Info is never matched against
			// the SQL text.
			OleDbParameter pNombreUsuario=new OleDbParameter("@Info",OleDbType.VarChar,128);
			pNombreUsuario.Value=DataSource.RoleName;
			identify.Parameters.Add(pNombreUsuario);
			identify.ExecuteNonQuery();

			// Quotes are doubled so the name and password stay inside their literals; 'none' sends
			// the password without encoding.
			strSQL="EXEC sp_setapprole '"+DataSource.RoleName.Replace("'","''")+"','"+DataSource.RolePassword.Replace("'","''")+"','none'";
			OleDbCommand appRole=new OleDbCommand(strSQL,argConnection);
			appRole.ExecuteNonQuery();
			return true;

		}



		/// <summary>
		/// Abre una conexión con la base de datos a partir de la cadena de conexión.
		/// </summary>
		protected OleDbConnection OpenConnection
		{
			// Every read of this property opens a new connection. The caller owns it and must
			// close it.
			get
			{
				OleDbConnection connection=new OleDbConnection(DataSource.ConnectionString);
				connection.Open();

				return connection;
			}
		}

		/// <summary>
		/// Evento de mensaje de información del proveedor de datos OleDb.
		/// </summary>
		///<remarks>Es recoger mensajes "print" del servidor de datos.</remarks>
		public event OleDbInfoMessageEventHandler InfoMessage;

		/// <summary>
		/// Muestra el mensaje recogido del servidor de datos al que replica el evento sobre el OleDbConnection.
		/// </summary>
		private void OnInfoMessage(object sender,OleDbInfoMessageEventArgs args)
		{
			// Server print messages are passed on only when someone subscribes, and the sender is
			// the originating connection.
			if(InfoMessage!=null) InfoMessage(sender,args);
		}

		/// <summary>
		/// Crea el comando a ejecutar.
		/// </summary>
		/// <param name="connection">Conexión a la base de datos.</param>
		/// <param name="cmdText">SQL o nombre del procedimiento almancenado.</param>
		/// <param name="cmdType">Tipo de comando.</param>
		/// <param name="parameters">Colección de parámetros.</param>
		/// <returns>El comando creado.</returns>
		protected OleDbCommand CreateCommand(OleDbConnection connection,string cmdText,CommandType cmdType, object[] parameters)
		{
			OleDbCommand command=new OleDbCommand(cmdText);
			command.CommandType=cmdType;
			command.Connection=connection;
			MapParameters(command,parameters);
			return command;
		}

		/// <summary>
		/// Crea una excepción del tipo DataAccessException para la excepción de datos OleDb generada.
		/// </summary>
		/// <param name="odex">Excepción OleDb.</param>
		/// <returns>La excepción de acceso a datos.</returns>
		private DataAccessException CreateException(OleDbException odex)
		{
			// Example result: the outer message and a blank line, then "Error nº
			// 50000\nDescripción: text\n" for each provider error.
			string strMsg="";
			strMsg=strMsg+odex.Message+"\n\n";
			foreach(System.Data.OleDb.OleDbError error in odex.Errors)
			{strMsg=strMsg+"Error nº "+error.NativeError+"\nDescripción: "+error.Message+"\n";}
			return new DataAccessException(strMsg,odex);
			
		}

		/// <summary>
		/// Implementación del método de ejecución de SQL acción (insert,delete,update).
		/// </summary>
		/// <param name="cmdText">SQL.</param>
		/// <param name="cmdType">El tipo de comando.</param>
		/// <param name="parameters">Los parametros aplicables.</param>
		/// <returns>El número de filas afectadas.</returns>
		protected override int ExecuteNonQuery(string cmdText , System.Data.CommandType cmdType , object[] parameters)
		{
			OleDbConnection connection=null;
			OleDbCommand command=null;

			try
			{
				connection=OpenConnection;
				connection.InfoMessage+=new OleDbInfoMessageEventHandler(OnInfoMessage);
				command=CreateCommand(connection,cmdText,cmdType,parameters);
				return command.ExecuteNonQuery();
			}
			catch(OleDbException odbex)
			{
				throw CreateException(odbex);
			}
			finally
			{
				// Runs on success and on failure; the connection opened here is closed only if it
				// is still open.
				if(connection!=null) if(connection.State==ConnectionState.Open) connection.Close();
			}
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
			// A null transaction falls back to the overload that opens and closes its own
			// connection.
			if(transaction==null) return ExecuteNonQuery(cmdText,cmdType,parameters);
			// The command runs on the transaction's connection, which this method never opens or
			// closes. That belongs to the transaction's owner.
			OleDbConnection connection=((OleDbConnection) transaction.Connection);
			connection.InfoMessage+=new OleDbInfoMessageEventHandler(OnInfoMessage);
			OleDbCommand command =null;
			try
			{
				command=CreateCommand(connection, cmdText, cmdType, parameters);
				command.Transaction=(OleDbTransaction) transaction;

				return command.ExecuteNonQuery();
			}
			catch(OleDbException sqlex)
			{
				throw CreateException(sqlex);
			}
			finally
			{
				// The handler is removed so that repeated calls on the same external connection do
				// not stack duplicate subscriptions. Delegates compare by target and method, so a
				// new delegate instance still matches.
				connection.InfoMessage-=new OleDbInfoMessageEventHandler(OnInfoMessage);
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
		protected override int ExecuteNonQuery(string cmdText , System.Data.CommandType cmdType , object[] parameters, int timeout)
		{
			OleDbConnection connection=null;
			OleDbCommand command=null;

			try
			{
				connection=OpenConnection;
				connection.InfoMessage+=new OleDbInfoMessageEventHandler(OnInfoMessage);
				command=CreateCommand(connection,cmdText,cmdType,parameters);
				// The timeout is in seconds, and 0 means wait without limit.
				command.CommandTimeout=timeout;
				return command.ExecuteNonQuery();
			}
			catch(OleDbException odbex)
			{
				throw CreateException(odbex);
			}
			finally
			{
				if(connection!=null) if(connection.State==ConnectionState.Open) connection.Close();
			}
		}

		/// <summary>
		/// Envoltorio de BeginExecuteNonQuery en SQL.
		/// </summary>
		/// <param name="cmdText">El SQL o nombre del procedimiento almacenado.</param>
		/// <param name="cmdType">El tipo de comando.</param>
		/// <param name="parameters">Los parametros.</param>
		protected override void BeginExecuteNonQuery(string cmdText, System.Data.CommandType cmdType , object[] parameters)
		{
			throw new Exception("Not implemented");
		}

		/// <summary>
		/// Implementación del método de ejecución de una SQL scalar.
		/// </summary>
		/// <param name="cmdText">SQL.</param>
		/// <param name="cmdType">El tipo de comando.</param>
		/// <param name="parameters">Los parametros aplicables.</param>
		/// <returns>El valor scalar.</returns>
		protected override object ExecuteScalar(string cmdText , System.Data.CommandType cmdType , object[] parameters)
		{
			OleDbConnection connection=null;
			OleDbCommand command=null;

			try
			{
				connection=OpenConnection;
				connection.InfoMessage+=new OleDbInfoMessageEventHandler(OnInfoMessage);
				command=CreateCommand(connection,cmdText,cmdType,parameters);
				// Returns the first column of the first row, or null when no rows come back.
				return command.ExecuteScalar();
			}
			catch(OleDbException odbex)
			{
				throw CreateException(odbex);
			}
			finally
			{
				//Comprobamos si la conexión esta abierta y cerramos.
				if(connection!=null) if(connection.State==ConnectionState.Open) connection.Close();
			}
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
			OleDbConnection connection=null;
			OleDbCommand command=null;
			OleDbDataAdapter adapter=null;

			try
			{
				connection=OpenConnection;
				connection.InfoMessage+=new OleDbInfoMessageEventHandler(OnInfoMessage);
				command=CreateCommand(connection, cmdText, cmdType, parameters);
				adapter=new OleDbDataAdapter(command);
				// Mappings must be in place before Fill, because mappings added afterwards do not
				// affect this fill.
				MapTables(adapter,tableMappings);
				adapter.Fill(target);
				return target;
			}
			catch(OleDbException sqlex)
			{
				throw CreateException(sqlex);
			}
			finally
			{
				//Comprobamos si la conexión esta abierta y cerramos.
				if(connection!=null) if(connection.State==ConnectionState.Open) connection.Close();
			}
		}

		/// <summary>
		/// Implementación del método de actualización de un DataSet.
		/// </summary>
		/// <param name="updateTableSettings">Configuraciones de las tablas a actualizar.</param>
		/// <returns>número de filas aplicadas.</returns>
		protected override int UpdateDataSetByRow(UpdateTableSettings[] updateTableSettings)
		{
			throw new Exception("Not implemented");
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
			OleDbUpdateTableSettings.Validate(updateTableSettings);
			OleDbConnection connection=null;
			OleDbTransaction transaction=null;
			OleDbDataAdapter[] adapters=null;
			OleDbCommand command=null;
			int rowsApplied=0;

			try
			{
				connection=OpenConnection;
				connection.InfoMessage+=new OleDbInfoMessageEventHandler(OnInfoMessage);
				// Every adapter command shares this one transaction. Nothing is committed until
				// all inserts, updates and deletes have succeeded.
				transaction=connection.BeginTransaction();
				
				adapters = new OleDbDataAdapter[updateTableSettings.Length];
				for(int i=0;i<updateTableSettings.Length;i++)
				{
					adapters[i]=new OleDbDataAdapter();
					// The array index fixes each command's role: 0 select, 1 insert, 2 update, 3
					// delete. A shorter cmdText leaves the later roles unset. cmdType and
					// parameters must be at least as long as cmdText.
					for(int cAux=0;cAux<updateTableSettings[i].cmdText.Length;cAux++)
					{
						command=CreateCommand(connection,updateTableSettings[i].cmdText[cAux],updateTableSettings[i].cmdType[cAux],updateTableSettings[i].parameters[cAux]);
						// OLE DB requires every command on a connection with a pending transaction
						// to carry that transaction.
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
				
				// Inserts run over all tables in array order, then updates, then deletes in
				// reverse order. With parent tables listed before their children, parents exist
				// before children are inserted, and children are removed before their parents.
				for(int i=0;i<updateTableSettings.Length;i++)
				{
					// The empty filter and sort select every row in the given state, so each pass
					// sends one kind of change. Every entry must be an OleDbUpdateTableSettings,
					// or the cast fails and the work is rolled back.
					rowsApplied+=adapters[i].Update(((OleDbUpdateTableSettings)updateTableSettings[i]).Table.Select("","",DataViewRowState.Added));
				}
				for(int i=0;i<updateTableSettings.Length;i++)
				{
					rowsApplied+=adapters[i].Update(((OleDbUpdateTableSettings)updateTableSettings[i]).Table.Select("","",DataViewRowState.ModifiedCurrent));
				}
				for(int i=updateTableSettings.Length-1;i>=0;i--)
				{
					rowsApplied+=adapters[i].Update(((OleDbUpdateTableSettings) updateTableSettings[i]).Table.Select("","",DataViewRowState.Deleted));
				}

                transaction.Commit();
				// The total is the sum of rows applied across all three passes.
				return rowsApplied;
			}
			catch(OleDbException sqlex)
			{
				// Any failure rolls back the whole set, so no table is left partly saved.
				if(transaction!=null) transaction.Rollback();
				throw CreateException(sqlex);
			}
			catch(Exception ex)
			{
                if(transaction!=null) transaction.Rollback();
                throw ex;
            }
			finally
			{
				//Comprobamos si la conexión esta abierta y cerramos.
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
			
			// Same order as the overload without a transaction. Here commit and rollback are left
			// to the caller, who owns the transaction and its open connection.
			OleDbUpdateTableSettings.Validate(updateTableSettings);
			OleDbConnection connection=((OleDbConnection) transaction.Connection);
			connection.InfoMessage+=new OleDbInfoMessageEventHandler(OnInfoMessage);
			OleDbDataAdapter[] adapters=null;
			OleDbCommand command=null;
			int rowsApplied=0;

			try
			{
				adapters = new OleDbDataAdapter[updateTableSettings.Length];
				for(int i=0;i<updateTableSettings.Length;i++)
				{
					adapters[i]=new OleDbDataAdapter();
					for(int cAux=0;cAux<updateTableSettings[i].cmdText.Length;cAux++)
					{
						command=CreateCommand(connection,updateTableSettings[i].cmdText[cAux],updateTableSettings[i].cmdType[cAux],updateTableSettings[i].parameters[cAux]);
						command.Transaction=(OleDbTransaction) transaction;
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

				for(int i=0;i<updateTableSettings.Length;i++)
				{
					rowsApplied+=adapters[i].Update(((OleDbUpdateTableSettings)updateTableSettings[i]).Table.Select("","",DataViewRowState.Added));
				}
				for(int i=0;i<updateTableSettings.Length;i++)
				{
					rowsApplied+=adapters[i].Update(((OleDbUpdateTableSettings)updateTableSettings[i]).Table.Select("","",DataViewRowState.ModifiedCurrent));
				}
				for(int i=updateTableSettings.Length-1;i>=0;i--)
				{
					rowsApplied+=adapters[i].Update(((OleDbUpdateTableSettings)updateTableSettings[i]).Table.Select("","",DataViewRowState.Deleted));
				}
				return rowsApplied;
			}
			catch(OleDbException sqlex)
			{
				throw CreateException(sqlex);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Removing the handler keeps the caller's connection free of subscriptions added
				// by this call.
				connection.InfoMessage-=new OleDbInfoMessageEventHandler(OnInfoMessage);
			}
		}
	}
}
