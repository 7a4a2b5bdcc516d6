/*
 * Holds, for one DataTable, the four stored procedures that select, insert, update and delete its
 * rows, at slots 0 to 3 of the inherited cmdText, cmdType and parameters arrays. Setting the
 * insert, update or delete text fetches that procedure's parameters from SqlParameterCache and
 * binds each one to a table column. The table must therefore already belong to a DataSet whose
 * column names match the parameter names.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Sql
{
	/// <summary>
	/// Procedimientos almacenados usados para actualizar una tabla de datos.
	/// </summary>
	public class SqlUpdateTableSettings : UpdateTableSettings
	{
	
        private DataTable table;
        private string connectionString;

        public SqlUpdateTableSettings(SqlDataAccessor sqlDA, DataTable argTable)
        {
            // The connection string is captured once here, so later changes to the accessor's data
            // source do not reach this instance's parameter lookups.
            connectionString = sqlDA.DataSource.ConnectionString;

			table = argTable;

            // The table is mapped under its own name.
            tableMappings = new string[1] { argTable.TableName };
			cmdText = new string[4];
			cmdType = new CommandType[4] { CommandType.StoredProcedure, 
                CommandType.StoredProcedure, CommandType.StoredProcedure, 
                CommandType.StoredProcedure };

            parameters = new SqlParameter[4][];
        }

		public DataTable Table
		{
			get
			{
				return table;
			}
		}

		public string SelectCommandText
		{
			get
			{
                return cmdText[0];
			}
			set
			{
                cmdText[0] = value;
                // Select procedure parameters are never discovered; setting the text clears that
                // slot instead.
                parameters[0] = null;
            }
		}

		public string InsertCommandText
		{
			get
			{
                return cmdText[1];
            }
			set
			{
                cmdText[1] = value;
                // The first lookup for a given connection string and procedure opens a connection
                // to derive the parameters. Later lookups reuse the cached set and return clones,
                // so the column mapping below changes only this instance's copies.
                parameters[1] = SqlParameterCache.GetSpParameterSet(connectionString, cmdText[1]);
                SqlParameterCache.MapDataTableColumns((SqlParameter[])parameters[1], table.DataSet, table.TableName);
            }
		}

		public string UpdateCommandText
		{
			get
			{
                return cmdText[2];
            }
			set
			{
                cmdText[2] = value;
                // For example, a parameter named @Original_Nombre maps to column Nombre, and
                // @Nombre also maps to Nombre. If the table has no such column,
                // MapDataTableColumns throws.
                parameters[2] = SqlParameterCache.GetSpParameterSet(connectionString, cmdText[2]);
                SqlParameterCache.MapDataTableColumns((SqlParameter[])parameters[2], table.DataSet, table.TableName);
            }
		}

		public string DeleteCommandText
		{
			get
			{
                return cmdText[3];
            }
			set
			{
                cmdText[3] = value;
                parameters[3] = SqlParameterCache.GetSpParameterSet(connectionString, cmdText[3]);
                SqlParameterCache.MapDataTableColumns((SqlParameter[])parameters[3], table.DataSet, table.TableName);
            }
		}

        #region private methods

        /// <summary>
        /// Checks the validity of the data update settings.
        /// </summary>
        /// <param name="updateSettings">The <see cref="UpdateTableSettings"/> to be checked.</param>
        /// <exception cref="System.ArgumentNullException">The <see cref="UpdateTableSettings"/> 
        /// are a null reference.</exception>
        public static void Validate(UpdateTableSettings[] updateSettings)
        {
            // Throws ArgumentNullException at the first null entry; an empty array passes.
            foreach (UpdateTableSettings settings  in updateSettings)
            {
                if (settings == null)
                {
                    throw new ArgumentNullException("updateTableSettings", "No está correctamente definida la colección de procedimientos almacenados para la actualización.");
                }
            }
        }

        #endregion private methods
    }
}
