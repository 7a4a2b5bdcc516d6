/*
 * Wraps the model data access in ModelDA for models and their layers, terrain positions and cells.
 * The model domain is cached under "ModelDomain", and that entry is cleared on update, delete and
 * copy. The explorer methods take keys from an Item's Columns and convert them to int for the DA
 * calls. Other methods recolor layers from a palette, find the next model ID, copy a model and
 * pass SQL to the DA.
 */
using System;
using GALVONIX.Core.Design;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.DataCache;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Common.DataSets;
using static ModueloDAS;

namespace GALVONIX.Moduelo.Services
{
    /// <summary>
    /// Services class that implementes some methods for using the model functionality.
    /// </summary>
    [TypeCategory(TypeCategories.MethodsOnlyType)]
    public class ModelServices
    {
        #region Queries

        [MethodCategory(MethodCategories.DataQuery)]
        public ModelData GetModelData()
        {
            return ModelDA.GetModelData();
        }

        public ModelData GetModelFullDataByID(int modelID)
        {
            return ModelDA.GetModelFullDataByID(modelID);
        }

        #region Domain

        /// <summary>
        /// On a cache miss the domain is loaded from the DA and stored under "ModelDomain" for
        /// later calls.
        /// </summary>
        [MethodCategory(MethodCategories.DomainQuery)]
        public ModelData GetModelDataDomain()
        {
            //Obtain the model data from the cache.
            ModelData data = (ModelData)CacheManager.Get("ModelDomain");

            if (data == null)
            {
                data = ModelDA.GetModelDataDomain();

                //Store the model data in the cache.
                CacheManager.Add("ModelDomain", data);
            }
            return data;
        }
        #endregion

        #endregion

        #region Transactions

        /// <summary>
        /// The cache entry is removed before the write, so the next domain query reloads.
        /// </summary>
        [MethodCategory(MethodCategories.DataTransaction)]
        public int UpdateModelData(ModelData data)
        {
            //Remove from the cache the model data.
            CacheManager.Remove("ModelDomain");

            return ModelDA.UpdateModelData(data);
        }

        #endregion

        #region Explorer

        /// <summary>
        /// The parent is not read; the domain is fetched directly from the DA, bypassing the cache.
        /// </summary>
        public ModelData GetModelByParent(GALVONIX.Core.Explorer.Item parent)
        {
            //The current Implementation take the root item as parent, to call this services method

            return ModelDA.GetModelDataDomain();
        }

        public ModelData GetModelByItem(GALVONIX.Core.Explorer.Item item)
        {
            return ModelDA.GetModelDataByID(Convert.ToInt32(item.Columns["ModelID"].Data));
        }

        /// <summary>
        /// The cache is cleared before the delete runs, so the entry is gone even if the delete
        /// throws.
        /// </summary>
        public void DeleteModelByItem(GALVONIX.Core.Explorer.Item item)
        {
            //Remove from the cache the model data.
            CacheManager.Remove("ModelDomain");

            ModelDA.DeleteModelByID(Convert.ToInt32(item.Columns["ModelID"].Data));
        }

        public ModelData GetModelLayerByParent(GALVONIX.Core.Explorer.Item parent)
        {
            return ModelDA.GetModelLayerByModelID(Convert.ToInt32(parent.Columns["ModelID"].Data));
        }

        public ModelData GetModelLayerByItem(GALVONIX.Core.Explorer.Item item)
        {
            return ModelDA.GetModelLayerDataByID(Convert.ToInt32(item.Columns["ModelID"].Data),
                Convert.ToInt32(item.Columns["LayerID"].Data));
        }

        public void DeleteModelLayerByItem(GALVONIX.Core.Explorer.Item item)
        {
            ModelDA.DeleteModelLayerByID(Convert.ToInt32(item.Columns["ModelID"].Data),
                Convert.ToInt32(item.Columns["LayerID"].Data));
        }

