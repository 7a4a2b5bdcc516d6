using System;
using System.Data;
using GALVONIX.Core.DataQuery.Data.DataSets;
using GALVONIX.Core.Design;

namespace GALVONIX.Core.DataQuery.Data
{
	///<summary>
    ///Querys the database for all the DataSet mapping table and column information nessesary to generate the query statments based on columns with data and generate a new dataset model.
    ///</summary>
    [TypeCategory(TypeCategories.GridDataProvider)]
    public class QueryServices
	{
		/// <summary>
		/// QueryBuilder checks this before any mapping lookup. A missing schema means names are
		/// used unmapped.
		/// </summary>
		public bool ExistsSchema()
		{
			return QueryDAS.DataSetMappingDA.ExistsSchema();
		}

		public void CreateSchema()
		{
            QueryDAS.DataSetMappingDA.CreateSchema();
		}

		public void RemoveSchema()
		{
            QueryDAS.DataSetMappingDA.RemoveSchema();
		}

        ///<summary>
        ///Queries the database for all the DataSet mapping table and column information
        ///</summary>
        [MethodCategory(MethodCategories.GridLoadData)]
        public DataSetMappingData GetDataSetMappingData()
		{
			return QueryDAS.DataSetMappingDA.GetDataSetMappingData();
		}

        ///<summary>
        ///Update all the DataSet mapping table and column changes to the database
        ///</summary>
        [MethodCategory(MethodCategories.GridUpdateData)]
        public int UpdateDataSetMappingData(DataSetMappingData data)
		{
			return QueryDAS.DataSetMappingDA.UpdateDataSetMappingData(data);
		}

		public DataSetMappingData GetDataSetMappingDataByID(string dataSetName)
		{
            return QueryDAS.DataSetMappingDA.GetDataSetMappingDataByID(dataSetName);
		}

		/// <summary>
		/// Registers one data set with a single data table, and one column row per row of
		/// dtColumnsInfo. ColumnName becomes the data column and BaseColumnName the database
		/// column.
		/// </summary>
		public void CreateDataSetMappingData(string dataSetName, string entityName, string tableName, DataTable dtColumnsInfo)
		{
			// A name already registered throws instead of being overwritten.
			if (ExistsDataSetMappingDataByID(dataSetName))
				throw new Exception("El DataSet " + dataSetName + " ya está registrado  en las tablas de DataSet Mapping.");

			// Every row here is newly added, so the update receives only Added rows for this data
			// set.
			DataSetMappingData mappingData = new  DataSetMappingData();
			DataRow dr = mappingData.Tables["DataSets"].NewRow();
			dr["DataSetName"] = dataSetName;
			mappingData.Tables["DataSets"].Rows.Add(dr);

			dr = mappingData.Tables["DataTables"].NewRow();
			dr["DataSetName"] = dataSetName;
			dr["DataTableName"] = entityName;
			dr["DBTableName"] = tableName;
			mappingData.Tables["DataTables"].Rows.Add(dr);

			foreach (DataRow drColumnInfo in dtColumnsInfo.Rows)
			{
				dr = mappingData.Tables["DataColumns"].NewRow();
				dr["DataSetName"] = dataSetName;
				dr["DataTableName"] = entityName;
				dr["DataColumnName"] = drColumnInfo["ColumnName"].ToString();
				dr["DBColumnName"] = drColumnInfo["BaseColumnName"].ToString();
				mappingData.Tables["DataColumns"].Rows.Add(dr);
			}

			UpdateDataSetMappingData(mappingData);
		}

		public bool ExistsDataSetMappingDataByID(string dataSetName)
		{
            // Existence is judged only by a row in DataSets. DataTables and DataColumns rows are
            // not checked.
            DataSetMappingData dataSetMapping = GetDataSetMappingDataByID(dataSetName);
			
			if (dataSetMapping.Tables["DataSets"].Rows.Count < 1)
                return false;

			return true;
		}

		public void DeleteDataSetMappingDataByID(string dataSetName)
		{
            QueryDAS.DataSetMappingDA.DeleteDataSetMappingDataByID(dataSetName);
		}

        ///<summary>
        ///Executes a SQL Query Statment against the database
        ///</summary>
        public DataSet ExecuteQuery(string cmdText, DataSet sourceData)
        {
            return QueryDAS.DataSetMappingDA.ExecuteQuery(cmdText, sourceData);
        }

        ///<summary>
        ///Executes a SQL Query Statment against the database using the resource location ID
        ///</summary>
        public DataSet ExecuteQuery(string dataSourceID, string cmdText, DataSet sourceData)
        {
            return QueryDAS.DataSetMappingDA.ExecuteQuery(dataSourceID, cmdText, sourceData);
        }
	}
}
