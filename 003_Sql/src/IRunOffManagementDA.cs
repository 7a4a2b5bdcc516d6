/*
 * Declares run-off management access: whole-table read, update, and lookup or delete by a string
 * management ID.
 */
using GALVONIX.Moduelo.Common.DataSets;

public interface IRunOffManagementDA : IDataAccessor
{
    RunOffManagementData GetRunOffManagementData();
    int UpdateRunOffManagementData(RunOffManagementData data);

    RunOffManagementData GetRunOffManagementDataByID(string managementID);
    void DeleteRunOffManagementByID(string managementID);
}
