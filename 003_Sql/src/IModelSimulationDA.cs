/*
 * Declares access to model simulations, each keyed by a model ID and a simulation ID. Besides
 * whole-table, domain, full and final reads and an update, it offers a per-model listing, delete,
 * clear, bulk copy, and cell and LCS trace reads. Many slice reads narrow a simulation by cell,
 * LCS type or leachate stream. Every read returns a ModelSimulationData container.
 */
using GALVONIX.Moduelo.Common.DataSets;

public interface IModelSimulationDA : IDataAccessor
{
    ModelSimulationData GetModelSimulationData();
    ModelSimulationData GetModelSimulationFullDataByID(int modelID, int simulationID);
	/// <summary>
	/// Full and final reads are separate members with the same key pair.
	/// </summary>
	ModelSimulationData GetModelSimulationFinalDataByID(int modelID, int simulationID);
	ModelSimulationData GetModelSimulationDataDomain();
    int UpdateModelSimulationData(ModelSimulationData data);
    
	ModelSimulationData GetModelSimulationByModelID(int modelID);
	ModelSimulationData GetModelSimulationDataByID(int modelID, int simulationID);
    void DeleteModelSimulationByID(int modelID, int simulationID);
    ModelSimulationData GetModelSimulationCellTraceByModelSimulationID(int modelID, int simulationID);
    ModelSimulationData GetModelSimulationLCSTraceByModelSimulationID(int modelID, int simulationID);
    /// <summary>
    /// Clear and delete are separate members, and both take the same model and simulation IDs.
    /// </summary>
    void ClearModelSimulationDataByID(int modelID, int simulationID);
    void BulkCopyModelSimulationData(ModelSimulationData data);

    /// <summary>
    /// These slice reads need only the simulation key pair and cover the simulation's cells, their
    /// elements and components, and its days.
    /// </summary>
    ModelSimulationData GetModelSimulationCellBySimulationID(int modelID, int simulationID);
    ModelSimulationData GetModelSimulationCellElementBySimulationID(int modelID, int simulationID);
    ModelSimulationData GetModelSimulationCellComponentBySimulationID(int modelID, int simulationID);
    ModelSimulationData GetModelSimulationDayBySimulationID(int modelID, int simulationID);
    /// <summary>
    /// Per-day reads add a third ID to the key pair: a cell, an LCS type or a leachate stream. The
    /// cell-stream variants add both a cell ID and a stream ID.
    /// </summary>
    ModelSimulationData GetModelSimulationDayCellByCellID(int modelID, int simulationID, int cellID);
    ModelSimulationData GetModelSimulationDayCellElementByCellID(int modelID, int simulationID, int cellID);
    ModelSimulationData GetModelSimulationDayCellComponentByCellID(int modelID, int simulationID, int cellID);
    ModelSimulationData GetModelSimulationDayLCSTypeByLCSTypeID(int modelID, int simulationID, int lcsTypeID);
    ModelSimulationData GetModelSimulationDayLCSTypeComponentByLCSTypeID(int modelID, int simulationID, int lcsTypeID);
    ModelSimulationData GetModelSimulationDayStreamByStreamID(int modelID, int simulationID, int leachateStreamID);
    ModelSimulationData GetModelSimulationDayStreamComponentByStreamID(int modelID, int simulationID, int leachateStreamID);
    ModelSimulationData GetModelSimulationDayCellStreamByCellStreamID(int modelID, int simulationID, int cellID, int leachateStreamID);
    ModelSimulationData GetModelSimulationDayCellStreamComponentByCellStreamID(int modelID, int simulationID, int cellID, int leachateStreamID);
}
