/*
 * Declares reading the whole leachate component data set and writing it back.
 */
using GALVONIX.Moduelo.Common.DataSets;

public interface ILeachateComponentDA : IDataAccessor
{
    LeachateComponentData GetLeachateComponentData();
    int UpdateLeachateComponentData(LeachateComponentData data);
}
