/*
 * Declares reading the whole leachate stream data set and writing it back.
 */
using GALVONIX.Moduelo.Common.DataSets;

public interface ILeachateStreamDA : IDataAccessor
{
	LeachateStreamData GetLeachateStreamData();
	int UpdateLeachateStreamData(LeachateStreamData data);
}
