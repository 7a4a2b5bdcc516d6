/*
 * Declares LRS type access: whole-table and full-by-ID reads, lookups by phase, by string base
 * type ID or by integer ID, update, delete, and bulk copy.
 */
using GALVONIX.Moduelo.Common.DataSets;

public interface ILRSTypeDA : IDataAccessor
{
    LRSTypeData GetLRSTypeData();
    LRSTypeData GetLRSTypeFullDataByID(int lrsTypeID);
    LRSTypeData GetLRSTypeDataByPhase(string phase);
    int UpdateLRSTypeData(LRSTypeData data);

    LRSTypeData GetLRSTypeDataByLRSBaseTypeID(string lrsBaseTypeID);
	LRSTypeData GetLRSTypeDataByID(int lrsTypeID);
    void DeleteLRSTypeByID(int lrsTypeID);

    /// <summary>
    /// Periods are addressed under their LRS type ID, plus a period ID for one period, and all of
    /// these return LRSTypeData.
    /// </summary>
    LRSTypeData GetLRSPeriodDataByLRSTypeID(int lrsTypeID);
    LRSTypeData GetLRSPeriodDataByID(int lrsTypeID, int periodID);
    void DeleteLRSPeriodByID(int lrsTypeID, int periodID);

    void BulkCopyLRSTypeData(LRSTypeData data);
}
