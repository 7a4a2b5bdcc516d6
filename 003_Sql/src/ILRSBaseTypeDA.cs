/*
 * Declares LRS base type access. Here IDs are strings rather than ints, and rows can also be
 * looked up by phase.
 */
using GALVONIX.Moduelo.Common.DataSets;

public interface ILRSBaseTypeDA : IDataAccessor
{
	LRSBaseTypeData GetLRSBaseTypeData();
	int UpdateLRSBaseTypeData(LRSBaseTypeData data);

	LRSBaseTypeData GetLRSBaseTypeDataByPhase(string phase);
	LRSBaseTypeData GetLRSBaseTypeDataByID(string lrsBaseTypeID);
	void DeleteLRSBaseTypeByID(string lrsBaseTypeID);
}