        /// <summary>
        /// Each layer's LayerID is matched against the palette's ColorID. For example, layer 3
        /// takes the Color of ColorID 3. Layers with no match, or with more than one, keep their
        /// color. The whole layer set is then written back in one update.
        /// </summary>
        public void ApplyLayerPalette(int modelID, int paletteID)
        {
            //Get the model layers
            ModelData modelLayers = ModelDA.GetModelLayerByModelID(modelID);
            PaletteData paletteColors = PaletteDA.GetPaletteColorByPaletteID(paletteID);
            
            //Foreach layer found it in the palette colors, and if exits assign the new color to the layer
            foreach (System.Data.DataRow layer in modelLayers.Tables["ModelLayer"].Rows)
            {
                int colorID = Convert.ToInt32(layer["LayerID"]);
                
                //Find the color
                System.Data.DataRow[] colors = paletteColors.Tables["PaletteColor"].Select("ColorID = " + colorID.ToString());

                if (colors.Length == 1)
                {
                    layer["Color"] = Convert.ToInt32(colors[0]["Color"]);
                }
            }

            ModelDA.UpdateModelData(modelLayers);
        }

        public ModelData GetModelTerrainByParent(GALVONIX.Core.Explorer.Item parent)
        {
            return ModelDA.GetModelTerrainByModelID(Convert.ToInt32(parent.Columns["ModelID"].Data));
        }

        public ModelData GetModelTerrainByItem(GALVONIX.Core.Explorer.Item item)
        {
            return ModelDA.GetModelTerrainDataByID(
                Convert.ToInt32(item.Columns["ModelID"].Data),
                Convert.ToInt32(item.Columns["PositionX"].Data),
                Convert.ToInt32(item.Columns["PositionY"].Data));
        }

        public void DeleteModelTerrainByItem(GALVONIX.Core.Explorer.Item item)
        {
            ModelDA.DeleteModelTerrainByID(
                Convert.ToInt32(item.Columns["ModelID"].Data),
                Convert.ToInt32(item.Columns["PositionX"].Data),
                Convert.ToInt32(item.Columns["PositionY"].Data));
        }

        public ModelData GetModelCellByParent(GALVONIX.Core.Explorer.Item parent)
        {
            return ModelDA.GetModelCellByModelID(Convert.ToInt32(parent.Columns["ModelID"].Data));
        }

        public ModelData GetModelCellByItem(GALVONIX.Core.Explorer.Item item)
        {
            return ModelDA.GetModelCellDataByID(Convert.ToInt32(item.Columns["ModelID"].Data), Convert.ToInt32(item.Columns["CellID"].Data));
        }

        public void DeleteModelCellByItem(GALVONIX.Core.Explorer.Item item)
        {
            ModelDA.DeleteModelCellByID(Convert.ToInt32(item.Columns["ModelID"].Data), Convert.ToInt32(item.Columns["CellID"].Data));
        }
        #endregion

        #region Methods

        /// <summary>
        /// The result is one more than the highest ModelID in the cached domain, or 1 when it is
        /// empty. For IDs 1, 5 and 2 it gives 6.
        /// </summary>
        public int GetNextModelID()
        {
            //Get the model data domain.
            ModelData data = GetModelDataDomain();

            //Search the next correlative number.
            int nextModelID = 1;

            foreach (System.Data.DataRow row in data.Tables["Model"].Rows)
            {
                int modelID = Convert.ToInt32(row["ModelID"]);

                if (modelID >= nextModelID)
                    nextModelID = modelID + 1;
            }

            return nextModelID;
        }

        /// <summary>
        /// Loads the full model, then changes only the first Model row. It gets the next free ID
        /// and a "Copy of " prefix, then is bulk-copied to the server. For example, model 4 named
        /// "Base", with existing IDs up to 6, becomes ID 7 "Copy of Base". The cache is cleared
        /// afterwards so the domain includes the copy.
        /// </summary>
        public void CreateModelCopy(int modelID)
        {
            ModelData data = GetModelFullDataByID(modelID);
            int nextModelID = GetNextModelID();
            string name = data.Model.Rows[0]["Name"].ToString();

            data.Model.Rows[0]["ModelID"] = nextModelID;
            data.Model.Rows[0]["Name"] = "Copy of " + name;

            //Bulk data in the server.
            ModelDA.BulkCopyModelData(data);

            CacheManager.Remove("ModelDomain");
        }

        /// <summary>
        /// The SQL text is passed to the DA unchanged.
        /// </summary>
        public void ApplyDatabasePatch(string sqlCode)
        {
            ModelDA.ApplyDatabasePatch(sqlCode);
        }
        #endregion
    }
}
