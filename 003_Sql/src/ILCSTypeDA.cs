/*
 * Declares LCS type access: read the whole table or one type's full data, update, look up by base
 * type string or integer ID, delete by ID, and bulk copy.
 */
using GALVONIX.Moduelo.Common.DataSets;

public interface ILCSTypeDA : IDataAccessor
{
    LCSTypeData GetLCSTypeData();
    LCSTypeData GetLCSTypeFullDataByID(int lcsTypeID);
    int UpdateLCSTypeData(LCSTypeData data);

    LCSTypeData GetLCSTypeDataByLCSBaseType(string lcsBaseType);
	LCSTypeData GetLCSTypeDataByID(int lcsTypeID);
    void DeleteLCSTypeByID(int lcsTypeID);

    /// <summary>
    /// Periods are addressed under their LCS type ID, plus a period ID for one period, and they
    /// return the same LCSTypeData container.
    /// </summary>
    LCSTypeData GetLCSPeriodDataByLCSTypeID(int lcsTypeID);
    LCSTypeData GetLCSPeriodDataByID(int lcsTypeID, int periodID);
    void DeleteLCSPeriodByID(int lcsTypeID, int periodID);

    void BulkCopyLCSTypeData(LCSTypeData data);
}
