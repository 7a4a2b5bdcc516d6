/*
 * Declares data access for data set mappings: checking, creating and removing their schema,
 * reading, updating and deleting mappings by data set name, and running command text against a
 * supplied DataSet.
 */
namespace GALVONIX.Core.DataQuery.Data
{
    using GALVONIX.Core.DataQuery.Data.DataSets;
    using System.Data;

    public interface IDataSetMappingDA : IDataAccessor
    {
        bool ExistsSchema();
        void CreateSchema();
        void RemoveSchema();
        DataSetMappingData GetDataSetMappingData();
        int UpdateDataSetMappingData(DataSetMappingData data);
        DataSetMappingData GetDataSetMappingDataByID(string dataSetName);
        void DeleteDataSetMappingDataByID(string dataSetName);

        DataSet ExecuteQuery(string cmdText, DataSet sourceData);
        /// <summary>
        /// Same as the overload above, but also takes a data source identifier naming where the
        /// command runs.
        /// </summary>
        DataSet ExecuteQuery(string dataSourceID, string cmdText, DataSet sourceData);
    }

}
