/*
 * Imports a spreadsheet of daily meteorological records into an existing meteorological model and
 * shows its progress in a small window. GetMeteorologicalRecordData turns the first worksheet into
 * a MeteorologicalRecord table. ImportMeteorologicalModelRecords then checks each record and
 * builds day rows and hourly precipitation rows in the model's data set. It takes potential
 * evaporation from the sheet or works it out with Calculator, bulk-copies the whole set, and
 * writes a text log beside the source file. The work runs synchronously inside the method, so each
 * label change is followed by Refresh to repaint it.
 */
namespace GALVONIX.Moduelo.Presentation
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Infragistics.Documents.Excel;
    using GALVONIX.Moduelo.Common.DataSets;
    using GALVONIX.Moduelo.Services;
    using GALVONIX.Moduelo.Simulation;

    /// <summary>
    /// Progress window whose only logic is the import; it has no buttons and no control box, so the
    /// caller drives it by calling ImportMeteorologicalModelRecords.
    /// </summary>
    public class MeteorologicalRecordImportForm : Form
    {
        /// <summary>
        /// Progress text, rewritten at each stage of the import and after every processed day.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ulProcessInfo;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upbMeteorologicalRecord;
        /// <summary>
        /// Variable del designador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MeteorologicalRecordImportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads worksheet 0 only, skipping its first row as a header, and stops at the first row
        /// whose column 0 is blank. Column layout: 0 date, 1 relative humidity, 2 average
        /// temperature, 3 wind speed, 4 insolation, 5 to 28 hourly precipitation, 29 daily
        /// precipitation, 30 maximum and 31 minimum temperature, 32 potential evaporation, 33
        /// potential evapotranspiration. Blank cells are left unassigned, except the hourly cells,
        /// which are set to DBNull.
        /// </summary>
        private MeteorologicalRecordData GetMeteorologicalRecordData(string fileName)
        {
            Workbook book = Workbook.Load(fileName);
            Worksheet sheet = book.Worksheets[0];
            MeteorologicalRecordData meteorologicalRecordData = new MeteorologicalRecordData();
            // Counts rows as they are visited; after the increment, i - 1 is the zero-based sheet
            // row, so the first data row reports as 1.
            int i = 0;
            foreach (WorksheetRow row in sheet.Rows)
            {
                //Skip the first raw
                if (i++ == 0) continue;

                // Any conversion failure in a row stops the whole read; only the message of the
                // original exception is carried into the new one.
                try
                {
                    //It is the end of information
                    if (String.IsNullOrEmpty(Convert.ToString(row.Cells[0].Value))) break;
                    
                    DataRow dataRow = meteorologicalRecordData.MeteorologicalRecord.NewRow();
                    dataRow["Date"] = Convert.ToString(row.Cells[0].Value);
                    // Convert.ToString turns a null cell value into an empty string, so a blank
                    // cell and an empty text cell are both skipped.
                    if (!String.IsNullOrEmpty(Convert.ToString(row.Cells[1].Value))) dataRow["RelativeHumidity"] = Convert.ToInt32(row.Cells[1].Value);
                    if (!String.IsNullOrEmpty(Convert.ToString(row.Cells[2].Value))) dataRow["AverageTemperature"] = Convert.ToDecimal(row.Cells[2].Value);
                    if (!String.IsNullOrEmpty(Convert.ToString(row.Cells[3].Value))) dataRow["AverageWindSpeed"] = Convert.ToDecimal(row.Cells[3].Value);
                    if (!String.IsNullOrEmpty(Convert.ToString(row.Cells[4].Value))) dataRow["Insolation"] = Convert.ToDecimal(row.Cells[4].Value);
                    // Hour h is read from column h + 4, so PH1 comes from column 5 and PH24 from
                    // column 28, leaving column 29 for daily precipitation.
                    for (int hour = 1; hour <= 24; hour++)
                    {
                        if (String.IsNullOrEmpty(Convert.ToString(row.Cells[hour + 4].Value))) dataRow[String.Format("PH{0}", hour)] = DBNull.Value;
                        else dataRow[String.Format("PH{0}", hour)] = Convert.ToDecimal(row.Cells[hour + 4].Value);
                    }
                    if (!String.IsNullOrEmpty(Convert.ToString(row.Cells[29].Value))) dataRow["DailyPrecipitation"] = Convert.ToDecimal(row.Cells[29].Value);
                    if (!String.IsNullOrEmpty(Convert.ToString(row.Cells[30].Value))) dataRow["MaximumTemperature"] = Convert.ToDecimal(row.Cells[30].Value);
                    if (!String.IsNullOrEmpty(Convert.ToString(row.Cells[31].Value))) dataRow["MinimumTemperature"] = Convert.ToDecimal(row.Cells[31].Value);
                    if (!String.IsNullOrEmpty(Convert.ToString(row.Cells[32].Value))) dataRow["PotentialEvaporation"] = Convert.ToDecimal(row.Cells[32].Value);
                    if (!String.IsNullOrEmpty(Convert.ToString(row.Cells[33].Value))) dataRow["PotentialEvapotranspiration"] = Convert.ToDecimal(row.Cells[33].Value);
                    meteorologicalRecordData.MeteorologicalRecord.Rows.Add(dataRow);

                }
                catch (Exception ex)
                {
                    // Rethrows with the sheet row number so the caller can locate the bad cell.
                    throw new Exception(String.Format("Error in row number {0}.{1}Details: {2}", i - 1, Environment.NewLine, ex.Message));
                }
            }

            return meteorologicalRecordData;
        }

        /// <summary>
        /// Loads the sheet, fills MeteorologicalDay and MeteorologicalHour rows for
        /// meteorologicalModelID, then saves and logs. The first out-of-range value shows a message
        /// box and returns before BulkCopyMeteorologicalModelData, so nothing from the file is
        /// saved. Exceptions from reading the file, from parsing a date or from the services reach
        /// the caller.
        /// </summary>
        public void ImportMeteorologicalModelRecords(Int32 meteorologicalModelID, string fileName)
        {
            // log collects per-day warnings, and the three counters record how many days took
            // their evaporation from the sheet, the full method or the short method; all of them
            // end up in the log header.
            String log = "";
            Int32 evaporationByEq = 0;
            Int32 evaporationByFormula = 0;
            Int32 evaporationByXls = 0;

            ulProcessInfo.Text = "Loading data...";
            this.Refresh();

            MeteorologicalModelServices services = new MeteorologicalModelServices();

            MeteorologicalRecordData meteorologicalRecordData = GetMeteorologicalRecordData(fileName);
            // Rows[0] of this data set supplies the latitude, and its MeteorologicalDay and
            // MeteorologicalHour tables receive the new rows.
            MeteorologicalModelData meteorologicalModelData = services.GetMeteorologicalModelByID(meteorologicalModelID);

            //Get Evaporation Latitude Parameter from the Latitude of the model
            Int32 latitude = Convert.ToInt32(meteorologicalModelData.MeteorologicalModel.Rows[0]["Latitude"]);
            // Monthly parameters depend only on latitude and month, so they are fetched once here
            // rather than once per day.
            EvaporationLatitudeParameterServices evaporationlatitudeservices = new EvaporationLatitudeParameterServices();
            //One for every month
            Double[] az = new Double[13];
            // Both arrays have 13 slots so they can be indexed directly by month 1 to 12; slot 0
            // stays unused.
            Int32[] rn = new Int32[13];
            for (Int32 month = 1; month <= 12; month++)
            {
                evaporationlatitudeservices.GetEvaporationParameters(latitude, month, out az[month], out rn[month]);
            }

            //Generate data
            foreach (DataRow row in meteorologicalRecordData.MeteorologicalRecord.Rows)
            {
                //if no date - we skip the row
                if(row["Date"] == DBNull.Value) continue;

                //Create Day
                String date = row["Date"].ToString();
                // Expects the date text as yyyyMMdd: "20050317" gives year 2005, month 3, day 17.
                // A shorter string or an invalid day throws here, outside any catch.
                DateTime day = new DateTime(Convert.ToInt32(date.Substring(0, 4)), Convert.ToInt32(date.Substring(4, 2)), Convert.ToInt32(date.Substring(6, 2)));
                DataRow dayRow = meteorologicalModelData.MeteorologicalDay.NewRow();
                dayRow["MeteorologicalModelID"] = meteorologicalModelID;
                // The day's date itself, together with the model ID, identifies the day row; hour
                // rows reuse it.
                dayRow["MeteorologicalDayID"] = day;
                if (row["RelativeHumidity"] != DBNull.Value) dayRow["RelativeHumidity"] = Convert.ToInt32(row["RelativeHumidity"]);
                // Daily precipitation is the only required field and must lie in 0 to 999
                // inclusive; a missing value aborts the import just as an out-of-range one does.
                if (row["DailyPrecipitation"] != DBNull.Value)
                {
                    Double precipitation = Convert.ToDouble(row["DailyPrecipitation"]);
                    if (precipitation > 999 || precipitation < 0)
                    {
                        MessageBox.Show("Daily prepitation in day " + day.ToShortDateString() + " must be between 0 and 999.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    dayRow["Precipitation"] = precipitation;
                }
                else
                {
                    MessageBox.Show("Daily prepitation in day " + day.ToShortDateString() + " can't be null.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return; 
                }
                // Maximum, minimum and average temperature are optional, but when present each
                // must lie in -99 to 99 inclusive.
                if (row["MaximumTemperature"] != DBNull.Value)
                {
                    Double maxTemp = Convert.ToDouble(row["MaximumTemperature"]);
                    if (maxTemp > 99 || maxTemp < -99)
                    {
                        MessageBox.Show("Maximum temperature in day " + day.ToShortDateString() + " must be between -99 and 99.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    dayRow["MaximumTemperature"] = maxTemp;
                }
                if (row["MinimumTemperature"] != DBNull.Value)
                {
                    Double minTemp = Convert.ToDouble(row["MinimumTemperature"]);
                    if (minTemp > 99 || minTemp < -99)
                    {
                        MessageBox.Show("Minimum temperature in day " + day.ToShortDateString() + " must be between -99 and 99.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    dayRow["MinimumTemperature"] = minTemp;
                }
                if (row["AverageTemperature"] != DBNull.Value)
                {
                    Double avgTemp = Convert.ToDouble(row["AverageTemperature"]);
                    if (avgTemp > 99 || avgTemp < -99)
                    {
                        MessageBox.Show("Average temperature in day " + day.ToShortDateString() + " must be between -99 and 99.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    dayRow["AverageTemperature"] = avgTemp;
                }
                if (row["AverageWindSpeed"] != DBNull.Value)
                {
                    Double avgWindSpeed = Convert.ToDouble(row["AverageWindSpeed"]);
                    // Wind speed is limited to 0 to 99 and insolation to 0 to 24.
                    if (avgWindSpeed > 99 || avgWindSpeed < 0)
                    {
                        MessageBox.Show("Average wind speed in day " + day.ToShortDateString() + " must be between 0 and 99.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    dayRow["AverageWindSpeed"] = avgWindSpeed;
                }
                if (row["Insolation"] != DBNull.Value)
                {
                    Double insolation = Convert.ToDouble(row["Insolation"]);
                    if (insolation > 24 || insolation < 0)
                    {
                        MessageBox.Show("Insolation in day " + day.ToShortDateString() + " must be between 0 and 24.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    dayRow["Insolation"] = insolation;
                }

                //Potencial evaporation and evapotranspiration
                try
                {
                    // Sources are tried in order: both values from the sheet, then the full
                    // method, then the short method. If none applies, both stay 0, the day is
                    // still stored with zeros and a log line is written.
                    Double potentialEvaporation = 0;
                    Double potentialEvapotranspiration = 0;
                    //first try - if we have enough data
                    if (row["PotentialEvaporation"] != DBNull.Value && row["PotentialEvapotranspiration"] != DBNull.Value)
                    {
                        potentialEvaporation = Convert.ToDouble(row["PotentialEvaporation"]);
                        potentialEvapotranspiration = Convert.ToDouble(row["PotentialEvapotranspiration"]);
                        evaporationByXls++;
                    }
                    else
                    {
                        //try full method
                        if (row["AverageTemperature"] != DBNull.Value && row["Insolation"] != DBNull.Value && row["RelativeHumidity"] != DBNull.Value && row["AverageWindSpeed"] != DBNull.Value)
                        {
                            Double averageTemperature = Convert.ToDouble(row["AverageTemperature"]);
                            Double insolation = Convert.ToDouble(row["Insolation"]);
                            Int32 relativeHumidity = Convert.ToInt32(row["RelativeHumidity"]);
                            Double averageWindSpeed = Convert.ToDouble(row["AverageWindSpeed"]);
                            // The full method needs temperature, insolation, humidity and wind,
                            // plus the month's az and rn values.
                            Calculator.GetPotencialEvaporation(az[day.Month], rn[day.Month], averageTemperature, insolation, relativeHumidity, averageWindSpeed, out potentialEvaporation, out potentialEvapotranspiration);
                            evaporationByEq++;
                        }
                        else
                        {
                            //try short method
                            if (row["MinimumTemperature"] != DBNull.Value && row["MaximumTemperature"] != DBNull.Value)
                            {
                                Double ti = Convert.ToDouble(row["MinimumTemperature"]);
                                Double ts = Convert.ToDouble(row["MaximumTemperature"]);
                                // The short method needs only the minimum and maximum temperature,
                                // plus the month's rn value, the latitude and the month.
                                Calculator.GetPotencialEvaporation(ti, ts, rn[day.Month], latitude, day.Month, out potentialEvaporation, out potentialEvapotranspiration);
                                evaporationByFormula++;
                            }
                            else
                            {
                                log += String.Format("Potential Evaporation in day {0} can not be calculated.{1}", day.ToShortDateString(), Environment.NewLine);
                            }
                        }
                    }

                    // Negative results from any source, including values taken straight from the
                    // sheet, are stored as 0 and logged.
                    if (potentialEvaporation < 0)
                    {
                        potentialEvaporation = 0;
                        log += String.Format("Potential Evaporation in day {0} is lower than zero. It has been converted to zero.{1}", day.ToShortDateString(), Environment.NewLine);
                    }
                    if (potentialEvapotranspiration < 0)
                    {
                        potentialEvapotranspiration = 0;
                        log += String.Format("Potential Evapotranspiration in day {0} is lower than zero. It has been converted to zero.{1}", day.ToShortDateString(), Environment.NewLine);
                    }
                    dayRow["PotentialEvaporation"] = potentialEvaporation;
                    dayRow["PotentialEvapotranspiration"] = potentialEvapotranspiration;
                }
                catch (Exception ex)
                {
                    // A failure in this block is only logged; the day row is still added, with
                    // whatever evaporation columns were set before the failure.
                    log += String.Format("Error procesing day {0}.{1}Details:{2}.{1}", day.ToShortDateString(), Environment.NewLine, ex.Message);
                }

                // The day row is added before its hour rows, so every hour row has its day present
                // in the same data set.
                meteorologicalModelData.MeteorologicalDay.Rows.Add(dayRow);

                //Create Day Hours
                for (int hour = 1; hour <= 24; hour++)
                {
                    // Only hours with a value get a row; hour numbers 1 to 24 become
                    // MeteorologicalHourID.
                    String colHour = "PH" + hour.ToString();
                    if (row[colHour] != DBNull.Value)
                    {
                        DataRow hourRow = meteorologicalModelData.MeteorologicalHour.NewRow();
                        hourRow["MeteorologicalModelID"] = meteorologicalModelID;
                        hourRow["MeteorologicalDayID"] = day;
                        hourRow["MeteorologicalHourID"] = hour;
                        double precipitation = Convert.ToDouble(row[colHour]);
                        // Same 0 to 999 range as daily precipitation; aborting here leaves the
                        // in-memory rows unsaved.
                        if (precipitation > 999 || precipitation < 0)
                        {
                            MessageBox.Show("Hour prepitation in day " + day.ToShortDateString() + " and hour " + hour + " must be between 0 and 999.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        hourRow["Precipitation"] = precipitation;
                        meteorologicalModelData.MeteorologicalHour.Rows.Add(hourRow);
                    }
                }
                // Shows the year of the last processed day as a rough progress marker.
                ulProcessInfo.Text = "Year " + day.Year.ToString() + " processed";
                this.Refresh();
            }

            ulProcessInfo.Text = "Saving data, please wait...";
            this.Refresh();
            // Reached only when every record passed its checks; the whole data set is saved in one
            // bulk call before the log is written, so a failure writing the log does not undo the
            // save.
            services.BulkCopyMeteorologicalModelData(meteorologicalModelData);


            try
            {
                // The header has tool name, timestamp and source path, followed by one line for
                // each evaporation source that was used on at least one day.
                String header = String.Format("Moduelo v4.0{0}{0}Meteorological Record Import Log.{0}Date: {1} {2}{0}Source file: {3}{0}{0}", Environment.NewLine, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString(), fileName);
                if (evaporationByXls > 0) header += String.Format("Evaporation and evapotranspiration have been loaded directly from Excel file in {0} days.{1}", evaporationByXls, Environment.NewLine);
                if (evaporationByEq > 0) header += String.Format("Evaporation and evapotranspiration have been calculated by the Penman full method in {0} days.{1}", evaporationByEq, Environment.NewLine);
                if (evaporationByFormula > 0) header += String.Format("Evaporation and evapotranspiration have been calculated by the Hargreaves simplified method in {0} days.{1}", evaporationByFormula, Environment.NewLine);
                log = header + Environment.NewLine + log;

                // The log is placed beside the source file with "_log.txt" added to its base name:
                // "records.xls" gives "records_log.txt" in the same folder. WriteAllText replaces
                // any existing file of that name.
                string directory = System.IO.Path.GetDirectoryName(fileName);
                string file = System.IO.Path.GetFileNameWithoutExtension(fileName);
                file = String.Format("{0}_log.txt", file);
                file = System.IO.Path.Combine(directory, file);

                System.IO.File.WriteAllText(file, log);
                // Shown after every successful save, even when the log holds only the header.
                MessageBox.Show(String.Format("A log file named {0} has been generated.", file), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                // Log errors are reported but not rethrown, because the data has already been
                // saved.
                MessageBox.Show(String.Format("Error generating log file.{0}Details:{1}", Environment.NewLine, ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
            }
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on an explicit dispose, then lets the base
            // form dispose its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeteorologicalRecordImportForm));
            this.ulProcessInfo = new Infragistics.Win.Misc.UltraLabel();
            this.upbMeteorologicalRecord = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.SuspendLayout();
            // 
            // ulProcessInfo
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ulProcessInfo.Appearance = appearance1;
            this.ulProcessInfo.Location = new System.Drawing.Point(75, 35);
            this.ulProcessInfo.Name = "ulProcessInfo";
            this.ulProcessInfo.Size = new System.Drawing.Size(205, 23);
            this.ulProcessInfo.TabIndex = 0;
            this.ulProcessInfo.Text = "Starting...";
            // 
            // upbMeteorologicalRecord
            // 
            this.upbMeteorologicalRecord.BorderShadowColor = System.Drawing.Color.Empty;
            this.upbMeteorologicalRecord.Image = ((object)(resources.GetObject("upbMeteorologicalRecord.Image")));
            this.upbMeteorologicalRecord.Location = new System.Drawing.Point(12, 22);
            this.upbMeteorologicalRecord.Name = "upbMeteorologicalRecord";
            this.upbMeteorologicalRecord.Size = new System.Drawing.Size(57, 50);
            this.upbMeteorologicalRecord.TabIndex = 1;
            // 
            // MeteorologicalRecordImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 95);
            this.ControlBox = false;
            this.Controls.Add(this.upbMeteorologicalRecord);
            this.Controls.Add(this.ulProcessInfo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MeteorologicalRecordImportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import meteorological records";
            this.ResumeLayout(false);

        }
        #endregion

    }
}
