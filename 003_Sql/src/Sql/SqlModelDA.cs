/*
 * Loads, saves and deletes the rows of the Model dataset through stored procedures, using the
 * data-access helpers inherited from SqlDataAccessor. Read methods create a fresh ModelData and
 * fill one or more of its seven tables: Model, ModelLayer, ModelTerrain, ModelCell, ModelView,
 * ModelViewColumnVisibility and ModelViewLayerVisibility. UpdateModelData sends back the changes
 * in a ModelData using one group of select/insert/update/delete procedures per table. Delete
 * methods run a single procedure keyed by the identifiers passed in. BulkCopyModelData and
 * ApplyDatabasePatch pass work straight on to the base class. No instance state is kept between
 * calls, so the methods can be called in any order.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Common.DataSets;

namespace Sql
{
    /// <summary>
    /// Implements IModelDA on top of SqlDataAccessor; every method returns a new ModelData or
    /// writes through, and none of them caches data.
    /// </summary>
    public class SqlModelDA : SqlDataAccessor, IModelDA
    {
        /// <summary>
        /// Fills all seven tables with one stored-procedure call per table and no parameters, so
        /// the result holds the rows of every model.
        /// </summary>
        public ModelData GetModelData()
        {
            ModelData data = new ModelData();
            // The tables are filled one after another into the same dataset, with Model first and
            // the view-visibility tables last; constraints stay enforced here.
            this.FillDataSet(data, new string[] { "Model" }, "GALVONIX_Moduelo_Model_select", CommandType.StoredProcedure, null);
            this.FillDataSet(data, new string[] { "ModelLayer" }, "GALVONIX_Moduelo_ModelLayer_select", CommandType.StoredProcedure, null);
            this.FillDataSet(data, new string[] { "ModelTerrain" }, "GALVONIX_Moduelo_ModelTerrain_select", CommandType.StoredProcedure, null);
            this.FillDataSet(data, new string[] { "ModelCell" }, "GALVONIX_Moduelo_ModelCell_select", CommandType.StoredProcedure, null);
            this.FillDataSet(data, new string[] { "ModelView" }, "GALVONIX_Moduelo_ModelView_select", CommandType.StoredProcedure, null);
            this.FillDataSet(data, new string[] { "ModelViewColumnVisibility" }, "GALVONIX_Moduelo_ModelViewColumnVisibility_select", CommandType.StoredProcedure, null);
            this.FillDataSet(data, new string[] { "ModelViewLayerVisibility" }, "GALVONIX_Moduelo_ModelViewLayerVisibility_select", CommandType.StoredProcedure, null);
            return data;
        }

        /// <summary>
        /// Unlike GetModelData, this issues a single call for one model; the seven table names go
        /// in one array, so that one procedure has to supply the data for all of them.
        /// </summary>
        public ModelData GetModelFullDataByID(int modelID)
        {
            ModelData data = new ModelData();
            // The table order in this array matches the order used in GetModelData and
            // UpdateModelData.
            this.FillDataSet(data, new string[] { "Model", "ModelLayer", "ModelTerrain", "ModelCell", "ModelView", "ModelViewColumnVisibility", "ModelViewLayerVisibility" }, "GALVONIX_Moduelo_Model_select_FullDataByID", CommandType.StoredProcedure,
                new SqlParameter("@ModelID", SqlDbType.Int) { Value = modelID });

            return data;
        }

        /// <summary>
        /// Fills only the Model table with the same procedure GetModelData uses first, and leaves
        /// the other six tables empty.
        /// </summary>
        public ModelData GetModelDataDomain()
        {
            ModelData data = new ModelData();
            this.FillDataSet(data, new string[] { "Model" }, "GALVONIX_Moduelo_Model_select", CommandType.StoredProcedure, null);
            return data;
        }
        /// <summary>
        /// Writes the inserted, changed and deleted rows of all seven tables back, and returns
        /// whatever int UpdateDataSet reports.
        /// </summary>
        public int UpdateModelData(ModelData data)
        {
            // Each entry binds one table of the given dataset to its four procedure names. If a
            // table name is missing from data, Tables[name] yields null, and that null is what
            // reaches SqlUpdateTableSettings.
            SqlUpdateTableSettings[] settings = new SqlUpdateTableSettings[]
            {
                new SqlUpdateTableSettings(this, data.Tables["Model"])
                {
                    SelectCommandText = "GALVONIX_Moduelo_Model_select",
                    InsertCommandText = "GALVONIX_Moduelo_Model_insert",
                    UpdateCommandText = "GALVONIX_Moduelo_Model_update",
                    DeleteCommandText = "GALVONIX_Moduelo_Model_delete",
                },
                new SqlUpdateTableSettings(this, data.Tables["ModelLayer"]) 
                {
                    SelectCommandText = "GALVONIX_Moduelo_ModelLayer_select",
                    InsertCommandText = "GALVONIX_Moduelo_ModelLayer_insert",
                    UpdateCommandText = "GALVONIX_Moduelo_ModelLayer_update",
                    DeleteCommandText = "GALVONIX_Moduelo_ModelLayer_delete",
                },
                new SqlUpdateTableSettings(this, data.Tables["ModelTerrain"]) 
                {
                    SelectCommandText = "GALVONIX_Moduelo_ModelTerrain_select",
                    InsertCommandText = "GALVONIX_Moduelo_ModelTerrain_insert",
                    UpdateCommandText = "GALVONIX_Moduelo_ModelTerrain_update",
                    DeleteCommandText = "GALVONIX_Moduelo_ModelTerrain_delete",
                },
                new SqlUpdateTableSettings(this, data.Tables["ModelCell"]) 
                {
                    SelectCommandText = "GALVONIX_Moduelo_ModelCell_select",
                    InsertCommandText = "GALVONIX_Moduelo_ModelCell_insert",
                    UpdateCommandText = "GALVONIX_Moduelo_ModelCell_update",
                    DeleteCommandText = "GALVONIX_Moduelo_ModelCell_delete",
                },
                new SqlUpdateTableSettings(this, data.Tables["ModelView"]) 
                {
                    SelectCommandText = "GALVONIX_Moduelo_ModelView_select",
                    InsertCommandText = "GALVONIX_Moduelo_ModelView_insert",
                    UpdateCommandText = "GALVONIX_Moduelo_ModelView_update",
                    DeleteCommandText = "GALVONIX_Moduelo_ModelView_delete",
                },
                new SqlUpdateTableSettings(this, data.Tables["ModelViewColumnVisibility"]) 
                {
                    SelectCommandText = "GALVONIX_Moduelo_ModelViewColumnVisibility_select",
                    InsertCommandText = "GALVONIX_Moduelo_ModelViewColumnVisibility_insert",
                    UpdateCommandText = "GALVONIX_Moduelo_ModelViewColumnVisibility_update",
                    DeleteCommandText = "GALVONIX_Moduelo_ModelViewColumnVisibility_delete",
                },
                new SqlUpdateTableSettings(this, data.Tables["ModelViewLayerVisibility"]) 
                {
                    SelectCommandText = "GALVONIX_Moduelo_ModelViewLayerVisibility_select",
                    InsertCommandText = "GALVONIX_Moduelo_ModelViewLayerVisibility_insert",
                    UpdateCommandText = "GALVONIX_Moduelo_ModelViewLayerVisibility_update",
                    DeleteCommandText = "GALVONIX_Moduelo_ModelViewLayerVisibility_delete",
                },
            };

            // The settings are handed over in array order, from Model down to the visibility
            // tables, so reordering the entries changes the order the tables are passed on.
            return this.UpdateDataSet(settings);
        }

        public ModelData GetModelDataByID(int modelID)
        {
            ModelData data = new ModelData();
            this.FillDataSet(data, new string[] { "Model" }, "GALVONIX_Moduelo_Model_select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@ModelID", SqlDbType.Int) { Value = modelID });
            return data;
        }
        
        /// <summary>
        /// Removes the model identified by modelID through one procedure; nothing is read back, so
        /// a missing ID produces no result here.
        /// </summary>
        public void DeleteModelByID(int modelID)
        {
            this.ExecuteNonQuery("GALVONIX_Moduelo_Model_delete_ByID", CommandType.StoredProcedure,
                new SqlParameter("@ModelID", SqlDbType.Int) { Value = modelID });
        }

        /// <summary>
        /// Loads just the layers of one model into an otherwise empty ModelData.
        /// </summary>
        public ModelData GetModelLayerByModelID(int modelID)
        {
            ModelData data = new ModelData();
            // Only ModelLayer is filled, so any constraints the dataset defines between this table
            // and Model are switched off and are not checked against the missing parent rows.
            data.EnforceConstraints = false;

            this.FillDataSet(data, new string[] { "ModelLayer" }, "GALVONIX_Moduelo_ModelLayer_select_ByModelID", CommandType.StoredProcedure,
                new SqlParameter("@ModelID", SqlDbType.Int) { Value = modelID });
            return data;
        }

        /// <summary>
        /// A layer is identified by the pair (modelID, layerID); both parameters are required to
        /// pick out the row.
        /// </summary>
        public ModelData GetModelLayerDataByID(int modelID, int layerID)
        {
            ModelData data = new ModelData();
            data.EnforceConstraints = false;

            this.FillDataSet(data, new string[] { "ModelLayer" }, "GALVONIX_Moduelo_ModelLayer_select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@ModelID", SqlDbType.Int) { Value = modelID },
                new SqlParameter("@LayerID", SqlDbType.Int) { Value = layerID });
            return data;
        }

        /// <summary>
        /// Deletes the single layer identified by the same (modelID, layerID) pair that
        /// GetModelLayerDataByID reads.
        /// </summary>
        public void DeleteModelLayerByID(int modelID, int layerID)
        {
            this.ExecuteNonQuery("GALVONIX_Moduelo_ModelLayer_delete_ByID", CommandType.StoredProcedure,
                new SqlParameter("@ModelID", SqlDbType.Int) { Value = modelID },
                new SqlParameter("@LayerID", SqlDbType.Int) { Value = layerID }); 
        }

        /// <summary>
        /// Same pattern as GetModelLayerByModelID, applied to the ModelTerrain table, with
        /// constraints disabled for the same reason.
        /// </summary>
        public ModelData GetModelTerrainByModelID(int modelID)
        {
            ModelData data = new ModelData();
            data.EnforceConstraints = false;

            this.FillDataSet(data, new string[] { "ModelTerrain" }, "GALVONIX_Moduelo_ModelTerrain_select_ByModelID", CommandType.StoredProcedure,
                new SqlParameter("@ModelID", SqlDbType.Int) { Value = modelID });
            return data;
        }

        /// <summary>
        /// A terrain row has no ID of its own and is keyed by model plus grid position; for
        /// example, (5, 2, 3) selects the terrain of model 5 at X=2, Y=3.
        /// </summary>
        public ModelData GetModelTerrainDataByID(int modelID, int positionX, int positionY)
        {
            ModelData data = new ModelData();
            data.EnforceConstraints = false;

            this.FillDataSet(data, new string[] { "ModelTerrain" }, "GALVONIX_Moduelo_ModelTerrain_select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@ModelID", SqlDbType.Int) { Value = modelID },
                new SqlParameter("@PositionX", SqlDbType.Int) { Value = positionX },
                new SqlParameter("@PositionY", SqlDbType.Int) { Value = positionY });
            return data;
        }

        /// <summary>
        /// Deletes the terrain entry at one position of one model, using the same three-part key as
        /// GetModelTerrainDataByID.
        /// </summary>
        public void DeleteModelTerrainByID(int modelID, int positionX, int positionY)
        {
            this.ExecuteNonQuery("GALVONIX_Moduelo_ModelTerrain_delete_ByID", CommandType.StoredProcedure,
                new SqlParameter("@ModelID", SqlDbType.Int) { Value = modelID },
                new SqlParameter("@PositionX", SqlDbType.Int) { Value = positionX },
                new SqlParameter("@PositionY", SqlDbType.Int) { Value = positionY }); 
        }

        /// <summary>
        /// Loads all cells of one model into ModelCell alone, with constraints disabled because the
        /// parent Model row is not loaded.
        /// </summary>
        public ModelData GetModelCellByModelID(int modelID)
        {
            ModelData data = new ModelData();
            data.EnforceConstraints = false;

            this.FillDataSet(data, new string[] { "ModelCell" }, "GALVONIX_Moduelo_ModelCell_select_ByModelID", CommandType.StoredProcedure,
                new SqlParameter("@ModelID", SqlDbType.Int) { Value = modelID });
            return data;
        }

        /// <summary>
        /// A cell is selected by the (modelID, cellID) pair, with the same single-table and
        /// disabled-constraint setup as the other ByID readers.
        /// </summary>
        public ModelData GetModelCellDataByID(int modelID, int cellID)
        {
            ModelData data = new ModelData();
            data.EnforceConstraints = false;

            this.FillDataSet(data, new string[] { "ModelCell" }, "GALVONIX_Moduelo_ModelCell_select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@ModelID", SqlDbType.Int) { Value = modelID },
                new SqlParameter("@CellID", SqlDbType.Int) { Value = cellID });
            return data;
        }

        /// <summary>
        /// Deletes one cell by its (modelID, cellID) pair, in the same way as the layer and terrain
        /// deletes.
        /// </summary>
        public void DeleteModelCellByID(int modelID, int cellID)
        {
            this.ExecuteNonQuery("GALVONIX_Moduelo_ModelCell_delete_ByID", CommandType.StoredProcedure,
                new SqlParameter("@ModelID", SqlDbType.Int) { Value = modelID },
                new SqlParameter("@CellID", SqlDbType.Int) { Value = cellID }); 
        }

        /// <summary>
        /// Passes all seven tables of data to the inherited BulkCopyData instead of the per-row
        /// procedures used by UpdateModelData.
        /// </summary>
        public void BulkCopyModelData(ModelData data)
        {
            // The table list repeats the order used elsewhere in this class; 60 is passed through
            // unchanged as the third argument.
            this.BulkCopyData(data, new string[] { "Model", "ModelLayer", "ModelTerrain", "ModelCell", "ModelView", 
                "ModelViewColumnVisibility", "ModelViewLayerVisibility" }, 60);
        }

        /// <summary>
        /// Runs the given string as one text command with no parameters and returns nothing, so
        /// only an exception shows that it failed.
        /// </summary>
        public void ApplyDatabasePatch(string sqlCode)
        {
            // CommandType.Text makes sqlCode the command body itself rather than the name of a
            // stored procedure.
            this.ExecuteNonQuery(sqlCode, CommandType.Text, null);
        }
    }
}
