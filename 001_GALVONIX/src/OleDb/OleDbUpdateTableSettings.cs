using System;



using System.Data;
using System.Data.OleDb;

namespace OleDb
{
	/// <summary>
	/// Resumen de descripción de OleDbUpdateTableSettings.
	/// </summary>
	public class OleDbUpdateTableSettings:UpdateTableSettings
	{
		private DataTable table;
		private string connectionString;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="oleDA">Acceso a datos.</param>
		/// <param name="argTable">Tabla.</param>
		public OleDbUpdateTableSettings(OleDbDataAccessor oleDA,DataTable argTable)
		{
			// The connection string is captured here, so later changes to oleDA.DataSource are not
			// seen.
			connectionString=oleDA.DataSource.ConnectionString;
			table=argTable;
			// The single mapping is the table's own name, so the selected rows fill this same
			// table.
			tableMappings=new string[1];
			tableMappings[0]=argTable.TableName;
			
			// The slots are select, insert, update, delete, matching the index switch in
			// UpdateDataSet. All four are stored procedures.
			cmdText=new string[4];
			cmdType=new CommandType[4];
			cmdType[0]=System.Data.CommandType.StoredProcedure;
			cmdType[1]=System.Data.CommandType.StoredProcedure;
			cmdType[2]=System.Data.CommandType.StoredProcedure;
			cmdType[3]=System.Data.CommandType.StoredProcedure;

			parameters=new OleDbParameter[4][];
		}


		/// <summary>
		/// Tabla de datos.
		/// </summary>
		public DataTable Table
		{
			get{ return table;}
		}

		/// <summary>
		/// Comando de selección.
		/// </summary>
		public string SelectCommandText
		{
			get{return cmdText[0];}
			set
			{
				cmdText[0]=value;
				// The select command takes no parameters, so its slot stays null.
				parameters[0]=null;
			}
		}

		/// <summary>
		/// Comando de inserción
		/// </summary>
		public string InsertCommandText
		{
			get{return cmdText[1];}
			set
			{
				cmdText[1]=value;
				// Discovery needs the server on the first use of each procedure name. The table
				// must already belong to a DataSet, and every parameter must match one of its
				// columns, or the setter throws.
				parameters[1]=OleDbParameterCache.GetSpParameterSet(connectionString,cmdText[1]);
				OleDbParameterCache.MapDataTableColumns((OleDbParameter[])this.parameters[1],table.DataSet,table.TableName);
			}
		}

		/// <summary>
		/// Comando de actualización.
		/// </summary>
		public string UpdateCommandText
		{
			get{return cmdText[2];}
			set
			{
				cmdText[2]=value;
				parameters[2]=OleDbParameterCache.GetSpParameterSet(connectionString,cmdText[2]);
				OleDbParameterCache.MapDataTableColumns((OleDbParameter[])this.parameters[2],table.DataSet,table.TableName);
			}
		}

		/// <summary>
		/// Comando de borrado.
		/// </summary>
		public string DeleteCommandText
		{
			get{return cmdText[3];}
			set
			{
				cmdText[3]=value;
				parameters[3]=OleDbParameterCache.GetSpParameterSet(connectionString,cmdText[3]);
				OleDbParameterCache.MapDataTableColumns((OleDbParameter[])this.parameters[3],table.DataSet,table.TableName);
			}
		}

		/// <summary>
		/// Valida que las configuraciones están correctamente definidas.
		/// </summary>
		/// <param name="updateSettings">Configuraciones a validar.</param>
		public static void Validate(UpdateTableSettings[] updateSettings)
		{
			// Only null entries are rejected. Unset command texts pass through.
			foreach(UpdateTableSettings updateSetting in updateSettings)
			{
				if(updateSetting==null) 
				{
					throw new ArgumentNullException("updateTableSettings","No está correctamente definida la colección de procedimientos almacenados para la actualización.");
				}
			}
		}
	}
}
