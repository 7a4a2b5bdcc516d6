/*
 * Declares meteorological model access along a nested key chain: a model ID, then a year ID, then
 * a day given as a DateTime, then an hour ID. Each level below the model can be listed by its
 * parent, fetched singly, and deleted.
 */
using System;
using GALVONIX.Moduelo.Common.DataSets;

public interface IMeteorologicalModelDA : IDataAccessor
{
    MeteorologicalModelData GetMeteorologicalModelData();
    MeteorologicalModelData GetMeteorologicalModelFullDataByID(int meteorologicalModelID);
    MeteorologicalModelData GetMeteorologicalModelDataDomain();
    int UpdateMeteorologicalModelData(MeteorologicalModelData data);

    MeteorologicalModelData GetMeteorologicalModelDataByID(int modelID);
    void DeleteMeteorologicalModelByID(int modelID);

    /// <summary>
    /// Years use their own MeteorologicalYearData type with a separate update, while days and hours
    /// come back in MeteorologicalModelData.
    /// </summary>
    MeteorologicalYearData GetMeteorologicalYearByModelID(int modelID);
    int UpdateMeteorologicalYearData(MeteorologicalYearData data);

    MeteorologicalYearData GetMeteorologicalYearDataByID(int modelID, int yearID);
    void DeleteMeteorologicalYearByID(int modelID, int yearID);

    MeteorologicalModelData GetMeteorologicalDayByModelID(int modelID);
    MeteorologicalModelData GetMeteorologicalDayByModelIDYearID(int modelID, int yearID);
    MeteorologicalModelData GetMeteorologicalDayDataByID(int modelID, DateTime dayID);
    void DeleteMeteorologicalDayByID(int modelID, DateTime dayID);

    /// <summary>
    /// An hour is only reachable through its model and day, so every hour call carries both keys.
    /// </summary>
    MeteorologicalModelData GetMeteorologicalHourByDayID(int modelID, DateTime dayID);
    MeteorologicalModelData GetMeteorologicalHourDataByID(int modelID, DateTime dayID, int hourID);
    void DeleteMeteorologicalHourByID(int modelID, DateTime dayID, int hourID);

    /// <summary>
    /// Record data is looked up by file name rather than by model ID, and it uses a third result
    /// type, MeteorologicalRecordData.
    /// </summary>
    MeteorologicalRecordData GetMeteorologicalRecordData(string fileName);

    void BulkCopyMeteorologicalModelData(MeteorologicalModelData data);
}
