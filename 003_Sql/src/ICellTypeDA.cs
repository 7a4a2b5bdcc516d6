/*
 * Declares cell type data access: read or update the whole table, look up rows by base type string
 * or by integer ID, delete one by ID, and bulk copy.
 */
using GALVONIX.Moduelo.Common.DataSets;

public interface ICellTypeDA : IDataAccessor
{
	CellTypeData GetCellTypeData();
	int UpdateCellTypeData(CellTypeData data);

	CellTypeData GetCellTypeDataByCellBaseType(string cellBaseType);
	CellTypeData GetCellTypeDataByID(int cellTypeID);
	void DeleteCellTypeByID(int cellTypeID);

	void BulkCopyCellTypeData(CellTypeData data);
}
