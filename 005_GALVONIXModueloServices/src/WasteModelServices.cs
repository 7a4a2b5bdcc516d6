/*
 * Acts as the service layer for waste models and their components and periods. Reads and writes go
 * through ModueloDAS.WasteModelDA, while a copy of all waste model data is cached under the key
 * "WasteModelDomain". GetWasteModelDataDomain fills that cache on first use, and every write
 * method here removes the key afterwards so the next read reloads it. The ID generators, name
 * lookups and parent lookups all work on that cached copy. UpdateWasteModelData runs the integrity
 * checks before saving: they walk each component and period row, send each period to a check
 * chosen by its PeriodType, and throw on the first rule broken.
 */
using GALVONIX.Core.Design;
using GALVONIX.Core.DataCache;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Design;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Common.DataSets;
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using GALVONIX.Moduelo.Simulation;

namespace GALVONIX.Moduelo.Services
{
#region Class WasteModelServices
    /// <summary>
    /// Define methods to manage the waste models
    /// </summary>
    [TypeCategory(TypeCategories.Services)]
    public class WasteModelServices
    {

        #region Methods
        #region GetData

        /// <summary>
        /// Gets from the database all the information about 
        /// the waste models, waste components and waste periods
        /// </summary>
        /// <returns>The waste models information</returns>
        [MethodCategory(MethodCategories.Retriever)]
        public WasteModelData GetWasteModelData()
        {
            // Delegates straight to the data access layer with no caching; GetWasteModelDataDomain
            // calls this to fill the cache.
            return ModueloDAS.WasteModelDA.GetWasteModelData();
        }

        /// <summary>
        /// Gets from the database all the information
        /// about the waste model, waste components
        /// and waste periods by the waste model ID
        /// </summary>
        /// <param name="wasteModelID">The waste model ID</param>
        /// <returns>The waste model information</returns>
        public WasteModelData GetWasteModelFullDataByID(int wasteModelID)
        {
            // Loads one model with its components and periods; CreateWasteModelCopy uses the
            // result as the source rows of a copy.
            return ModueloDAS.WasteModelDA.GetWasteModelFullDataByID(wasteModelID);
        }

        /// <summary>
        /// Gets from the database all the information
        /// about the waste model, waste components and 
        /// waste periods by the waste model ID and
        /// waste period ID
        /// </summary>
        /// <param name="wasteModelID">The waste model ID</param>
        /// <param name="wastePeriodID">The waste period ID</param>
        /// <returns>The waste model information</returns>
        public WasteModelData GetWasteModelFullDataByPeriodID(int wasteModelID, int wastePeriodID)
        {
            // Narrowed to one period of the model; CreateWastePeriodCopy reads the period row at
            // index 0 of WastePeriod from this result.
            return ModueloDAS.WasteModelDA.GetWasteModelFullDataByPeriodID(wasteModelID, wastePeriodID);
        }

        /// <summary>
        /// Gets from the Domain the oly information about
        /// the waste models
        /// </summary>
        /// <returns>The waste model information</returns>
        [MethodCategory(MethodCategories.Provider)]
        public WasteModelData GetWasteModelDataDomain()
        {
            // The cast yields null when the key is absent, and that is the signal to load. The key
            // is removed after each write in this class, so the cached data lasts until the next
            // save, delete or copy.
            WasteModelData data = (WasteModelData)CacheManager.Get("WasteModelDomain");
            if (data == null)
            {
                // Loads all waste model data from the database and stores it, so later ID, name
                // and parent lookups in this class read memory instead of the database.
                data = this.GetWasteModelData();
                CacheManager.Add("WasteModelDomain", data);
            }

            return data;
        }
        #endregion

        #region UpdateData

        /// <summary>
        /// Updates into the database all the information about 
        /// the waste models, waste components and waste periods
        /// </summary>
        /// <param name="data">The waste models information to save</param>
        /// <returns>The number of rows affected</returns>
        [MethodCategory(MethodCategories.Writer)]
        public int UpdateWasteModelData(WasteModelData data)
        {
            // Runs first so that an invalid row throws before anything is written. The component
            // check can also set BiodegradableFraction to 0 on rows of data, so those edits are
            // saved too.
            CheckWasteModelIntegrity(data);
            int rowsAffected = ModueloDAS.WasteModelDA.UpdateWasteModelData(data);
            // Removed only after the write returns; if the check or the update throws, the cache
            // is left as it was.
            CacheManager.Remove("WasteModelDomain");

            return rowsAffected;
        }
        #endregion

        #region GetExplorerBrowserNodes
        
        /// <summary>
        /// Gets from the database all the information
        /// about the waste periods by the waste model ID
        /// </summary>
        /// <param name="wasteModelID">The waste model ID</param>
        /// <returns>All the waste period information for the waste model</returns>
        public WasteModelData GetWastePeriodByWasteModelID(int wasteModelID)
        {
            // Same data call as GetWastePeriodByParent, but it takes the ID directly rather than
            // reading it from an explorer item.
            return ModueloDAS.WasteModelDA.GetWastePeriodByWasteModelID(wasteModelID);
        }
        
        /// <summary>
        /// Gets the subtree from the database
        /// for the waste models
        /// </summary>
        /// <param name="parent">The parent node in the tree</param>
        /// <returns>The subtree information</returns>
        public WasteModelData GetWasteModelByParent(Item parent)
        {
            // Fetches the model list from the data access layer, not from the cache used by
            // GetWasteModelDataDomain.
            return ModueloDAS.WasteModelDA.GetWasteModelDataDomain();
        }
        
        /// <summary>
        /// Gets from the database the waste models 
        /// information according to the selected item
        /// in the explorer
        /// </summary>
        /// <param name="item">The selected item</param>
        /// <returns>The waste model information</returns>
        public WasteModelData GetWasteModelByItem(Item item)
        {
            // The explorer item carries the model key in its WasteModelID column; Convert.ToInt32
            // turns that cell value into the int the data layer expects.
            return ModueloDAS.WasteModelDA.GetWasteModelDataByID(Convert.ToInt32(item.Columns["WasteModelID"].Data));
        }
        
