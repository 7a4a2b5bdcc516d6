/*
 * Declares run-off direction access: whole-table read, update, and lookup or delete by a string
 * direction ID.
 */
using GALVONIX.Moduelo.Common.DataSets;

public interface IRunOffDirectionDA : IDataAccessor
{
    RunOffDirectionData GetRunOffDirectionData();
    int UpdateRunOffDirectionData(RunOffDirectionData data);

    RunOffDirectionData GetRunOffDirectionDataByID(string directionID);
    void DeleteRunOffDirectionByID(string directionID);
}
