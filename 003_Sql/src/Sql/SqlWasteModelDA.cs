/*
 * Reads, saves, deletes and bulk-copies waste model records through named stored procedures, using
 * a WasteModelData dataset with the tables WasteModel, WasteComponent, WastePeriod,
 * WastePeriodGlobalGeneration, WastePeriodComponent and WastePeriodComponentGeneration. Each read
 * method follows the same path: it creates a fresh WasteModelData, builds Int SqlParameters, and
 * passes the dataset, the target table names, the procedure name and the parameters to the
 * inherited FillDataSet. Deletes go through ExecuteNonQuery, edit checks through ExecuteScalar,
 * saves through UpdateDataSet and bulk loads through BulkCopyData. The class declares no fields,
 * and every read returns a new dataset that belongs to the caller.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using GALVONIX.Moduelo.Common.DataSets;
#endregion

namespace Sql
{
    /// <summary>
    /// Implements IWasteModelDA on top of SqlDataAccessor and adds no fields. The database work
    /// happens in the base-class helpers FillDataSet, UpdateDataSet, ExecuteNonQuery, ExecuteScalar
    /// and BulkCopyData.
    /// </summary>
    public class SqlWasteModelDA : SqlDataAccessor, IWasteModelDA
    {
        /// <summary>
        /// Loads every table with six parameterless procedure calls, one table per call, in the
        /// same table order that UpdateWasteModelData and BulkCopyWasteModelData use.
        /// EnforceConstraints is left untouched here, unlike the single-table component and period
        /// lookups.
        /// </summary>
        public WasteModelData GetWasteModelData()
        {
            WasteModelData ___WasteModelData = new WasteModelData();
            CommandType commtype;
            // A null array stands for "no parameters", and the same null is passed to all six
            // calls.
            SqlParameter[] parameters = null;
            string sqltext;

            commtype = CommandType.StoredProcedure;

            sqltext = "GALVONIX_Moduelo_WasteModel_select";
            // Each call names a single target table, so each procedure's result goes into its own
            // table of the shared dataset.
            FillDataSet(___WasteModelData, new string[] { "WasteModel" },
                sqltext, commtype, parameters);

            sqltext = "GALVONIX_Moduelo_WasteComponent_select";
            FillDataSet(___WasteModelData, new string[] { "WasteComponent" },
                sqltext, commtype, parameters);

            sqltext = "GALVONIX_Moduelo_WastePeriod_select";
            FillDataSet(___WasteModelData, new string[] { "WastePeriod" },
                sqltext, commtype, parameters);

            sqltext = "GALVONIX_Moduelo_WastePeriodGlobalGeneration_select";
            FillDataSet(___WasteModelData, new string[] { "WastePeriodGlobalGeneration" },
                sqltext, commtype, parameters);

            sqltext = "GALVONIX_Moduelo_WastePeriodComponent_select";
            FillDataSet(___WasteModelData, new string[] { "WastePeriodComponent" },
                sqltext, commtype, parameters);

            sqltext = "GALVONIX_Moduelo_WastePeriodComponentGeneration_select";
            FillDataSet(___WasteModelData, new string[] { "WastePeriodComponentGeneration" },
                sqltext, commtype, parameters);

            return ___WasteModelData;
        }

        public WasteModelData GetWasteModelFullDataByID(int wasteModelID)
        {
            WasteModelData ___WasteModelData = new WasteModelData();
            CommandType commtype;
            SqlParameter[] parameters;
            string sqltext;

            commtype = CommandType.StoredProcedure;
            parameters = new SqlParameter[] 
            {
				new SqlParameter("@WasteModelID", SqlDbType.Int) 
            };
            // The parameter is created without a value, and the value is assigned afterwards by
            // index. Index 0 is the only entry, and its name has to match the procedure's
            // parameter name.
            parameters[0].Value = wasteModelID;

            sqltext = "GALVONIX_Moduelo_WasteModel_select_FullDataByID";
            FillDataSet(___WasteModelData, new string[] { "WasteModel", "WasteComponent",
                "WastePeriod", "WastePeriodGlobalGeneration", "WastePeriodComponent",
                "WastePeriodComponentGeneration" },
                sqltext, commtype, parameters);

            return ___WasteModelData;
        }

        public WasteModelData GetWasteModelFullDataByPeriodID(int wasteModelID, int wastePeriodID)
        {
            WasteModelData ___WasteModelData = new WasteModelData();
            CommandType commtype;
            SqlParameter[] parameters;
            string sqltext;

            commtype = CommandType.StoredProcedure;
            parameters = new SqlParameter[] 
            {
                new SqlParameter("@WasteModelID", SqlDbType.Int),
                new SqlParameter("@WastePeriodID", SqlDbType.Int)
            };
            // Indexes 0 and 1 follow the order of the array above, so swapping the array entries
            // would also require swapping these two assignments.
            parameters[0].Value = wasteModelID;
            parameters[1].Value = wastePeriodID;

            sqltext = "GALVONIX_Moduelo_WasteModel_select_FullDataByID";
            FillDataSet(___WasteModelData, new string[] { "WasteModel", "WasteComponent",
                "WastePeriod", "WastePeriodGlobalGeneration", "WastePeriodComponent",
                "WastePeriodComponentGeneration" },
                sqltext, commtype, parameters);

            return ___WasteModelData;
        }

        /// <summary>
        /// Fills only WasteModel, using the same unfiltered procedure as the first step of
        /// GetWasteModelData. The other five tables of the returned dataset stay empty.
        /// </summary>
        public WasteModelData GetWasteModelDataDomain()
        {
            WasteModelData ___WasteModelData = new WasteModelData();
            CommandType commtype;
            SqlParameter[] parameters=null;
            string sqltext;

            commtype = CommandType.StoredProcedure;

            sqltext = "GALVONIX_Moduelo_WasteModel_select";
            FillDataSet(___WasteModelData, new string[] { "WasteModel" },
                sqltext, commtype, parameters);

            return ___WasteModelData;
        }

        /// <summary>
        /// Builds one settings object per table, each binding that DataTable of data to its select,
        /// insert, update and delete procedures, and returns whatever int UpdateDataSet produces.
        /// The data argument cannot be null, because data.Tables is read while the array is built.
        /// A table name missing from the dataset yields null from the DataTableCollection indexer,
        /// and that null is handed to the settings constructor.
        /// </summary>
        public int UpdateWasteModelData(WasteModelData data)
        {
            SqlUpdateTableSettings[] sqlsetttings = new SqlUpdateTableSettings[]
            {
                new SqlUpdateTableSettings(this, data.Tables["WasteModel"])
                {
                    // The object initializer assigns these procedure names after the constructor
                    // has run with this accessor and the table.
                    SelectCommandText = "GALVONIX_Moduelo_WasteModel_select",
                    InsertCommandText = "GALVONIX_Moduelo_WasteModel_insert",
                    UpdateCommandText = "GALVONIX_Moduelo_WasteModel_update",
                    DeleteCommandText = "GALVONIX_Moduelo_WasteModel_delete"
                },
                new SqlUpdateTableSettings(this, data.Tables["WasteComponent"])
                {
                    SelectCommandText = "GALVONIX_Moduelo_WasteComponent_select",
                    InsertCommandText = "GALVONIX_Moduelo_WasteComponent_insert",
                    UpdateCommandText = "GALVONIX_Moduelo_WasteComponent_update",
                    DeleteCommandText = "GALVONIX_Moduelo_WasteComponent_delete"
                },
                new SqlUpdateTableSettings(this, data.Tables["WastePeriod"])
                {
                    SelectCommandText = "GALVONIX_Moduelo_WastePeriod_select",
                    InsertCommandText = "GALVONIX_Moduelo_WastePeriod_insert",
                    UpdateCommandText = "GALVONIX_Moduelo_WastePeriod_update",
                    DeleteCommandText = "GALVONIX_Moduelo_WastePeriod_delete"
                },
                new SqlUpdateTableSettings(this, data.Tables["WastePeriodGlobalGeneration"])
                {
                    SelectCommandText = "GALVONIX_Moduelo_WastePeriodGlobalGeneration_select",
                    InsertCommandText = "GALVONIX_Moduelo_WastePeriodGlobalGeneration_insert",
                    UpdateCommandText = "GALVONIX_Moduelo_WastePeriodGlobalGeneration_update",
                    DeleteCommandText = "GALVONIX_Moduelo_WastePeriodGlobalGeneration_delete"
                },
                new SqlUpdateTableSettings(this, data.Tables["WastePeriodComponent"])
                {
                    SelectCommandText = "GALVONIX_Moduelo_WastePeriodComponent_select",
                    InsertCommandText = "GALVONIX_Moduelo_WastePeriodComponent_insert",
                    UpdateCommandText = "GALVONIX_Moduelo_WastePeriodComponent_update",
                    DeleteCommandText = "GALVONIX_Moduelo_WastePeriodComponent_delete"
                },
                new SqlUpdateTableSettings(this, data.Tables["WastePeriodComponentGeneration"])
                {
                    SelectCommandText = "GALVONIX_Moduelo_WastePeriodComponentGeneration_select",
                    InsertCommandText = "GALVONIX_Moduelo_WastePeriodComponentGeneration_insert",
                    UpdateCommandText = "GALVONIX_Moduelo_WastePeriodComponentGeneration_update",
                    DeleteCommandText = "GALVONIX_Moduelo_WastePeriodComponentGeneration_delete"
                }
            };

            // The settings array lists the tables in the same order that GetWasteModelData loads
            // them.
            return UpdateDataSet(sqlsetttings);
        }

        /// <summary>
        /// Fills only WasteModel, for one ID, through a ByID procedure, and leaves constraints
        /// enforced.
        /// </summary>
        public WasteModelData GetWasteModelDataByID(int wasteModelID)
        {
            WasteModelData ___WasteModelData = new WasteModelData();
            CommandType commtype;
            SqlParameter[] parameters;
            string sqltext;

            commtype = CommandType.StoredProcedure;
            parameters = new SqlParameter[] {
				new SqlParameter("@WasteModelID", SqlDbType.Int) 
        };
            parameters[0].Value = wasteModelID;

            sqltext = "GALVONIX_Moduelo_WasteModel_select_ByID";
            FillDataSet(___WasteModelData, new string[] { "WasteModel" },
                sqltext, commtype, parameters);

            return ___WasteModelData;
        }

        /// <summary>
        /// The ExecuteNonQuery result is discarded, so the caller gets no row count back and cannot
        /// tell whether a matching row existed.
        /// </summary>
        public void DeleteWasteModelByID(int wasteModelID)
        {
            CommandType commtype;
            SqlParameter[] parameters;
            string sqltext;

            commtype = CommandType.StoredProcedure;
            parameters = new SqlParameter[] {
				new SqlParameter("@WasteModelID", SqlDbType.Int) 
        };
            parameters[0].Value = wasteModelID;

            sqltext = "GALVONIX_Moduelo_WasteModel_delete_ByID";
            ExecuteNonQuery(sqltext, commtype, parameters);
        }

        /// <summary>
        /// Loads one model's components into an otherwise empty dataset, with constraint checking
        /// switched off.
        /// </summary>
        public WasteModelData GetWasteComponentByWasteModelID(int wasteModelID)
        {
            WasteModelData ___WasteModelData = new WasteModelData();
            CommandType commtype;
            SqlParameter[] parameters;
            string sqltext;

            // Setting EnforceConstraints to false stops ADO.NET from checking any unique or
            // foreign-key constraints that WasteModelData defines. This matters here because only
            // WasteComponent is filled while the related tables stay empty.
            ___WasteModelData.EnforceConstraints = false;
            commtype = CommandType.StoredProcedure;
            parameters = new SqlParameter[] {
				new SqlParameter("@WasteModelID", SqlDbType.Int) 
            };
            parameters[0].Value = wasteModelID;

            sqltext = "GALVONIX_Moduelo_WasteComponent_select_ByWasteModelID";
            FillDataSet(___WasteModelData, new string[] { "WasteComponent" },
                sqltext, commtype, parameters);

            return ___WasteModelData;
        }

        /// <summary>
        /// Same shape as GetWasteComponentByWasteModelID but calls the roots procedure. The
        /// filtering is done in the database, so the returned WasteComponent table holds only what
        /// that procedure selects.
        /// </summary>
        public WasteModelData GetWasteComponentRootsByWasteModelID(int wasteModelID)
        {
            WasteModelData ___WasteModelData = new WasteModelData();
            CommandType commtype;
            SqlParameter[] parameters;
            string sqltext;

            ___WasteModelData.EnforceConstraints = false;
            commtype = CommandType.StoredProcedure;
            parameters = new SqlParameter[] {
				new SqlParameter("@WasteModelID", SqlDbType.Int) 
            };
            parameters[0].Value = wasteModelID;

            sqltext = "GALVONIX_Moduelo_WasteComponent_select_RootsByWasteModelID";
            FillDataSet(___WasteModelData, new string[] { "WasteComponent" },
                sqltext, commtype, parameters);

            return ___WasteModelData;
        }

        public WasteModelData GetWasteComponentByParentComponentID(int wasteModelID, int parentComponentID)
        {
            WasteModelData ___WasteModelData = new WasteModelData();
            CommandType commtype;
            SqlParameter[] parameters;
            string sqltext;

            ___WasteModelData.EnforceConstraints = false;
            commtype = CommandType.StoredProcedure;
            parameters = new SqlParameter[] {
				new SqlParameter("@WasteModelID", SqlDbType.Int),
                new SqlParameter("@ParentComponentID", SqlDbType.Int)
            };
            parameters[0].Value = wasteModelID;
            parameters[1].Value = parentComponentID;

            sqltext = "GALVONIX_Moduelo_WasteComponent_select_ByParentComponentID";
            FillDataSet(___WasteModelData, new string[] { "WasteComponent" },
                sqltext, commtype, parameters);

            return ___WasteModelData;
        }

        /// <summary>
        /// Constraint checking is turned off immediately after construction rather than later, as
        /// in the other lookups. The effect is the same, since nothing is filled before FillDataSet
        /// runs.
        /// </summary>
        public WasteModelData GetWasteComponentDataByID(int wasteModelID, int componentID)
        {
            WasteModelData ___WasteModelData = new WasteModelData();
            ___WasteModelData.EnforceConstraints = false;
            CommandType commtype;
            SqlParameter[] parameters;
            string sqltext;

            commtype = CommandType.StoredProcedure;
            // @WasteModelID and @ComponentID together select one component. Both are Int, so the
            // ID arguments reach the procedure as-is, and a caller passing 0 gets whatever the
            // procedure returns for 0.
            parameters = new SqlParameter[] {
				new SqlParameter("@WasteModelID", SqlDbType.Int),
                new SqlParameter("@ComponentID", SqlDbType.Int)
        };
            parameters[0].Value = wasteModelID;
            parameters[1].Value = componentID;

            sqltext = "GALVONIX_Moduelo_WasteComponent_select_ByID";
            FillDataSet(___WasteModelData, new string[] { "WasteComponent" },
                sqltext, commtype, parameters);

            return ___WasteModelData;
        }

        /// <summary>
        /// Deletes through a procedure keyed by model and component IDs. As with the other deletes,
        /// nothing is returned.
        /// </summary>
        public void DeleteWasteComponentByID(int wasteModelID, int componentID)
        {
            CommandType commtype;
            SqlParameter[] parameters;
            string sqltext;

            commtype = CommandType.StoredProcedure;
            parameters = new SqlParameter[] {
				new SqlParameter("@WasteModelID", SqlDbType.Int),
                new SqlParameter("@ComponentID", SqlDbType.Int)
            };
            parameters[0].Value = wasteModelID;
            parameters[1].Value = componentID;

            sqltext = "GALVONIX_Moduelo_WasteComponent_delete_ByID";
            ExecuteNonQuery(sqltext, commtype, parameters);
        }

        /// <summary>
        /// Fills only WastePeriod for one model, with constraints off for the same reason as the
        /// component lookups.
        /// </summary>
        public WasteModelData GetWastePeriodByWasteModelID(int wasteModelID)
        {
            WasteModelData ___WasteModelData = new WasteModelData();
            CommandType commtype;
            SqlParameter[] parameters;
            string sqltext;

            ___WasteModelData.EnforceConstraints = false;
            commtype = CommandType.StoredProcedure;
            parameters = new SqlParameter[] {
				new SqlParameter("@WasteModelID", SqlDbType.Int)
        };
            parameters[0].Value = wasteModelID;

            sqltext = "GALVONIX_Moduelo_WastePeriod_select_ByWasteModelID";
            FillDataSet(___WasteModelData, new string[] { "WastePeriod" },
                sqltext, commtype, parameters);

            return ___WasteModelData;
        }

        /// <summary>
        /// Names all six tables for one procedure keyed by model and period IDs. Constraint
        /// checking is not disabled here, unlike GetWastePeriodByWasteModelID.
        /// </summary>
        public WasteModelData GetWastePeriodDataByID(int wasteModelID, int wastePeriodID) 
        {
            WasteModelData ___WasteModelData = new WasteModelData();
            CommandType commtype;
            SqlParameter[] parameters;
            string sqltext;

            commtype = CommandType.StoredProcedure;
            parameters = new SqlParameter[] {
				new SqlParameter("@WasteModelID", SqlDbType.Int),
                new SqlParameter("@WastePeriodID", SqlDbType.Int)
        };
            parameters[0].Value = wasteModelID;
            parameters[1].Value = wastePeriodID;
            sqltext = "GALVONIX_Moduelo_WastePeriod_select_ByID";
            FillDataSet(___WasteModelData, new string[] { "WasteModel", "WasteComponent",
                "WastePeriod", "WastePeriodGlobalGeneration", "WastePeriodComponent",
                "WastePeriodComponentGeneration" },
                sqltext, commtype, parameters);

            return ___WasteModelData;
        }

        /// <summary>
        /// Deletes through a procedure keyed by model and period IDs, discarding the
        /// ExecuteNonQuery result.
        /// </summary>
        public void DeleteWastePeriodByID(int wasteModelID, int wastePeriodID)
        {
            CommandType commtype;
            SqlParameter[] parameters;
            string sqltext;

            commtype = CommandType.StoredProcedure;
            parameters = new SqlParameter[] {
				new SqlParameter("@WasteModelID", SqlDbType.Int),
                new SqlParameter("@WastePeriodID", SqlDbType.Int)
            };
            parameters[0].Value = wasteModelID;
            parameters[1].Value = wastePeriodID;
            sqltext = "GALVONIX_Moduelo_WastePeriod_delete_ByID";
            ExecuteNonQuery(sqltext, commtype, parameters);
        }

        /// <summary>
        /// Passes all six table names, in load order, plus the value 60 to BulkCopyData.
        /// BulkCopyWastePeriodData passes the same 60.
        /// </summary>
        public void BulkCopyWasteModelData(WasteModelData data)
        {
            string[] tableNames =
            {
                "WasteModel", "WasteComponent", "WastePeriod", 
                "WastePeriodGlobalGeneration", "WastePeriodComponent",
                "WastePeriodComponentGeneration"
            };
            this.BulkCopyData(data, tableNames, 60);
        }

        /// <summary>
        /// Copies only the four period-level tables, leaving WasteModel and WasteComponent out.
        /// Those tables in the dataset are not part of this copy.
        /// </summary>
        public void BulkCopyWastePeriodData(WasteModelData data)
        {
            string[] tableNames =
            {
                "WastePeriod", 
                "WastePeriodGlobalGeneration", "WastePeriodComponent",
                "WastePeriodComponentGeneration"
            };
            this.BulkCopyData(data, tableNames, 60);
        }

        /// <summary>
        /// Asks a procedure whether one component may be edited and reduces its single scalar
        /// result to a bool.
        /// </summary>
        public bool GetWasteComponentAllowEditByID(int wasteModelID, int componentID)
        {
            CommandType commtype;
            SqlParameter[] parameters;
            string sqltext;

            commtype = CommandType.StoredProcedure;
            parameters = new SqlParameter[] {
				new SqlParameter("@WasteModelID", SqlDbType.Int),
                new SqlParameter("@ComponentID", SqlDbType.Int)
            };
            parameters[0].Value = wasteModelID;
            parameters[1].Value = componentID;
            sqltext = "GALVONIX_Moduelo_WasteComponent_select_AllowEditByID";
            // A null scalar is read as "not editable". A database NULL arrives as DBNull.Value,
            // which is not null, so it goes to Convert.ToBoolean and throws InvalidCastException.
            object o= ExecuteScalar(sqltext, commtype, parameters);
            if(o !=null)
            {
                // Convert.ToBoolean turns numeric results into true when they are nonzero, so a
                // result of 1 gives true and 0 gives false. Strings must read "True" or "False"
                // (case-insensitive), or a FormatException is thrown.
                return Convert.ToBoolean(o);
            }
            else
            {
                return false;
            }
        }

        public bool GetWastePeriodAllowEditByID(int wasteModelID, int wastePeriodID)
        {
            CommandType commtype;
            SqlParameter[] parameters;
            string sqltext;

            commtype = CommandType.StoredProcedure;
            parameters = new SqlParameter[] {
				new SqlParameter("@WasteModelID", SqlDbType.Int),
                new SqlParameter("@WastePeriodID", SqlDbType.Int)
            };
            parameters[0].Value = wasteModelID;
            parameters[1].Value = wastePeriodID;
            sqltext = "GALVONIX_Moduelo_WastePeriod_select_AllowEditByID";
            // Null maps to false, as in the component check, so an empty answer is treated the
            // same as an explicit "no".
            object o = ExecuteScalar(sqltext, commtype, parameters);
            if (o != null)
            {
                return Convert.ToBoolean(o);
            }
            else
            {
                return false;
            }
        }
    }
}