        /// <summary>
        /// Delete the waste model specified in the tree explorer
        /// </summary>
        /// <param name="item">The item specified</param>
        public void DeleteWasteModelByItem(Item item)
        {
            ModueloDAS.WasteModelDA.DeleteWasteModelByID(Convert.ToInt32(item.Columns["WasteModelID"].Data));
            // The cache is cleared after the delete so that name lookups and ID generation stop
            // seeing the removed model.
            CacheManager.Remove("WasteModelDomain");
        }
        
        /// <summary>
        /// Gets the subtree from the database
        /// for the waste components
        /// </summary>
        /// <param name="parent">The parent node in the tree</param>
        /// <returns>The subtree information</returns>
        public WasteModelData GetWasteComponentByParent(Item parent)
        {
            // The kind of node decides the query. The components folder node of a model lists its
            // root components, a component node lists the components under it, and any other node
            // gets an empty dataset.
            if (parent is ItemWasteComponents)
            {
                // Root components only, keyed by the model ID held on the folder node.
                return ModueloDAS.WasteModelDA.GetWasteComponentRootsByWasteModelID(Convert.ToInt32(parent.Columns["WasteModelID"].Data));
            }
            else if (parent is ItemWasteComponent)
            {
                // Children of the selected component, found by the pair of model ID and
                // ComponentID, since component IDs are numbered within each model.
                return ModueloDAS.WasteModelDA.GetWasteComponentByParentComponentID(Convert.ToInt32(parent.Columns["WasteModelID"].Data),
                    Convert.ToInt32(parent.Columns["ComponentID"].Data));
            }
            else
            {
                // An empty WasteModelData rather than null is returned for node types not handled
                // above.
                return new WasteModelData();
            }
        }

        /// <summary>
        /// Gets from the database the waste component 
        /// information according to the selected item
        /// in the explorer
        /// </summary>
        /// <param name="item">The selected item</param>
        /// <returns>The waste component information</returns>
        public WasteModelData GetWasteComponentByItem(Item item)
        {
            // Components are keyed by model ID plus ComponentID, so both columns of the item are
            // read.
            return ModueloDAS.WasteModelDA.GetWasteComponentDataByID(Convert.ToInt32(item.Columns["WasteModelID"].Data),
               Convert.ToInt32(item.Columns["ComponentID"].Data));
        }
        
        /// <summary>
        /// Delete the waste component specified in the tree explorer.
        /// Any child components in any period will be deleted
        /// </summary>
        /// <param name="item">The item specified</param>
        public void DeleteWasteComponentByItem(Item item)
        {
            ModueloDAS.WasteModelDA.DeleteWasteComponentByID(Convert.ToInt32(item.Columns["WasteModelID"].Data),
                Convert.ToInt32(item.Columns["ComponentID"].Data));
            // Cleared after the delete, as in the other delete methods, so the cached component
            // rows do not outlive the database rows.
            CacheManager.Remove("WasteModelDomain");
        }
        
        /// <summary>
        /// Gets the subtree from the database
        /// for the waste periods and the waste
        /// components in each one
        /// </summary>
        /// <param name="parent">The parent node in the tree</param>
        /// <returns>The subtree information</returns>
        public WasteModelData GetWastePeriodByParent(Item parent)
        {
            // The parent node only supplies the model ID; the query asks for the periods of that
            // model.
            return ModueloDAS.WasteModelDA.GetWastePeriodByWasteModelID(
                Convert.ToInt32(parent.Columns["WasteModelID"].Data));
        }

        /// <summary>
        /// Gets from the database the waste period 
        /// information according to the selected item
        /// in the explorer
        /// </summary>
        /// <param name="item">The selected item</param>
        /// <returns>The waste period information</returns>
        public WasteModelData GetWastePeriodByItem(Item item)
        {
            // Periods, like components, are keyed by model ID plus WastePeriodID.
            return ModueloDAS.WasteModelDA.GetWastePeriodDataByID(Convert.ToInt32(item.Columns["WasteModelID"].Data),
                Convert.ToInt32(item.Columns["WastePeriodID"].Data));
        }
        
        /// <summary>
        /// Delete the waste period specified in the tree explorer.
        /// Any child components in any period will be deleted
        /// </summary>
        /// <param name="item">The item specified</param>
        public void DeleteWastePeriodByItem(Item item)
        {
            ModueloDAS.WasteModelDA.DeleteWastePeriodByID(Convert.ToInt32(item.Columns["WasteModelID"].Data),
                Convert.ToInt32(item.Columns["WastePeriodID"].Data));
            // Invalidated after the delete so GetNextWastePeriodID and the name lookups reload.
            CacheManager.Remove("WasteModelDomain");
        }
        #endregion

        #region AuxiliaryMethods

        #region GetIds

        /// <summary>
        /// Returns one more than the highest WasteModelID in the cached domain, or 1 when there are
        /// none. With IDs 1 and 3, the check 1 &gt;= 1 makes maxID 2, then 3 &gt;= 2 makes it 4, so
        /// 4 is returned. Row order does not change the result, and IDs below 1 never raise it.
        /// </summary>
        public int GetNextWasteModelID()
        {
            WasteModelData wasteModelData = this.GetWasteModelDataDomain();
            int maxID = 1;
            foreach (DataRow row in wasteModelData.Tables["WasteModel"].Rows)
            {
                int id = Convert.ToInt32(row["WasteModelID"]);
                if (id >= maxID)
                    maxID = id + 1;
            }

            return maxID;
        }

