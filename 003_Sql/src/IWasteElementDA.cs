/*
 * Declares reading the whole waste element data set and writing it back.
 */
using GALVONIX.Moduelo.Common.DataSets;

public interface IWasteElementDA : IDataAccessor
{
	WasteElementData GetWasteElementData();
	int UpdateWasteElementData(WasteElementData data);
}
