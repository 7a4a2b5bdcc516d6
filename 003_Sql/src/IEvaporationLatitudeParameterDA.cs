/*
 * Declares reading the whole evaporation latitude parameter data set and writing it back, with an
 * int returned.
 */
using GALVONIX.Moduelo.Common.DataSets;

public interface IEvaporationLatitudeParameterDA : IDataAccessor
{
    EvaporationLatitudeParameterData GetEvaporationLatitudeParameterData();
    int UpdateEvaporationLatitudeParameterData(EvaporationLatitudeParameterData data);
}