        /// <summary>
        /// Same scan as GetNextWasteModelID, but only over the components of one model, since
        /// ComponentID is numbered within a model; a model with no components gets 1.
        /// </summary>
        public int GetNextComponentID(int wasteModelID)
        {
            WasteModelData wasteModelData = this.GetWasteModelDataDomain();
            // The filter is a DataTable expression built from the int and matched against the
            // WasteModelID column of the cached component rows.
            DataRow[] components = wasteModelData.WasteComponent.Select("WasteModelID = " + wasteModelID);
            int maxID = 1;
            foreach (DataRow row in components)
            {
                int id = Convert.ToInt32(row["ComponentID"]);
                if (id >= maxID)
                    maxID = id + 1;
            }

            return maxID;
        }

        /// <summary>
        /// Per-model counterpart for periods; for a model whose periods have IDs 2 and 5, the
        /// result is 6.
        /// </summary>
        public int GetNextWastePeriodID(int wasteModelID)
        {
            WasteModelData wasteModelData = this.GetWasteModelDataDomain();
            DataRow[] periods = wasteModelData.WastePeriod.Select("WasteModelID = " + wasteModelID);
            int maxID = 1;
            foreach (DataRow row in periods)
            {
                int id = Convert.ToInt32(row["WastePeriodID"]);
                if (id >= maxID)
                    maxID = id + 1;
            }

            return maxID;
        }

        #endregion GetIds

        #region Get Values

        /// <summary>
        /// Looks the name up in the cached domain. It throws if no row or more than one row matches
        /// the ID, or if the name is DBNull.
        /// </summary>
        public string GetWasteModelName(int wasteModelID)
        {
            WasteModelData wasteModelData = this.GetWasteModelDataDomain();
            DataRow[] wasteModels = wasteModelData.WasteModel.Select("WasteModelID = " + wasteModelID);
            // Exactly one match is required; zero matches and duplicates both fall to the "Can't
            // find" exception.
            if (wasteModels.Length == 1)
            {
                if (wasteModels[0]["Name"] != DBNull.Value)
                {
                    return Convert.ToString(wasteModels[0]["Name"]);
                }
                else
                    throw new Exception("Getting waste model name. The waste model name is null.");
            }
            else
                throw new Exception("Getting waste model name. Can't find the waste model.");
        }

        /// <summary>
        /// Components are identified by model and component ID together, so both appear in the
        /// filter.
        /// </summary>
        public string GetComponentName(int wasteModelID, int componentID)
        {
            WasteModelData wasteModelData = this.GetWasteModelDataDomain();
            DataRow[] components = wasteModelData.WasteComponent.Select("WasteModelID = " + wasteModelID
                + " AND ComponentID = " + componentID);
            if (components.Length == 1)
            {
                if (components[0]["Name"] != DBNull.Value)
                {
                    return Convert.ToString(components[0]["Name"]);
                }
                else
                    throw new Exception("Getting component name. The component name is null.");
            }
            else
                throw new Exception("Getting component name. Can't find the component.");
        }

        /// <summary>
        /// Same lookup pattern as GetComponentName, applied to the cached period rows.
        /// </summary>
        public string GetWastePeriodName(int wasteModelID, int wastePeriodID)
        {
            WasteModelData wasteModelData = this.GetWasteModelDataDomain();
            DataRow[] periods = wasteModelData.WastePeriod.Select("WasteModelID = " + wasteModelID
                + " AND WastePeriodID = " + wastePeriodID);
            if (periods.Length == 1)
            {
                if (periods[0]["Name"] != DBNull.Value)
                {
                    return Convert.ToString(periods[0]["Name"]);
                }
                else
                    throw new Exception("Getting period name. The period name is null.");
            }
            else
                throw new Exception("Getting period name. Can't find the period.");
        }

        /// <summary>
        /// A component counts as a parent, meaning top level, when its ParentComponentID is DBNull
        /// in the cached data. The period checks use this to decide whether its content goes into
        /// the principal total or into its parent's child total.
        /// </summary>
        public bool IsParentComponent(int wasteModelID, int componentID)
        {
            WasteModelData wasteModelData = this.GetWasteModelDataDomain();
            DataRow[] components = wasteModelData.WasteComponent.Select("WasteModelID = " + wasteModelID
                + " AND ComponentID = " + componentID);
            if (components.Length == 1)
            {
                if (components[0]["ParentComponentID"] == DBNull.Value)
                {
                    return true;
                }
                else
                    return false;
            }
            else
                throw new Exception("Getting IsParentComponent. Can't find the component.");
        }

        /// <summary>
        /// For a top-level component, the component's own ID is returned, so the result is never
        /// DBNull; otherwise the stored ParentComponentID is returned. Throws when the component is
        /// missing from the cache.
        /// </summary>
        public int GetParentComponentID(int wasteModelID, int componentID)
        {
            WasteModelData wasteModelData = this.GetWasteModelDataDomain();
            DataRow[] components = wasteModelData.WasteComponent.Select("WasteModelID = " + wasteModelID
                + " AND ComponentID = " + componentID);
            if (components.Length == 1)
            {
                if (components[0]["ParentComponentID"] == DBNull.Value)
                {
                    // Example: component 4 with no parent gives 4.
                    return componentID;
                }
                else
                    return Convert.ToInt32(components[0]["ParentComponentID"]);
            }
            else
                throw new Exception("Getting parent component. Can't find the component.");
        }

        #endregion Get Values

        #region Create Copy

