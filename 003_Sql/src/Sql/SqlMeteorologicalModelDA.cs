/*
 * Reads, saves and deletes meteorological model data (models, their days and their hours) through
 * stored procedures, and imports daily records from an Excel sheet. Each read builds a new typed
 * dataset, fills only the tables the caller needs through the inherited FillDataSet, and returns
 * it, so no state is shared between calls. Saves go through UpdateDataSet with one settings object
 * per table, and single-row deletes go through ExecuteNonQuery. The Excel import validates every
 * date in a first pass before it reads the full sheet in a second pass.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Common;

namespace Sql
{
    /// <summary>
    /// The fill, update, delete and bulk-copy helpers used here all come from SqlDataAccessor. The
    /// class itself keeps no fields.
    /// </summary>
    public class SqlMeteorologicalModelDA : SqlDataAccessor, IMeteorologicalModelDA
    {
        #region IMeteorologicalModelDA Members

        /// <summary>
        /// Loads every model, day and hour row with three separate procedure calls into one
        /// dataset. The fills run in model, day, hour order, so any relation from a child table to
        /// its parent finds the parent rows already loaded while constraints stay enforced.
        /// </summary>
        public MeteorologicalModelData GetMeteorologicalModelData()
        {   
            MeteorologicalModelData meteorologicalModelData = new MeteorologicalModelData();

            /*Fill MeteorologicalModel Table*/
            FillDataSet(meteorologicalModelData, new string[] { meteorologicalModelData.MeteorologicalModel.TableName }, "GALVONIX_Moduelo_MeteorologicalModel_select", CommandType.StoredProcedure, null);
            /*Fill MeteorologicalDay Table*/
            FillDataSet(meteorologicalModelData, new string[] { meteorologicalModelData.MeteorologicalDay.TableName }, "GALVONIX_Moduelo_MeteorologicalDay_select", CommandType.StoredProcedure, null);
            /*Fill MeteorologicalHour Table*/
            FillDataSet(meteorologicalModelData, new string[] { meteorologicalModelData.MeteorologicalHour.TableName }, "GALVONIX_Moduelo_MeteorologicalHour_select", CommandType.StoredProcedure, null);

            return meteorologicalModelData;

        }

        public MeteorologicalModelData GetMeteorologicalModelFullDataByID(int meteorologicalModelID)
        {   
            MeteorologicalModelData meteorologicalModelData = new MeteorologicalModelData();            

            FillDataSet(meteorologicalModelData, new string[] { meteorologicalModelData.MeteorologicalModel.TableName, meteorologicalModelData.MeteorologicalDay.TableName, 
                meteorologicalModelData.MeteorologicalHour.TableName }, "GALVONIX_Moduelo_MeteorologicalModel_select_FullDataByID", CommandType.StoredProcedure, 
                new SqlParameter("@MeteorologicalModelID", SqlDbType.Int) { Value = meteorologicalModelID });

            return meteorologicalModelData;

        }

        /// <summary>
        /// Fills only the model table, so the day and hour tables in the returned dataset stay
        /// empty. This makes it a lighter list of models than GetMeteorologicalModelData.
        /// </summary>
        public MeteorologicalModelData GetMeteorologicalModelDataDomain()
        {
            MeteorologicalModelData meteorologicalModelData = new MeteorologicalModelData();

            /*Fill meteorologicalModel Table*/
            FillDataSet(meteorologicalModelData, new string[] { meteorologicalModelData.MeteorologicalModel.TableName }, "GALVONIX_Moduelo_MeteorologicalModel_select", CommandType.StoredProcedure, null);

            return meteorologicalModelData;

        }

        /// <summary>
        /// Saves all three tables of the dataset in one UpdateDataSet call and returns whatever
        /// count that helper reports.
        /// </summary>
        public int UpdateMeteorologicalModelData(MeteorologicalModelData data)
        {
            // The settings are listed in model, day, hour order. Each one binds a table of this
            // dataset to its own select, insert, update and delete procedures, so adding a table
            // means adding a block here with all four names.
            UpdateTableSettings[] updateTableSettings =  new UpdateTableSettings[]
            {
                new SqlUpdateTableSettings(this, data.Tables[data.MeteorologicalModel.TableName])
                   {                    
                        SelectCommandText = "GALVONIX_Moduelo_MeteorologicalModel_select",
                        InsertCommandText = "GALVONIX_Moduelo_MeteorologicalModel_insert",
                        UpdateCommandText = "GALVONIX_Moduelo_MeteorologicalModel_update",
                        DeleteCommandText = "GALVONIX_Moduelo_MeteorologicalModel_delete"                                                                                 
                   },
                new SqlUpdateTableSettings(this, data.Tables[data.MeteorologicalDay.TableName])
                   {                    
                        SelectCommandText = "GALVONIX_Moduelo_MeteorologicalDay_select",
                        InsertCommandText = "GALVONIX_Moduelo_MeteorologicalDay_insert",
                        UpdateCommandText = "GALVONIX_Moduelo_MeteorologicalDay_update",
                        DeleteCommandText = "GALVONIX_Moduelo_MeteorologicalDay_delete"
                   },
                new SqlUpdateTableSettings(this, data.Tables[data.MeteorologicalHour.TableName])
                   {                    
                        SelectCommandText = "GALVONIX_Moduelo_MeteorologicalHour_select",
                        InsertCommandText = "GALVONIX_Moduelo_MeteorologicalHour_insert",
                        UpdateCommandText = "GALVONIX_Moduelo_MeteorologicalHour_update",
                        DeleteCommandText = "GALVONIX_Moduelo_MeteorologicalHour_delete"
                   }
            };

            return UpdateDataSet(updateTableSettings);

        }

        /// <summary>
        /// Fills only the model table, using the "_ByID" procedure with the given ID. If no row
        /// matches, the returned dataset has an empty model table rather than null.
        /// </summary>
        public MeteorologicalModelData GetMeteorologicalModelDataByID(int modelID)
        {   
            MeteorologicalModelData meteorologicalModelData = new MeteorologicalModelData();

            FillDataSet(meteorologicalModelData, new string[] { meteorologicalModelData.MeteorologicalModel.TableName }, "GALVONIX_Moduelo_MeteorologicalModel_select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@MeteorologicalModelID", SqlDbType.Int) { Value = modelID });

            return meteorologicalModelData;
        }

        /// <summary>
        /// Deletes by the model ID alone. What happens to that model's day and hour rows is decided
        /// by the stored procedure, not by this code.
        /// </summary>
        public void DeleteMeteorologicalModelByID(int modelID)
        {
            ExecuteNonQuery("GALVONIX_Moduelo_MeteorologicalModel_delete_ByID", CommandType.StoredProcedure, new SqlParameter("@MeteorologicalModelID", SqlDbType.Int) { Value = modelID });
        }

        //MeteorologicalModelYear
        public MeteorologicalYearData GetMeteorologicalYearByModelID(int modelID)
        {
            MeteorologicalYearData meteorologicalYearData = new MeteorologicalYearData();
            // With constraints switched off, the year rows load even if they break a key or null
            // rule of the typed dataset, and no ConstraintException is raised.
            meteorologicalYearData.EnforceConstraints = false;

            FillDataSet(meteorologicalYearData, new string[] { meteorologicalYearData.MeteorologicalYear.TableName }, "GALVONIX_Moduelo_MeteorologicalYear_select_ByModelID", CommandType.StoredProcedure,
                new SqlParameter("@MeteorologicalModelID", SqlDbType.Int) { Value = modelID });

            return meteorologicalYearData;
        }

        public int UpdateMeteorologicalYearData(MeteorologicalYearData data)
        {
            return 1;
        }

        public MeteorologicalYearData GetMeteorologicalYearDataByID(int modelID, int yearID)
        {
            MeteorologicalYearData meteorologicalYearData = new MeteorologicalYearData();

            // Makes no database call. It returns a one-row dataset in which only the two key
            // columns are set, taken from the arguments, and every other column keeps its default.
            MeteorologicalYearData.MeteorologicalYearRow meteorologicalYearRow = (MeteorologicalYearData.MeteorologicalYearRow)meteorologicalYearData.MeteorologicalYear.NewRow();

            meteorologicalYearRow.MeteorologicalModelID = modelID;
            meteorologicalYearRow.MeteorologicalYearID = yearID;

            // The row must be added to Rows, because NewRow alone leaves it detached and it would
            // not appear in the returned table.
            meteorologicalYearData.MeteorologicalYear.Rows.Add(meteorologicalYearRow);

            return meteorologicalYearData;
        }

        public void DeleteMeteorologicalYearByID(int modelID, int yearID)
        {
            ExecuteNonQuery("GALVONIX_Moduelo_MeteorologicalYear_delete_ByID", CommandType.StoredProcedure,
                new SqlParameter("@MeteorologicalModelID", SqlDbType.Int) { Value = modelID },
                new SqlParameter("@MeteorologicalYearID", SqlDbType.Int) { Value = yearID });
        }

        //MeteorologicalModelDay
        public MeteorologicalModelData GetMeteorologicalDayByModelID(int modelID)
        {   
            MeteorologicalModelData meteorologicalModelData = new MeteorologicalModelData();            
            // Only the day table is filled here, so constraints are switched off. This lets the
            // day rows load without their model rows and without any key or null check failing
            // during the fill.
            meteorologicalModelData.EnforceConstraints = false;
            
            FillDataSet(meteorologicalModelData, new string[] { meteorologicalModelData.MeteorologicalDay.TableName }, "GALVONIX_Moduelo_MeteorologicalDay_select_ByModelID", CommandType.StoredProcedure,
                new SqlParameter("@MeteorologicalModelID", SqlDbType.Int) { Value = modelID });

            return meteorologicalModelData;
        }

        public MeteorologicalModelData GetMeteorologicalDayByModelIDYearID(int modelID, int yearID)
        {   
            MeteorologicalModelData meteorologicalModelData = new MeteorologicalModelData();            
            // Narrows the day rows to a single year of one model. Constraints are off for the same
            // reason as in GetMeteorologicalDayByModelID.
            meteorologicalModelData.EnforceConstraints = false;
            
            FillDataSet(meteorologicalModelData, new string[] { meteorologicalModelData.MeteorologicalDay.TableName }, "GALVONIX_Moduelo_MeteorologicalDay_select_ByModelIDYearID", CommandType.StoredProcedure,
                new SqlParameter("@MeteorologicalModelID", SqlDbType.Int) { Value = modelID },
                new SqlParameter("@MeteorologicalYearID", SqlDbType.Int) { Value = yearID });

            return meteorologicalModelData;
        }

        public MeteorologicalModelData GetMeteorologicalDayDataByID(int modelID, DateTime dayID)
        {
            MeteorologicalModelData meteorologicalModelData = new MeteorologicalModelData();
            meteorologicalModelData.EnforceConstraints = false;

            // A day is identified by the model ID together with a DateTime. That DateTime is sent
            // as SqlDbType.DateTime, so its time part also takes part in the match.
            FillDataSet(meteorologicalModelData, new string[] { meteorologicalModelData.MeteorologicalDay.TableName }, "GALVONIX_Moduelo_MeteorologicalDay_select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@MeteorologicalModelID", SqlDbType.Int) { Value = modelID },
                new SqlParameter("@MeteorologicalDayID", SqlDbType.DateTime) { Value = dayID });

            return meteorologicalModelData;
        }

        public void DeleteMeteorologicalDayByID(int modelID, DateTime dayID)
        {
            ExecuteNonQuery("GALVONIX_Moduelo_MeteorologicalDay_delete_ByID", CommandType.StoredProcedure,
                new SqlParameter("@MeteorologicalModelID", SqlDbType.Int) { Value = modelID },
                new SqlParameter("@MeteorologicalDayID", SqlDbType.DateTime) { Value = dayID });
        }

        //MeteorologicalModelHour
        public MeteorologicalModelData GetMeteorologicalHourByDayID(int modelID, DateTime dayID)
        {   
            MeteorologicalModelData meteorologicalModelData = new MeteorologicalModelData();            
            meteorologicalModelData.EnforceConstraints = false;
            
            // Returns the hour rows of one day of one model. The hours are keyed by the same model
            // ID and DateTime pair that the day lookups use.
            FillDataSet(meteorologicalModelData, new string[] { meteorologicalModelData.MeteorologicalHour.TableName }, "GALVONIX_Moduelo_MeteorologicalHour_select_ByDayID", CommandType.StoredProcedure,
                new SqlParameter("@MeteorologicalModelID", SqlDbType.Int) { Value = modelID },
                new SqlParameter("@MeteorologicalDayID", SqlDbType.DateTime) { Value = dayID });

            return meteorologicalModelData;
        }

        public MeteorologicalModelData GetMeteorologicalHourDataByID(int modelID, DateTime dayID, int hourID)
        {
            MeteorologicalModelData meteorologicalModelData = new MeteorologicalModelData();
            meteorologicalModelData.EnforceConstraints = false;

            // An hour is identified by three keys: the model ID, the day's DateTime and the
            // integer hour ID.
            FillDataSet(meteorologicalModelData, new string[] { meteorologicalModelData.MeteorologicalHour.TableName }, "GALVONIX_Moduelo_MeteorologicalHour_select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@MeteorologicalModelID", SqlDbType.Int) { Value = modelID },
                new SqlParameter("@MeteorologicalDayID", SqlDbType.DateTime) { Value = dayID },
                new SqlParameter("@MeteorologicalHourID", SqlDbType.Int) { Value = hourID });

            return meteorologicalModelData;
        }

        /// <summary>
        /// Deletes one hour row. The three parameter names must match the ones the delete procedure
        /// declares.
        /// </summary>
        public void DeleteMeteorologicalHourByID(int modelID, DateTime dayID, int hourID)
        {
            ExecuteNonQuery("GALVONIX_Moduelo_MeteorologicalHour_delete_ByID", CommandType.StoredProcedure,
                new SqlParameter("@MeteorologicalModelID", SqlDbType.Int) { Value = modelID },
                new SqlParameter("@MeteorologicalDayID", SqlDbType.DateTime) { Value = dayID },
                new SqlParameter("@MeteorologicalHourID", SqlDbType.Int) { Value = hourID });
        }

        /// <summary>
        /// Reads the sheet named MeteorologicalRecords from an Excel 97-2003 workbook through the
        /// Jet OLE DB provider. Any date that fails the check is rejected before the full sheet is
        /// read, so a caller never gets back a half-validated dataset.
        /// </summary>
        public MeteorologicalRecordData GetMeteorologicalRecordData(string fileName)
        {
            // The file name is joined into the connection string exactly as given, so a path that
            // contains a semicolon changes the meaning of the string.
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName +
                 ";Extended Properties=Excel 8.0;";

            //Second: Verify dates, because it isn't verified in the SQL query
            OleDbDataAdapter myDataAdapterDate = new OleDbDataAdapter(
                @"SELECT Date
                    FROM [MeteorologicalRecords$]
                    WHERE Date is not null",
                connectionString);
            DataSet dateData = new DataSet();

            // This pass reads only the Date column and skips rows where it is empty. The same
            // filter is used in the full read below.
            myDataAdapterDate.Fill(dateData);
            // The loop checks every date and stops at the first bad one.
            for(int i = 0; i < dateData.Tables[0].Rows.Count; i++)
            {
                DataRow dr = dateData.Tables[0].Rows[i];
                string dateString = "";
                try
                {
                    dateString = dr[@"Date"].ToString();
                    // The date must begin with eight digits laid out as yyyymmdd, which gives the
                    // year, the month and then the day. A string shorter than eight characters
                    // makes Substring throw, and a month of 13 or a day past the end of its month
                    // makes the DateTime constructor throw. Both cases end up in the catch block.
                    DateTime date = new DateTime(Convert.ToInt32(dateString.Substring(0, 4)), Convert.ToInt32(dateString.Substring(4, 2)), Convert.ToInt32(dateString.Substring(6, 2)));
                }
                catch (Exception)
                {
                    // The reported row is i+2 because the sheet's first row supplies the column
                    // names and spreadsheet rows count from 1. For example, i = 0 is reported as
                    // row 2.
                    throw new Exception("Date " + dateString + " is invalid in row " + (i+2).ToString());
                }                
            }

            //Third: read and verify the hole file
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(
                @"SELECT 
                        Date, 
                        RelativeHumidity, 
                        AverageTemperature,
                        AverageWindSpeed,
                        Insolation,
                        PH1, PH2, PH3, PH4, PH5, PH6, PH7, PH8, PH9, PH10, PH11, PH12,
                        PH13, PH14, PH15, PH16, PH17, PH18, PH19, PH20, PH21, PH22, PH23, PH24,
                        DailyPrecipitation,
                        MaximumTemperature,
                        MinimumTemperature
                    FROM [MeteorologicalRecords$]
                    WHERE Date is not null",
                connectionString);            
            MeteorologicalRecordData meteorologicalRecordData = new MeteorologicalRecordData();
            // Maps the adapter's default table name "Table" to the typed MeteorologicalRecord
            // table. Without this mapping, Fill would create a new untyped table and leave the
            // typed one empty.
            myDataAdapter.TableMappings.Add("Table", "MeteorologicalRecord");
            try
            {
                // The column list must match the sheet headers by name. Apart from the Date
                // column, any cell may be empty.
                myDataAdapter.Fill(meteorologicalRecordData);
            }
            catch (OleDbException ole)
            {
                // The two error codes that the existing comments name are turned into exceptions
                // that tell the user the expected sheet name or column layout.
                if (ole.ErrorCode == -2147467259) //Invalid file or invalid sheet name
                    throw new Exception(@"Invalid file or invalid sheet name.
The sheet name should be 'MeteorologicalRecords'.
The file name could be anyone.");
                if (ole.ErrorCode == -2147217904) //Invalid SQL
                    throw new Exception(@"Invalid column name/s in file.
They should be (in order): Date, RelativeHumidity,
AverageTemperature, AverageWindSpeed, Insolation,
PH1, PH2 ... PH24, DailyPrecipitation,
MaximumTemperature and MinimumTemperature.
The Date should has the string format yyyymmdd.
Except the date any other field could be null.");
                // Any other OleDbException reaches the caller unchanged.
                throw ole;
            }
            // Every row returned here has a Date that passed the check in the first pass.
            return meteorologicalRecordData;
        }

        /// <summary>
        /// Bulk-copies only the day and hour tables. The model rows they belong to are not
        /// included, so those must already exist in the target database.
        /// </summary>
        public void BulkCopyMeteorologicalModelData(MeteorologicalModelData data)
        {
            string[] sourceTables = { 
                data.MeteorologicalDay.TableName,
                data.MeteorologicalHour.TableName
            };
            // The table names come from the dataset itself, so they always match the typed tables.
            // The value 60 is passed to BulkCopyData as given.
            BulkCopyData(data, sourceTables, 60);
        }

        #endregion
    }
}
