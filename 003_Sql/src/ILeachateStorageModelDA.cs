/*
 * Declares leachate storage model access: whole, domain and full-by-ID reads, an update returning
 * an int, delete by ID, and bulk copy of a whole data set.
 */
using GALVONIX.Moduelo.Common.DataSets;

public interface ILeachateStorageModelDA : IDataAccessor
{
    LeachateStorageModelData GetLeachateStorageModelData();
    LeachateStorageModelData GetLeachateStorageModelDataDomain();
    int UpdateLeachateStorageModelData(LeachateStorageModelData data);

    LeachateStorageModelData GetLeachateStorageModelFullDataByID(int leachateStorageModelID);
    void DeleteLeachateStorageModelByID(int leachateStorageModelID);

    void BulkCopyLeachateStorageModelData(LeachateStorageModelData data);
}