        /// <summary>
        /// The model row at index 0 gets a fresh ID from the cached domain and a "Copy of " name,
        /// then the whole loaded dataset goes to BulkCopyWasteModelData. Only the model row is
        /// changed here. A model named Base, when the highest existing model ID is 7, is copied as
        /// ID 8 named "Copy of Base".
        /// </summary>
        public void CreateWasteModelCopy(int wasteModelID)
        {
            WasteModelData wasteModelData = this.GetWasteModelFullDataByID(wasteModelID);
            // The new ID comes from the cache, which must match the database for the ID to be
            // free; every write here clears the cache, so a reload follows.
            int wasteModelNewID = this.GetNextWasteModelID();
            string wasteModelName = wasteModelData.WasteModel.Rows[0]["Name"].ToString();
            wasteModelData.WasteModel.Rows[0]["WasteModelID"] = wasteModelNewID;
            wasteModelData.WasteModel.Rows[0]["Name"] = "Copy of " + wasteModelName;
            ModueloDAS.WasteModelDA.BulkCopyWasteModelData(wasteModelData);
            // Cleared so that the new model is seen by the next lookup and the next ID request.
            CacheManager.Remove("WasteModelDomain");
        }

        /// <summary>
        /// Copies one period within the same model. The period row at index 0 gets the next period
        /// ID of that model and a "Copy of " name, and the dataset is handed to
        /// BulkCopyWastePeriodData.
        /// </summary>
        public void CreateWastePeriodCopy(int wasteModelID, int wastePeriodID)
        {
            WasteModelData wasteModelData = this.GetWasteModelFullDataByPeriodID(wasteModelID, wastePeriodID);
            // Numbered within the model, so a model with periods 1 and 2 gives the copy ID 3.
            int wastePeriodNewID = this.GetNextWastePeriodID(wasteModelID);
            string wastePeriodName = wasteModelData.WastePeriod.Rows[0]["Name"].ToString();
            wasteModelData.WastePeriod.Rows[0]["WastePeriodID"] = wastePeriodNewID;
            wasteModelData.WastePeriod.Rows[0]["Name"] = "Copy of " + wastePeriodName;
            ModueloDAS.WasteModelDA.BulkCopyWastePeriodData(wasteModelData);
            CacheManager.Remove("WasteModelDomain");
        }
        #endregion Create Copy

        #region Check Waste Components

        /// <summary>
        /// Components are checked before periods; the first rule broken throws and stops the rest.
        /// Called by UpdateWasteModelData before saving.
        /// </summary>
        public void CheckWasteModelIntegrity(WasteModelData data)
        {
            CheckWasteComponentIntegrity(data);
            CheckWastePeriodIntegrity(data);
            
        }

        /// <summary>
        /// Each component row must have a ComponentID, a Name, six element contents summing to 100
        /// within 1e-7, and a Biodegradability value. What BiodegradableFraction must hold depends
        /// on that value.
        /// </summary>
        public void CheckWasteComponentIntegrity(WasteModelData data)
        {
            string[] elementsFields = { "CarbonContent", "HydrogenContent", "OxygenContent", "NitrogenContent", 
                                "SulphurContent", "AshesContent" };
            foreach (DataRow row in data.WasteComponent.Rows)
            {
                if (row["ComponentID"] == DBNull.Value)
                    throw new Exception("The component code can't be null");
                if (row["Name"] == DBNull.Value)
                    throw new Exception("Component code " + row["ComponentID"].ToString() + ". The component name can't be null.");
                string componentName = row["Name"].ToString();
                // Example: contents 48, 6, 40, 2, 1 and 3 sum to 100 and pass; any element set to
                // DBNull throws before the sum is compared.
                double totalElementsContent = 0;
                foreach (string field in elementsFields)
                {
                    if (row[field] == DBNull.Value)
                        throw new Exception("The " + field + " in component " + componentName + " can't be null.");
                    totalElementsContent += Convert.ToDouble(row[field]);
                }
                // An absolute tolerance of 1e-7 around 100, so floating point rounding in the sum
                // of six doubles does not reject valid input.
                if (Math.Abs(totalElementsContent - 100.0) > 0.0000001)
                    throw new Exception("The sum of elements content in component " + componentName + " must be 100 %.");

                if (row["Biodegradability"] == DBNull.Value)
                        throw new Exception("The Biodegradability in component " + componentName + " can't be null.");
                
                switch (Convert.ToString(row["Biodegradability"]))
                {
                    case "R":
                        if (row["BiodegradableFraction"] == DBNull.Value || Convert.ToInt32(row["BiodegradableFraction"]) > 100 ||
                            Convert.ToInt32(row["BiodegradableFraction"]) < 0)
                            throw new Exception("The biodegradable fraction in component " + componentName + " can't be null" +
                                " and must be 0 <= n <= 100.");
                        break;

                    case "S":
                        if (row["BiodegradableFraction"] == DBNull.Value || Convert.ToInt32(row["BiodegradableFraction"]) > 100 ||
                            Convert.ToInt32(row["BiodegradableFraction"]) < 0)
                            throw new Exception("The biodegradable fraction in component " + componentName + " can't be null" +
                                " and must be 0 <= n <= 100.");
                        break;

                    case "I":
                        // No exception here: DBNull or any nonzero fraction is overwritten with 0,
                        // so a value of 25 becomes 0.
                        if (row["BiodegradableFraction"] == DBNull.Value || Convert.ToInt32(row["BiodegradableFraction"]) != 0)
                            row["BiodegradableFraction"] = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Common rules for every period row: an ID, a Name, both dates non-null with the initial
        /// date strictly earlier, and a PeriodType. The type then picks a specific check; a type
        /// not listed gets only these common rules.
        /// </summary>
        public void CheckWastePeriodIntegrity(WasteModelData data)
        {
            foreach (DataRow row in data.WastePeriod.Rows)
            {
                if (row["WastePeriodID"] == DBNull.Value)
                    throw new Exception("The period code can't be null");
                int id = Convert.ToInt32(row["WastePeriodID"]);
                if (row["Name"] == DBNull.Value)
                    throw new Exception("Period code " + id.ToString() + ". The period name can't be null.");
                string componentName = row["Name"].ToString();
                // Both dates are verified here, so the per-type checks can convert InitialDate and
                // FinalDate without their own null tests.
                if (row["InitialDate"] == DBNull.Value || row["FinalDate"] == DBNull.Value)
                    throw new Exception("The inital and final dates in period " + componentName + " can't be nulls.");
                DateTime initialDate = Convert.ToDateTime(row["InitialDate"]);
                DateTime finalDate = Convert.ToDateTime(row["FinalDate"]);
                // Equal dates are rejected too, since the comparison is >=.
                if (initialDate >= finalDate)
                    throw new Exception("The initial date must be less than the final date in period " + componentName + ".");
                if(row["PeriodType"] == DBNull.Value)
                    throw new Exception("The period type can't be null in period " + componentName + ".");
                // Each case passes the whole dataset plus this row, so the type check can select
                // the related rows of the same model and period from the other tables.
                switch (Convert.ToString(row["PeriodType"]))
                {
                    case "GBP":
                        CheckGlobalByPopulationPeriod(data, row);
                        break;

                    case "GBM":
                        CheckGlobalByMonthPeriod(data, row);
                        break;

                    case "CPP":
                        CheckComponentsByPopulationPeriod(data, row);
                        break;

                    case "CMP":
                        CheckComponentsByMonthlyGlobalPeriod(data, row);
                        break;

                    case "CMC":
                        CheckComponentsByMonthPeriod(data, row);
                        break;
                }
            }
        }

        /// <summary>
        /// Checks a period given as global values. Element contents and the three biodegradability
        /// fractions must each sum to 100, and the population, generation and parameter fields must
        /// all be present.
        /// </summary>
        public void CheckGlobalByPopulationPeriod(WasteModelData data, DataRow periodRow)
        {
            string[] elementsFields = { "CarbonContent", "HydrogenContent", "OxygenContent", "NitrogenContent", 
                                "SulphurContent", "AshesContent" };
            string[] biodegradabilityFields = { "ReadilyBiodegradableFraction", "SlowlyBiodegradableFraction", 
                                "InertFraction" };
            string[] enviromentFields = { "InitialPopulation", "PopulationAnnualGrowth", "DailyUnitWasteGeneration",
                "UnitWasteGenerationGrowth" };
            string[] parametersFields = { "AccesibilityFactor", "DraggingFactor", "GlobalMoistureContent", "GlobalDensity", "CalorificPower" };

            int wastePeriodID = Convert.ToInt32(periodRow["WastePeriodID"]);
            string wastePeriodName = periodRow["Name"].ToString();
            double totalElementsContent = 0;
            foreach (string field in elementsFields)
            {
                if (periodRow[field] == DBNull.Value)
                    throw new Exception("The " + field + " in period " + wastePeriodName + " can't be null.");
                totalElementsContent += Convert.ToDouble(periodRow[field]);
            }
            // Tolerance of 1e-7, as in the component checks, so element contents whose floating
            // point sum lands just off 100 are not rejected here.
            if (Math.Abs(totalElementsContent - 100.0) > 0.0000001)
                throw new Exception("The sum of elements content in period " + wastePeriodName + " must be 100 %.");

            // Example: readily 40, slowly 35 and inert 25 sum to 100 and pass; 40, 35 and 20 give
            // 95 and throw.
            double totalBiodegradabilityFraction = 0;
            foreach (string field in biodegradabilityFields)
            {
                if (periodRow[field] == DBNull.Value)
                    throw new Exception("The " + field + " in period " + wastePeriodName + " can't be null.");
                totalBiodegradabilityFraction += Convert.ToDouble(periodRow[field]);
            }
            // Tolerance again: the readily, slowly and inert fractions must add up to 100
            // within 1e-7.
            if (Math.Abs(totalBiodegradabilityFraction - 100.0) > 0.0000001)
                throw new Exception("The sum of biodegradability fractions in period " + wastePeriodName + " must be 100 %.");

            // Presence only; no ranges are checked for these environment values.
            foreach (string field in enviromentFields)
            {
                if (periodRow[field] == DBNull.Value)
                    throw new Exception("The field " + field + " in period " + wastePeriodName + " can't be null.");
            }

            // Presence only for the five global parameters as well.
            foreach (string field in parametersFields)
            {
                if (periodRow[field] == DBNull.Value)
                    throw new Exception("The field " + field + " in period " + wastePeriodName + " can't be null.");
            }
        }

        /// <summary>
        /// Like CheckGlobalByPopulationPeriod for contents and fractions, but instead of population
        /// fields it requires one global generation row per calendar month spanned by the period.
        /// </summary>
        public void CheckGlobalByMonthPeriod(WasteModelData data, DataRow periodRow)
        {
            string[] elementsFields = { "CarbonContent", "HydrogenContent", "OxygenContent", "NitrogenContent", 
                                "SulphurContent", "AshesContent" };
            string[] biodegradabilityFields = { "ReadilyBiodegradableFraction", "SlowlyBiodegradableFraction", 
                                "InertFraction" };
            string[] parametersFields = { "AccesibilityFactor", "DraggingFactor", "GlobalMoistureContent", "GlobalDensity", "CalorificPower" };

            int wasteModelID = Convert.ToInt32(periodRow["WasteModelID"]);
            int wastePeriodID = Convert.ToInt32(periodRow["WastePeriodID"]);
            string wastePeriodName = periodRow["Name"].ToString();
            double totalElementsContent = 0;
            foreach (string field in elementsFields)
            {
                if (periodRow[field] == DBNull.Value)
                    throw new Exception("The " + field + " in period " + wastePeriodName + " can't be null.");
                totalElementsContent += Convert.ToDouble(periodRow[field]);
            }
            // Comparison within 1e-7, with the same behaviour as the population based
            // global period.
            if (Math.Abs(totalElementsContent - 100.0) > 0.0000001)
                throw new Exception("The sum of elements content in period " + wastePeriodName + " must be 100 %.");

            double totalBiodegradabilityFraction = 0;
            foreach (string field in biodegradabilityFields)
            {
                if (periodRow[field] == DBNull.Value)
                    throw new Exception("The " + field + " in period " + wastePeriodName + " can't be null.");
                totalBiodegradabilityFraction += Convert.ToDouble(periodRow[field]);
            }
            if (Math.Abs(totalBiodegradabilityFraction - 100.0) > 0.0000001)
                throw new Exception("The sum of biodegradability fractions in period " + wastePeriodName + " must be 100 %.");

            // The dates were null-checked in CheckWastePeriodIntegrity, so the direct conversion
            // relies on that earlier check.
            DateTime initialDate = Convert.ToDateTime(periodRow["InitialDate"]);
            DateTime finalDate = Convert.ToDateTime(periodRow["FinalDate"]);
            // Only generation rows of this model and period count.
            DataRow[] generationRows = data.WastePeriodGlobalGeneration.Select("WasteModelID = " + wasteModelID +
                " AND WastePeriodID = " + wastePeriodID);
            // Only the count is compared, not which months the rows cover. A period running from
            // November to February of the next year spans 4 months and so needs exactly 4 rows.
            if (GetMonthlyDates(initialDate, finalDate).Count != generationRows.Length)
                throw new Exception("You must update the montly generation for the period " + wastePeriodName + ".");

            foreach (string field in parametersFields)
            {
                if (periodRow[field] == DBNull.Value)
                    throw new Exception("The field " + field + " in period " + wastePeriodName + " can't be null.");
            }
        }

        /// <summary>
        /// Checks a period whose waste is described per component. The initial contents of root
        /// components must sum to 100; each child's parent must also be present in the period, and
        /// the children of one parent may sum to at most 100. Every row needs a recycled fraction
        /// from 0 to 100, then growth, population and parameter fields are required depending on
        /// the period's flags.
        /// </summary>
        public void CheckComponentsByPopulationPeriod(WasteModelData data, DataRow periodRow)
        {
            int wasteModelID = Convert.ToInt32(periodRow["WasteModelID"]);
            int wastePeriodID = Convert.ToInt32(periodRow["WastePeriodID"]);
            string wastePeriodName = periodRow["Name"].ToString();
            double totalFraction = 0;
            // The component rows for this period come from data, but whether a component has a
            // parent is read from the cached domain through IsParentComponent, so each component
            // must already exist there or that call throws.
            DataRow[] periodComponentRows = data.WastePeriodComponent.Select("WasteModelID = " + wasteModelID
                + " AND WastePeriodID = " + wastePeriodID);
            // Maps a parent ComponentID to the running total of its children's initial contents in
            // this period.
            Dictionary<int, double> childComponents = new Dictionary<int, double>();
            foreach (DataRow row in periodComponentRows)
            {
                int componentID = Convert.ToInt32(row["ComponentID"]);
                if (row["InitialComponentContent"] == DBNull.Value)
                {
                    string componentName = GetComponentName(wasteModelID, componentID);
                    throw new Exception("InitialComponentContent in component " + componentName + " in period " +
                        wastePeriodName + " can't be null.");
                }
                double initialComponentContent = Convert.ToDouble(row["InitialComponentContent"]);
                bool isParent = IsParentComponent(wasteModelID, componentID);
                if (isParent)
                {
                    totalFraction += initialComponentContent;
                }
                else
                {
                    // The parent must appear among this period's own rows, not just in the model.
                    int parentID = GetParentComponentID(wasteModelID, componentID);
                    bool parentExists = false;
                    foreach (DataRow otherRow in periodComponentRows)
                    {
                        if (Convert.ToInt32(otherRow["ComponentID"]) == parentID)
                        {
                            parentExists = true;
                            break;
                        }
                    }
                    if (!parentExists)
                    {
                        string componentName = GetComponentName(wasteModelID, componentID);
                        throw new Exception("The component " + componentName + " needs a parent component in period " +
                            wastePeriodName + ".");
                    }
                    // The first child of a parent starts the total; later children add to it.
                    if (!childComponents.ContainsKey(parentID))
                    {
                        childComponents.Add(parentID, initialComponentContent);
                    }
                    else
                        childComponents[parentID] += initialComponentContent;
                }
            }
            // Example: roots A at 70 and B at 30 give 100 and pass; 70 and 25 give 95 and throw.
            if (Math.Abs(totalFraction - 100.0) > 0.0000001)
            {
                throw new Exception("The sum of the principal components in period " +
                    wastePeriodName + " must be 100 %");
            }
            foreach (int parentID in childComponents.Keys)
            {
                // A one-sided test: a total below 100 is allowed, and only more than 100 plus 1e-7
                // throws. Children of A at 60 and 30 give 90 and pass; 60 and 50 give 110 and
                // fail.
                if (childComponents[parentID] - 100.0 > 0.0000001)
                {
                    string componentName = GetComponentName(wasteModelID, parentID);
                    throw new Exception("The sum of the child components of component " + componentName + " must be less or " +
                        "equal to 100 % in period " + wastePeriodName + ".");
                }
            }

            // Runs after the totals, so a sum error is reported before a recycled fraction error.
            foreach (DataRow row in periodComponentRows)
            {
                if (row["RecycledFraction"] == DBNull.Value || Convert.ToDouble(row["RecycledFraction"]) < 0 || 
                    Convert.ToDouble(row["RecycledFraction"]) > 100)
                {
                    int componentID = Convert.ToInt32(row["ComponentID"]);
                    string componentName = GetComponentName(wasteModelID, componentID);
                    throw new Exception("The recycled fraction of component " + componentName + " must be between 0 and 100" +
                        " in period " + wastePeriodName + ".");
                }   
            }

            // With growth given per component, each component's growth must be present and at
            // least -100; -100 is accepted and -101 throws.
            if (Convert.ToBoolean(periodRow["GrowthByComponents"]))
            {
                foreach (DataRow row in periodComponentRows)
                {
                    if (row["ComponentContentGrowth"] == DBNull.Value || Convert.ToDouble(row["ComponentContentGrowth"]) < -100)
                    {
                        int componentID = Convert.ToInt32(row["ComponentID"]);
                        string componentName = GetComponentName(wasteModelID, componentID);
                        throw new Exception("The component content growth of component " + componentName + " must be higher or equal" +
                            " to -100 in period " + wastePeriodName + ".");
                    }
                }
            }

            // Without per-component growth, the period-level population and unit generation
            // growths are required instead.
            if (!Convert.ToBoolean(periodRow["GrowthByComponents"]))
            {
                if (periodRow["PopulationAnnualGrowth"] == DBNull.Value || periodRow["UnitWasteGenerationGrowth"] == DBNull.Value)
                {
                    throw new Exception("The growth of population and unit waste generation can't be null" +
                        " in period " + wastePeriodName + ".");
                }
            }

            // These four fields are required whichever growth mode is used.
            if (periodRow["AccesibilityFactor"] == DBNull.Value || periodRow["DraggingFactor"] == DBNull.Value ||
                periodRow["InitialPopulation"] == DBNull.Value || periodRow["DailyUnitWasteGeneration"] == DBNull.Value)
                throw new Exception("The accesibitily factor, dragging factor, initial population and daily unit waste generation can't be null" +
                                    " in period " + wastePeriodName + ".");

            // A global density is only required when it is not derived from components; the
            // calorific power rule below follows the same pattern.
            if (!Convert.ToBoolean(periodRow["GlobalDensityByComponents"]) && periodRow["GlobalDensity"] == DBNull.Value)
            {
                throw new Exception("The global density can't be null" +
                    " in period " + wastePeriodName + ".");
            }
            if (!Convert.ToBoolean(periodRow["CalorificPowerByComponents"]) && periodRow["CalorificPower"] == DBNull.Value)
            {
                throw new Exception("The calorific power can't be null" +
                    " in period " + wastePeriodName + ".");
            }
        }

        /// <summary>
        /// Same content, parent and recycled fraction rules as CheckComponentsByPopulationPeriod,
        /// but generation comes from global monthly rows. Instead of population and growth fields,
        /// it requires one WastePeriodGlobalGeneration row per month of the period.
        /// </summary>
        public void CheckComponentsByMonthlyGlobalPeriod(WasteModelData data, DataRow periodRow)
        {
            int wasteModelID = Convert.ToInt32(periodRow["WasteModelID"]);
            int wastePeriodID = Convert.ToInt32(periodRow["WastePeriodID"]);
            string wastePeriodName = periodRow["Name"].ToString();
            double totalFraction = 0;
            DataRow[] periodComponentRows = data.WastePeriodComponent.Select("WasteModelID = " + wasteModelID
                + " AND WastePeriodID = " + wastePeriodID);
            Dictionary<int, double> childComponents = new Dictionary<int, double>();
            foreach (DataRow row in periodComponentRows)
            {
                int componentID = Convert.ToInt32(row["ComponentID"]);
                if (row["InitialComponentContent"] == DBNull.Value)
                {
                    string componentName = this.GetComponentName(wasteModelID, componentID);
                    throw new Exception("InitialComponentContent in component " + componentName + " in period " +
                        wastePeriodName + " can't be null.");
                }
                double initialComponentContent = Convert.ToDouble(row["InitialComponentContent"]);
                // Parent status again comes from the cached domain, not from data.
                bool isParent = this.IsParentComponent(wasteModelID, componentID);
                if (isParent)
                {
                    totalFraction += initialComponentContent;
                }
                else
                {
                    int parentID = this.GetParentComponentID(wasteModelID, componentID);
                    bool parentExists = false;
                    foreach (DataRow otherRow in periodComponentRows)
                    {
                        if (Convert.ToInt32(otherRow["ComponentID"]) == parentID)
                        {
                            parentExists = true;
                            break;
                        }
                    }
                    if (!parentExists)
                    {
                        string componentName = this.GetComponentName(wasteModelID, componentID);
                        throw new Exception("The component " + componentName + " needs a parent component in period " +
                            wastePeriodName + ".");
                    }
                    if (!childComponents.ContainsKey(parentID))
                    {
                        childComponents.Add(parentID, initialComponentContent);
                    }
                    else
                        childComponents[parentID] += initialComponentContent;
                }
            }
            if (Math.Abs(totalFraction - 100.0) > 0.0000001)
            {
                throw new Exception("The sum of the principal components in period " +
                    wastePeriodName + " must be 100 %");
            }
            foreach (int parentID in childComponents.Keys)
            {
                // As in the population case, the children of one parent may total less than 100;
                // only an excess throws.
                if (childComponents[parentID] - 100.0 > 0.0000001)
                {
                    string componentName = this.GetComponentName(wasteModelID, parentID);
                    throw new Exception("The sum of the child components of component " + componentName + " must be less or " +
                        "equal to 100 % in period " + wastePeriodName + ".");
                }
            }

            foreach (DataRow row in periodComponentRows)
            {
                if (row["RecycledFraction"] == DBNull.Value || Convert.ToDouble(row["RecycledFraction"]) < 0 || 
                    Convert.ToDouble(row["RecycledFraction"]) > 100)
                {
                    int componentID = Convert.ToInt32(row["ComponentID"]);
                    string componentName = this.GetComponentName(wasteModelID, componentID);
                    throw new Exception("The recycled fraction of component " + componentName + " must be between 0 and 100" +
                        " in period " + wastePeriodName + ".");
                }
            }

            DateTime initialDate = Convert.ToDateTime(periodRow["InitialDate"]);
            DateTime finalDate = Convert.ToDateTime(periodRow["FinalDate"]);
            DataRow[] generationRows = data.WastePeriodGlobalGeneration.Select("WasteModelID = " + wasteModelID.ToString() +
                " AND WastePeriodID = " + wastePeriodID);
            // Example: a period inside a single month yields one month and so needs one generation
            // row.
            if (GetMonthlyDates(initialDate, finalDate).Count != generationRows.Length)
                throw new Exception("You must update the montly generation for the period " + wastePeriodName + ".");

            // Only these two factors are required here; the population fields are not checked for
            // this type.
            if (periodRow["AccesibilityFactor"] == DBNull.Value || periodRow["DraggingFactor"] == DBNull.Value)
                throw new Exception("The accesibitily factor and dragging factor can't be null in period " + wastePeriodName + ".");

            if (!Convert.ToBoolean(periodRow["GlobalDensityByComponents"]) && periodRow["GlobalDensity"] == DBNull.Value)
            {
                throw new Exception("The global density can't be null" +
                    " in period " + wastePeriodName + ".");
            }
            if (!Convert.ToBoolean(periodRow["CalorificPowerByComponents"]) && periodRow["CalorificPower"] == DBNull.Value)
            {
                throw new Exception("The calorific power can't be null" +
                    " in period " + wastePeriodName + ".");
            }
        }

        /// <summary>
        /// For generation given per component and month, the counting rule is one
        /// WastePeriodComponentGeneration row for each component of the period in each month.
        /// Component contents are not summed here.
        /// </summary>
        public void CheckComponentsByMonthPeriod(WasteModelData data, DataRow periodRow)
        {
            int wasteModelID = Convert.ToInt32(periodRow["WasteModelID"]);
            int wastePeriodID = Convert.ToInt32(periodRow["WastePeriodID"]);
            string wastePeriodName = periodRow["Name"].ToString();
            DataRow[] periodComponentRows = data.WastePeriodComponent.Select("WasteModelID = " + wasteModelID
                + " AND WastePeriodID = " + wastePeriodID);
            int numberComponents = periodComponentRows.Length;
            DateTime initialDate = Convert.ToDateTime(periodRow["InitialDate"]);
            DateTime finalDate = Convert.ToDateTime(periodRow["FinalDate"]);
            int numberMonths = GetMonthlyDates(initialDate, finalDate).Count;
            DataRow[] generationRows = data.WastePeriodComponentGeneration.Select("WasteModelID = " + wasteModelID.ToString() +
                " AND WastePeriodID = " + wastePeriodID);
            // Example: 4 components over 3 months need 12 rows; with no component rows the product
            // is 0, so no generation rows are expected.
            if (numberMonths * numberComponents != generationRows.Length)
                throw new Exception("You must update the montly generation for the period " + wastePeriodName + ".");

            if (periodRow["AccesibilityFactor"] == DBNull.Value || periodRow["DraggingFactor"] == DBNull.Value)
                throw new Exception("The accesibitily factor and dragging factor can't be null in period " + wastePeriodName + ".");

            if (!Convert.ToBoolean(periodRow["GlobalDensityByComponents"]) && periodRow["GlobalDensity"] == DBNull.Value)
            {
                throw new Exception("The global density can't be null" +
                    " in period " + wastePeriodName + ".");
            }
            if (!Convert.ToBoolean(periodRow["CalorificPowerByComponents"]) && periodRow["CalorificPower"] == DBNull.Value)
            {
                throw new Exception("The calorific power can't be null" +
                    " in period " + wastePeriodName + ".");
            }
        }

        /// <summary>
        /// Lists the first day of each calendar month from the initial month to the final month
        /// inclusive; the day and time of the dates are ignored, and the checks only use the Count.
        /// From November of one year to February of the next, this adds November, December, January
        /// and February, giving 4; two dates in the same month give 1.
        /// </summary>
        private ArrayList GetMonthlyDates(DateTime initialDate, DateTime finalDate)
        {
            int initialYear = initialDate.Year;
            int initialMonth = initialDate.Month;
            int finalYear = finalDate.Year;
            int finalMonth = finalDate.Month;
            ArrayList dates = new ArrayList();
            // The outer loop covers every year touched. An initialDate later than finalDate gives
            // an empty list, since either the loop never runs or every month is skipped.
            for (int year = initialYear; year <= finalYear; year++)
            {
                for (int month = 1; month <= 12; month++)
                {
                    if (year == initialYear && month < initialMonth)
                        continue;
                    if (year == finalYear && month > finalMonth)
                        continue;
                    dates.Add(new DateTime(year, month, 1));
                }
            }
            return dates;
        }
        #endregion Check Integrity
        #region Check Allow Edit

        /// <summary>
        /// Checks if a component allows to edit.
        /// True if the component is valid (Components that
        /// classify as a principal cant be edit if there are
        /// child components associated)
        /// </summary>
        /// <param name="wasteModelID">The waste model ID</param>
        /// <param name="componentID">The waste component ID</param>
        /// <returns>True if the component allows to edit</returns>
        public bool GetWasteComponentAllowEditByID(int wasteModelID, int componentID)
        {
            // Answered by the data access layer directly, without using the cache.
            return ModueloDAS.WasteModelDA.GetWasteComponentAllowEditByID(wasteModelID, componentID);
        }

        /// <summary>
        /// Checks if a waste period is valid to edit. 
        /// (It is not valid if contains valid references from
        /// other entities like: Management Scenarios or Plan Simulations)
        /// </summary>
        /// <param name="wasteModelID">The waste model ID</param>
        /// <param name="wastePeriodID">The waste period ID</param>
        /// <returns>True if the period is valid</returns>
        public bool GetWastePeriodAllowEditByID(int wasteModelID, int wastePeriodID)
        {
            // Answered by the data access layer directly, without using the cache.
            return ModueloDAS.WasteModelDA.GetWastePeriodAllowEditByID(wasteModelID, wastePeriodID);
        }
        #endregion Check Allow Edit
        #endregion AuxiliaryMethods
        #endregion Methods
    }
#endregion Class WasteModelServices
}
