/*
 * Static handlers that act on one explorer Item. Each handler reads the IDs it needs from the
 * item's Columns, or from its parent's, then does one of two things: it calls a service to copy,
 * simulate, clear, import, export or patch data, or it opens a form as an MDI child of
 * SystemManager.ApplicationForm. Most handlers show a wait cursor inside a try block and restore
 * it in a finally block, so the cursor is reset on every path. Exceptions are caught and shown in
 * a message box. After a change, the item or its parent is refreshed so the tree shows the new
 * state. The handlers share no state and can be called in any order.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Presentation;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;
using GALVONIX.Moduelo.Simulation;

namespace GALVONIX.Moduelo.Presentation
{
    /// <summary>
    /// Holds no fields, and every member is static and takes the item the action was invoked on.
    /// Any handler can be called alone, without setup or prior calls.
    /// </summary>
    public class ItemContextualMethods
    {
        #region DatabasePatch
        /// <summary>
        /// Loads a chosen .sql file as one string and passes it to ModelServices.ApplyDatabasePatch
        /// in a single call. Reading and applying sit in separate try blocks, so a bad file and a
        /// failed database update show different error titles. The return in each catch skips the
        /// success message, while each finally still restores the cursor.
        /// </summary>
        public static void ApplyDatabasePatch(Item currentItem)
        {
            string sqlPatchContent = "";

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Open sql patch file";
            openFileDialog.Filter = "sql files (*.sql)|*.sql";
            openFileDialog.FilterIndex = 2;
            openFileDialog.RestoreDirectory = true;

            // Cancelling the dialog leaves the method without reading or applying anything.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The wait cursor is set before the try, and the finally below resets it whether
                // the read succeeds or fails.
                Cursor.Current = Cursors.WaitCursor;
                string path = openFileDialog.FileName;
                //Read the contents of the file into a stream
                try
                {
                    // File.OpenText reads the file as UTF-8, and ReadToEnd pulls the whole patch
                    // into memory before any of it is sent to the database.
                    var fileStream = File.OpenText(path);
                    sqlPatchContent = fileStream.ReadToEnd();
                    fileStream.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error loading sql patch file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                // The patch is applied only after the read has fully succeeded, because the read's
                // catch returns before this point.
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    var modelServices = new ModelServices();
                    modelServices.ApplyDatabasePatch(sqlPatchContent);

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error updating database\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                // Reached only when both the read and the database update finished without
                // throwing.
                MessageBox.Show("Patch successfully applied.", "Information");
            }
        }
        #endregion DatabasePatch

        #region PaletteMethods
        /// <summary>
        /// Copies the palette whose PaletteID is on the item. It then refreshes the item's parent
        /// rather than the item, so the list that holds the source entry is reloaded with the new
        /// copy.
        /// </summary>
        public static void CopyPaletteFromItem(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Convert.ToInt32 throws on data it cannot convert. That exception lands in the
                // catch below, and no copy is made.
                var paletteID = Convert.ToInt32(currentItem.Columns["PaletteID"].Data);
                PaletteServices services = new PaletteServices();
                services.CreatePaletteCopy(paletteID);
                // The refresh runs only after CreatePaletteCopy returns. A failed copy skips it
                // and shows the error instead.
                currentItem.Parent.RefreshChildrens();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error copying palette\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion PaletteMethods

        #region CellTypeMethods
        /// <summary>
        /// Same pattern as the palette copy, keyed by CellTypeID and backed by CellTypeServices.
        /// </summary>
        public static void CopyCellTypeFromItem(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var cellTypeId = Convert.ToInt32(currentItem.Columns["CellTypeID"].Data);
                CellTypeServices services = new CellTypeServices();
                services.CreateCellTypeCopy(cellTypeId);
                currentItem.Parent.RefreshChildrens();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error copying cell type\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion CellTypeMethods

        #region LCSTypeMethods
        /// <summary>
        /// Same pattern as the palette copy, keyed by LCSTypeID and backed by LCSTypeServices.
        /// </summary>
        public static void CopyLCSTypeFromItem(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var lcsTypeID = Convert.ToInt32(currentItem.Columns["LCSTypeID"].Data);
                LCSTypeServices services = new LCSTypeServices();
                services.CreateLCSTypeCopy(lcsTypeID);
                currentItem.Parent.RefreshChildrens();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error copying LCS type\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion LCSTypeMethods

        #region LRSTypeMethods
        /// <summary>
        /// Same pattern as the palette copy, keyed by LRSTypeID and backed by LRSTypeServices.
        /// </summary>
        public static void CopyLRSTypeFromItem(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int lrsTypeID = Convert.ToInt32(currentItem.Columns["LRSTypeID"].Data);
                LRSTypeServices services = new LRSTypeServices();
                services.CreateLRSTypeCopy(lrsTypeID);
                currentItem.Parent.RefreshChildrens();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error copying LRS type\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion LRSTypeMethods

        #region MeteorologicalModelMethods
        /// <summary>
        /// Lets the user pick an Excel file and imports its records into the meteorological model
        /// on the item. The import runs through a MeteorologicalRecordImportForm that is shown
        /// during the call and closed afterwards.
        /// </summary>
        public static void ImportMeteorologicalModelRecords(Item currentItem)
        {
            // Created outside the try so the finally can close it on every path. That includes
            // cancelling the file dialog, where the form is never shown.
            var meteorologicalRecordImportForm = new MeteorologicalRecordImportForm();
            try
            {
                // The wait cursor is set before the file dialog opens, and the finally resets it.
                Cursor.Current = Cursors.WaitCursor;
                string fileName = "";
                var openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Excel Files|*.xls;*.xlsx";
                openFileDialog.RestoreDirectory = true;
                // A cancelled dialog skips the import, and the method ends through the finally
                // without showing a message.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = openFileDialog.FileName;
                    // Repaints the main window after the file dialog closes, so the area it
                    // covered is redrawn before the import form appears.
                    SystemManager.ApplicationForm.Refresh();
                    meteorologicalRecordImportForm.Show();
                    int meteorologicalModelID = Convert.ToInt32(currentItem.Columns["MeteorologicalModelID"].Data);
                    // The model ID and file path are passed to the shown form. The finally closes
                    // the form as soon as this call returns or throws.
                    meteorologicalRecordImportForm.ImportMeteorologicalModelRecords(meteorologicalModelID, fileName);
                    // Refreshes the item's own children rather than its parent's, since the
                    // records were added under this model.
                    currentItem.RefreshChildrens();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error importing records\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                meteorologicalRecordImportForm.Close();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens a grid form for the meteorological model on the item. The form is built from the
        /// model ID and attached as an MDI child of the application form.
        /// </summary>
        public static void OpenMeteorologicalModelGridForm(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int idModel = Convert.ToInt32(currentItem.Columns["MeteorologicalModelID"].Data);
                MeteorologicalModelGridForm meteorologicalModelGridForm = new MeteorologicalModelGridForm(idModel);
                meteorologicalModelGridForm.MdiParent = SystemManager.ApplicationForm;
                meteorologicalModelGridForm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening grid form\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Asks MeteorologicalModelServices to generate years for the model on the item. It does so
        /// only when at least one child carries a positive MeteorologicalYearID, and afterwards it
        /// reloads the children.
        /// </summary>
        public static void GenerateMeteorologicalModelYears(Item currentItem)
        {
            int lastYear = 0;
            // Keeps the highest year ID among the children. For children with IDs 2001, 2003 and
            // 2002, lastYear ends as 2003. These conversions run outside the try, so a value that
            // cannot be converted escapes the method without a message box.
            foreach (Item item in currentItem.Children)
            {
                int year = Convert.ToInt32(item.Columns["MeteorologicalYearID"].Data);
                if (year > lastYear)
                    lastYear = year;
            }
            // lastYear stays 0 when the model has no children, or when every year ID is 0 or
            // negative. The message then returns, so generation does not run.
            if (lastYear == 0)
            {
                MessageBox.Show("There must be at least one year in the model", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MeteorologicalModelServices service = new MeteorologicalModelServices();
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only the model ID and the constant 10 are passed. lastYear serves only as the
                // guard above and is not sent to the service.
                service.GenerateMeteorologicalModelYears(Convert.ToInt32(currentItem.Columns["MeteorologicalModelID"].Data), 10);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error generating years", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Sits outside the try, so the children are reloaded even after the service call
            // failed.
            currentItem.RefreshChildrens();
        }
        #endregion MeteorologicalModelMethods

        #region WasteMethods
        /// <summary>
        /// Same copy pattern as the palettes, keyed by WasteModelID and backed by
        /// WasteModelServices.CreateWasteModelCopy.
        /// </summary>
        public static void CopyWasteModelFromItem(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int wastemodelid = Convert.ToInt32(currentItem.Columns["WasteModelID"].Data);
                WasteModelServices services = new WasteModelServices();
                services.CreateWasteModelCopy(wastemodelid);
                currentItem.Parent.RefreshChildrens();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error copying waste model\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Needs both WasteModelID and WastePeriodID on the same item. Both go to
        /// CreateWastePeriodCopy, and then the parent list is refreshed.
        /// </summary>
        public static void CopyWastePeriodFromItem(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int wasteId = Convert.ToInt32(currentItem.Columns["WasteModelID"].Data);
                int wastePeriodID = Convert.ToInt32(currentItem.Columns["WastePeriodID"].Data);
                WasteModelServices services = new WasteModelServices();
                services.CreateWastePeriodCopy(wasteId, wastePeriodID);
                currentItem.Parent.RefreshChildrens();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error copying waste period\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds WasteSimulationGridForm from the model ID alone. OpenWasteSimulationGridForm
        /// below uses the two-argument constructor with a simulation ID.
        /// </summary>
        public static void OpenWasteSimulationsGridForm(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int idModel = Convert.ToInt32(currentItem.Columns["WasteModelID"].Data);
                WasteSimulationGridForm modelSimulationGrid = new WasteSimulationGridForm(idModel);
                modelSimulationGrid.MdiParent = SystemManager.ApplicationForm;
                modelSimulationGrid.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening grid form\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the waste simulation grid for one model and simulation pair, both read from the
        /// item.
        /// </summary>
        public static void OpenWasteSimulationGridForm(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int idModel = Convert.ToInt32(currentItem.Columns["WasteModelID"].Data);
                int idSimulation = Convert.ToInt32(currentItem.Columns["WasteSimulationID"].Data);
                WasteSimulationGridForm modelSimulationGrid = new WasteSimulationGridForm(idModel, idSimulation);
                modelSimulationGrid.MdiParent = SystemManager.ApplicationForm;
                modelSimulationGrid.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening grid form\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Runs the waste generation simulation for the model and simulation pair on the item. If
        /// results already exist, the user must confirm a rerun, and the stored data is cleared
        /// first.
        /// </summary>
        public static void SimulateWasteGenerationModel(Item currentItem)
        {
            // These IDs, IsSimulated and the clear call all sit outside the try. A failure in any
            // of them is not turned into a message box.
            int idModel = Convert.ToInt32(currentItem.Columns["WasteModelID"].Data);
            int idSimulation = Convert.ToInt32(currentItem.Columns["WasteSimulationID"].Data);
            
            WasteSimulationServices service = new WasteSimulationServices();
            if (service.IsSimulated(idModel, idSimulation))
            {
                // Only Yes continues. No and Cancel both return with the existing results
                // untouched.
                if (MessageBox.Show("Do you want to repeat the simulation?", "Simulation just done", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // Stored data for the pair is cleared before the simulator is constructed, so the
                // rerun starts from the cleared state.
                service.ClearWasteSimulationDataByID(idModel, idSimulation);
            }
            //Create, configure and perform model simulation
            WasteModelSimulator wasteModelSimulator = new WasteModelSimulator(idModel, idSimulation);
            // The wait cursor covers only the simulation and the refresh. The finally resets it
            // whether SimulateModel succeeds or throws.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                wasteModelSimulator.SimulateModel();
                // Only the item's properties are refreshed, and its children are not reloaded.
                currentItem.RefreshProperties();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error simulating model", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion WasteMethods

        #region TerrenoMethods
        /// <summary>
        /// Opens a new TerrenoForm without reading anything from the item.
        /// </summary>
        public static void OpenTerrenoForm(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                TerrenoForm terrenoForm = new TerrenoForm();
                // Setting MdiParent to a form that is not an MDI container throws. The check lets
                // the form open as a top-level window in that case.
                if (SystemManager.ApplicationForm.IsMdiContainer)
                    terrenoForm.MdiParent = SystemManager.ApplicationForm;
                terrenoForm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening TerrenoForm\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion TerrenoMethods

        #region TerrainMethods
        /// <summary>
        /// Builds a new model from a terrain XML file. The Terreno, Capa and CotaCelda tables are
        /// mapped into the Model, ModelLayer and ModelTerrain tables of a ModelData set, which is
        /// then saved in one UpdateModelData call.
        /// </summary>
        public static void ImportTerrain(Item currentItem)
        {
            var modelService = new ModelServices();
            // The ID is taken before the file dialog opens. The same value keys the Model,
            // ModelLayer and ModelTerrain rows so they belong together.
            int modelID = modelService.GetNextModelID();

            OpenFileDialog openFileDialog = new OpenFileDialog();
            // FilterIndex is 1-based, so 1 selects the XML filter as the initial choice.
            openFileDialog.Filter = "Terrain files(*.xml)|*.xml|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                var filePath = openFileDialog.FileName;
                var terrenoData = new TerrenoData();
                System.Data.DataRow terreno;
                try
                {
                    // With IgnoreSchema, any inline schema in the file is ignored. Data is read
                    // into TerrenoData's existing tables, and content that does not match them is
                    // dropped.
                    terrenoData.ReadXml(filePath, System.Data.XmlReadMode.IgnoreSchema);
                    // Only the first Terreno row is used. A file with no Terreno rows throws here
                    // and is reported below.
                    terreno = terrenoData.Tables["Terreno"].Rows[0];
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error importing terrain data\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // All rows are built in memory first. Nothing reaches the database until the
                // single write below.
                var modelData = new ModelData();

                var modelRow = modelData.Tables["Model"].NewRow();
                modelRow["ModelID"] = modelID;
                // The new model gets a fixed name, and its description records the source file
                // path.
                modelRow["Name"] = "New model";
                modelRow["Description"] = "New model generated from terrain at " + filePath;
                // Each terrain header field is copied only when it is not DBNull. Absent fields
                // stay at whatever the ModelData row holds by default. Origins are converted to
                // double, and cell sizes and counts to int.
                if (terreno["OrigenX"] != System.DBNull.Value)
                    modelRow["OriginX"] = Convert.ToDouble(terreno["OrigenX"]);
                if (terreno["OrigenY"] != System.DBNull.Value)
                    modelRow["OriginY"] = Convert.ToDouble(terreno["OrigenY"]);
                if (terreno["OrigenZ"] != System.DBNull.Value)
                    modelRow["OriginZ"] = Convert.ToDouble(terreno["OrigenZ"]);
                if (terreno["TamañoCeldaX"] != System.DBNull.Value)
                    modelRow["CellSizeX"] = Convert.ToInt32(terreno["TamañoCeldaX"]);
                if (terreno["TamañoCeldaY"] != System.DBNull.Value)
                    modelRow["CellSizeY"] = Convert.ToInt32(terreno["TamañoCeldaY"]);
                if (terreno["NumeroCeldasX"] != System.DBNull.Value)
                    modelRow["CellsNumberX"] = Convert.ToInt32(terreno["NumeroCeldasX"]);
                if (terreno["NumeroCeldasY"] != System.DBNull.Value)
                    modelRow["CellsNumberY"] = Convert.ToInt32(terreno["NumeroCeldasY"]);
                if (terreno["NumeroCeldasZ"] != System.DBNull.Value)
                    modelRow["CellsNumberZ"] = Convert.ToInt32(terreno["NumeroCeldasZ"]);
                // The Model row is added only after all of its fields are set.
                modelData.Tables["Model"].Rows.Add(modelRow);

                // Each Capa row becomes one ModelLayer row with its ID and thickness copied. Every
                // imported layer gets the same colour, red stored as an ARGB int.
                foreach (System.Data.DataRow capaRow in terrenoData.Tables["Capa"].Rows)
                {
                    var modelLayerRow = modelData.Tables["ModelLayer"].NewRow();
                    modelLayerRow["ModelID"] = modelID;
                    modelLayerRow["LayerID"] = Convert.ToInt32(capaRow["CapaID"]);
                    modelLayerRow["LayerThickness"] = Convert.ToDouble(capaRow["EspesorCapa"]);
                    modelLayerRow["Color"] = Color.Red.ToArgb();
                    modelData.Tables["ModelLayer"].Rows.Add(modelLayerRow);
                }

                // Columns with CeldasColumna of 0 or less are skipped. For example, a row with
                // IndiceX 4, IndiceY 9, CeldasColumna 3 and a null Cota becomes a terrain row at
                // (4, 9) with CellsNumber 3 and Height left unset. The same row with CeldasColumna
                // 0 produces nothing.
                foreach (System.Data.DataRow cotacelda in terrenoData.Tables["CotaCelda"].Rows)
                {
                    if (Convert.ToInt32(cotacelda["CeldasColumna"]) > 0)
                    {
                        var modelTerrainRow = modelData.Tables["ModelTerrain"].NewRow();
                        modelTerrainRow["ModelID"] = modelID;
                        modelTerrainRow["PositionX"] = Convert.ToInt32(cotacelda["IndiceX"]);
                        modelTerrainRow["PositionY"] = Convert.ToInt32(cotacelda["IndiceY"]);
                        // Height is set only when Cota has a value.
                        if (cotacelda["Cota"] != System.DBNull.Value)
                            modelTerrainRow["Height"] = Convert.ToDouble(cotacelda["Cota"]);
                        modelTerrainRow["CellsNumber"] = Convert.ToInt32(cotacelda["CeldasColumna"]);
                        modelData.Tables["ModelTerrain"].Rows.Add(modelTerrainRow);
                    }
                }

                // Besides the file read above, only the database write is guarded. Mapping errors
                // above this point are not caught here.
                try
                {
                    // The whole model is written in one call, and the item's children are
                    // refreshed only if the write succeeds.
                    modelService.UpdateModelData(modelData);
                    currentItem.RefreshChildrens();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error importing terrain data\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #endregion TerrainMethods

        #region SimulationMethods

        /// <summary>
        /// Exports every simulation listed in the ModelSimulation table from
        /// GetModelSimulationDataDomain into one chosen folder. The item passed in is not read.
        /// </summary>
        public static void ExportSimulationsData(Item currentItem)
        {
            int idModel = 0;
            int idSimulation = 0;
            string simulationName = "";
            bool exported = false;
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            // The folder browser's tree is rooted at the desktop.
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
            folderBrowserDialog.Description = "Select directory for saving exported simulations data.\r\nThis data can be used in simulations outside Moduelo.";
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    var mss = new ModelSimulationServices();
                    ModelSimulationData modelSimulationData = mss.GetModelSimulationDataDomain();
                    // Each row's model ID, simulation ID and name are read before its export. If
                    // any step throws, the loop stops: earlier exports stay written, and the error
                    // title names the simulation read last.
                    foreach (System.Data.DataRow row in modelSimulationData.ModelSimulation.Rows)
                    {
                        idModel = Convert.ToInt32(row["ModelID"]);
                        idSimulation = Convert.ToInt32(row["SimulationID"]);
                        simulationName = Convert.ToString(row["Name"]);
                        mss.ExportModelSimulationData(idModel, idSimulation, folderBrowserDialog.SelectedPath);
                    }
                    // Set only after every row has been exported, so a partial run shows the error
                    // and not the success message.
                    exported = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error exporting " + simulationName + " data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                if (exported)
                {
                    MessageBox.Show("Data exported successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Imports results for every simulation in the ModelSimulation table from one chosen
        /// folder. A simulation is handled only when its daily results file is in that folder.
        /// </summary>
        public static void ImportSimulationsData(Item currentItem)
        {
            int idModel = 0;
            int idSimulation = 0;
            string simulationName = "";
            bool imported = false;
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
            folderBrowserDialog.Description = "Select directory for loading simulation results.\r\nSimulation results could be generated outside Moduelo.";
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    var mss = new ModelSimulationServices();
                    ModelSimulationData modelSimulationData = mss.GetModelSimulationDataDomain();
                    foreach (System.Data.DataRow row in modelSimulationData.ModelSimulation.Rows)
                    {
                        idModel = Convert.ToInt32(row["ModelID"]);
                        idSimulation = Convert.ToInt32(row["SimulationID"]);
                        simulationName = Convert.ToString(row["Name"]);
                        // For model 3 and simulation 7, the checked path is
                        // <folder>\RES_3_7_DailyData_1.txt.
                        string filePath = folderBrowserDialog.SelectedPath + @"\RES_" + idModel + "_" + idSimulation + "_DailyData_1.txt";
                        // Simulations without that file are skipped silently. Only the existence
                        // of this one file is checked before the folder is handed to
                        // ImportSimulationResultsData.
                        if (!File.Exists(filePath))
                            continue;
                        mss.ImportSimulationResultsData(idModel, idSimulation, folderBrowserDialog.SelectedPath);
                    }
                    // Set once the loop completes, even if no files matched. The success message
                    // then also appears when nothing was imported.
                    imported = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error importing " + simulationName + " data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                if (imported)
                {
                    MessageBox.Show("Data imported successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion

        #region ModelMethods
        /// <summary>
        /// Opens a 3D view. For an ItemModel it is built from the model ID. For any other item the
        /// model and simulation IDs are used to load a Model through
        /// ModelSimulationServices.GetModel, and the form is built from that.
        /// </summary>
        public static void OpenModelView3DFromItem(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ModelView3DForm modelView3DForm;
                // The runtime type of the item decides which constructor is used. Any
                // non-ItemModel item must carry both ModelID and SimulationID columns.
                if (currentItem is GALVONIX.Moduelo.Common.ItemModel)
                {
                    int idModel = Convert.ToInt32(currentItem.Columns["ModelID"].Data);
                    modelView3DForm = new ModelView3DForm(idModel); ;
                }
                else
                {
                    //Initialize services
                    ModelSimulationServices mss = new ModelSimulationServices();
                    int idModel = Convert.ToInt32(currentItem.Columns["ModelID"].Data);
                    int idSimulation = Convert.ToInt32(currentItem.Columns["SimulationID"].Data);

                    Model model = mss.GetModel(idModel, idSimulation);
                    modelView3DForm = new ModelView3DForm(model); ;
                }

                // As with TerrenoForm, MdiParent is set only when the application form is an MDI
                // container.
                if (SystemManager.ApplicationForm.IsMdiContainer)
                    modelView3DForm.MdiParent = SystemManager.ApplicationForm;
                modelView3DForm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening model\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens a grid form for the model on the item, attached as an MDI child.
        /// </summary>
        public static void OpenModelGridForm(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int idModel = Convert.ToInt32(currentItem.Columns["ModelID"].Data);
                ModelGridForm modelGridForm = new ModelGridForm(idModel);
                modelGridForm.MdiParent = SystemManager.ApplicationForm;
                modelGridForm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening grid form\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same copy pattern as the palettes, keyed by ModelID and backed by
        /// ModelServices.CreateModelCopy.
        /// </summary>
        public static void CopyModelFromItem(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var modelId = Convert.ToInt32(currentItem.Columns["ModelID"].Data);
                var services = new ModelServices();
                services.CreateModelCopy(modelId);
                currentItem.Parent.RefreshChildrens();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error copying model\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the simulations grid for a model, built from the model ID alone.
        /// </summary>
        public static void OpenModelSimulationsGridForm(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int idModel = Convert.ToInt32(currentItem.Columns["ModelID"].Data);
                ModelSimulationGridForm modelSimulationGrid = new ModelSimulationGridForm(idModel);
                modelSimulationGrid.MdiParent = SystemManager.ApplicationForm;
                modelSimulationGrid.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening grid form\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the final-cell grid for the model and simulation pair on the item.
        /// </summary>
        public static void OpenModelSimulationFinalCellGridForm(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int idModel = Convert.ToInt32(currentItem.Columns["ModelID"].Data);
                int idSimulation = Convert.ToInt32(currentItem.Columns["SimulationID"].Data);
                ModelSimulationFinalCellGridForm modelSimulationFinalCellGridForm = new ModelSimulationFinalCellGridForm(idModel, idSimulation);
                modelSimulationFinalCellGridForm.MdiParent = SystemManager.ApplicationForm;
                modelSimulationFinalCellGridForm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening grid form\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the day grid for the model and simulation pair on the item.
        /// </summary>
        public static void OpenModelSimulationDayGridForm(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int idModel = Convert.ToInt32(currentItem.Columns["ModelID"].Data);
                int idSimulation = Convert.ToInt32(currentItem.Columns["SimulationID"].Data);
                ModelSimulationDayGridForm modelSimulationDayGridForm = new ModelSimulationDayGridForm(idModel, idSimulation);
                modelSimulationDayGridForm.MdiParent = SystemManager.ApplicationForm;
                modelSimulationDayGridForm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening grid form\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs ModelSimulator for the model and simulation pair on the item. If the pair is
        /// already simulated, the user must confirm the rerun.
        /// </summary>
        public static void SimulateModel(Item currentItem)
        {
            int idModel = Convert.ToInt32(currentItem.Columns["ModelID"].Data);
            int idSimulation = Convert.ToInt32(currentItem.Columns["SimulationID"].Data);
            ModelSimulationServices mss = new ModelSimulationServices();
            // Unlike the waste handler, no data is cleared here before the rerun. Confirming only
            // lets the simulator run.
            if (mss.IsSimulated(idModel, idSimulation))
            {
                // Only Yes continues. No and Cancel both return.
                if (MessageBox.Show("Do you want to repeat the simulation?", "Simulation just done", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
            }

            //Create, configure and perform model simulation
            ModelSimulator modelSimulator = new ModelSimulator(idModel, idSimulation);
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Properties are refreshed only after SimulateModel returns normally.
                modelSimulator.SimulateModel();
                currentItem.RefreshProperties();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error simulating model", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs SimulateVisualModel for the pair on the item. It does this without checking earlier
        /// results, showing a wait cursor or refreshing the item; only exceptions are reported.
        /// </summary>
        public static void SimulateVisualModel(Item currentItem)
        {
            int idModel = Convert.ToInt32(currentItem.Columns["ModelID"].Data);
            int idSimulation = Convert.ToInt32(currentItem.Columns["SimulationID"].Data);

            //Create, configure and perform model simulation
            ModelSimulator modelSimulator = new ModelSimulator(idModel, idSimulation);
            try
            {
                modelSimulator.SimulateVisualModel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error simulating model", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears stored simulation results for the pair on the item. It only does so after
        /// confirming they exist and the user agrees, and then it reloads both the properties and
        /// the children.
        /// </summary>
        public static void ClearSimulation(Item currentItem)
        {
            int idModel = Convert.ToInt32(currentItem.Columns["ModelID"].Data);
            int idSimulation = Convert.ToInt32(currentItem.Columns["SimulationID"].Data);

            ModelSimulationServices service = new ModelSimulationServices();
            // A pair with no results returns silently, without a message.
            if (!service.IsSimulated(idModel, idSimulation))
                return;

            // Only Yes proceeds. No and Cancel both leave the results in place.
            if (MessageBox.Show("Do you want to clear the simulation?", "Simulation just done", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            ModelSimulator modelSimulator = new ModelSimulator(idModel, idSimulation);
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Both properties and children are refreshed, but only after ClearModelSimulation
                // returns without throwing.
                modelSimulator.ClearModelSimulation();
                currentItem.RefreshProperties();
                currentItem.RefreshChildrens();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error clearing simulation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion ModelMethods

        #region ModelSimulationMethods
        /// <summary>
        /// Exports one simulation, identified by the item's ModelID and SimulationID, into a chosen
        /// folder. The IDs are read before the dialog opens, so a conversion error throws before
        /// any folder is asked for.
        /// </summary>
        public static void ExportSimulationData(Item currentItem)
        {
            int idModel = Convert.ToInt32(currentItem.Columns["ModelID"].Data);
            int idSimulation = Convert.ToInt32(currentItem.Columns["SimulationID"].Data);
            string simulationName = Convert.ToString(currentItem.Columns["Name"].Data);
            bool exported = false;
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
            folderBrowserDialog.Description = "Select directory for saving exported simulation data.\r\nThis data can be used in simulations outside Moduelo.";
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    var mss = new ModelSimulationServices();
                    mss.ExportModelSimulationData(idModel, idSimulation, folderBrowserDialog.SelectedPath);
                    exported = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error exporting data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                // Set only when ExportModelSimulationData returned normally.
                if (exported)
                {
                    MessageBox.Show("Data exported successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Imports simulation results for the pair on the item from a chosen folder. Properties and
        /// children are refreshed only after a successful import.
        /// </summary>
        public static void ImportSimulationResults(Item currentItem)
        {
            int idModel = Convert.ToInt32(currentItem.Columns["ModelID"].Data);
            int idSimulation = Convert.ToInt32(currentItem.Columns["SimulationID"].Data);

            bool imported = false;
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
            folderBrowserDialog.Description = "Select directory for loading simulation results.\r\nSimulation results could be generated outside Moduelo.";
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    var mss = new ModelSimulationServices();
                    mss.ImportSimulationResultsData(idModel, idSimulation, folderBrowserDialog.SelectedPath);
                    currentItem.RefreshProperties();
                    currentItem.RefreshChildrens();
                    // Set after both refreshes, so a failure during the refresh also shows the
                    // error instead of the success message.
                    imported = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error importing data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                if (imported)
                {
                    MessageBox.Show("Data imported successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Opens a cell trace grid keyed by model, simulation and CellID, all read from the same
        /// item.
        /// </summary>
        public static void OpenModelSimulationCellTraceGridForm(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int idModel = Convert.ToInt32(currentItem.Columns["ModelID"].Data);
                int idSimulation = Convert.ToInt32(currentItem.Columns["SimulationID"].Data);
                int cellid = Convert.ToInt32(currentItem.Columns["CellID"].Data);
                ModelSimulationCellTraceGridForm modelSimulationCellTrace = new ModelSimulationCellTraceGridForm(idModel, idSimulation, cellid);
                modelSimulationCellTrace.MdiParent = SystemManager.ApplicationForm;
                modelSimulationCellTrace.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening grid form\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens an LCS trace grid. The item's LCSTypeID and its Name text are passed along with
        /// the model and simulation IDs.
        /// </summary>
        public static void OpenModelSimulationLCSTraceGridForm(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int idModel = Convert.ToInt32(currentItem.Columns["ModelID"].Data);
                int idSimulation = Convert.ToInt32(currentItem.Columns["SimulationID"].Data);
                int lcsTypeID = Convert.ToInt32(currentItem.Columns["LCSTypeID"].Data);
                string lcsName = currentItem.Columns["Name"].Data;
                ModelSimulationLCSTraceGridForm modelSimulationLCSTrace = new ModelSimulationLCSTraceGridForm(idModel, idSimulation, lcsTypeID, lcsName);
                modelSimulationLCSTrace.MdiParent = SystemManager.ApplicationForm;
                modelSimulationLCSTrace.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening grid form\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens a leachate stream trace grid. The model and simulation IDs come from the parent
        /// item, and the stream ID and name come from the item itself.
        /// </summary>
        public static void OpenModelSimulationStreamTraceGridForm(Item currentItem)
        {
            // The parent supplies the IDs, so an item without a parent gets an information message
            // and nothing opens.
            if (currentItem.Parent == null)
            {
                MessageBox.Show("Can't open grid in current context.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int idModel = Convert.ToInt32(currentItem.Parent.Columns["ModelID"].Data);
                int idSimulation = Convert.ToInt32(currentItem.Parent.Columns["SimulationID"].Data);
                int lstreamid = Convert.ToInt32(currentItem.Columns["LeachateStreamID"].Data);
                string streamName = currentItem.Columns["Name"].Data;
                ModelSimulationStreamTraceGridForm modelSimulationStreamTrace = new ModelSimulationStreamTraceGridForm(idModel, idSimulation, lstreamid, streamName);
                modelSimulationStreamTrace.MdiParent = SystemManager.ApplicationForm;
                modelSimulationStreamTrace.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening grid form\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens a per-cell leachate stream trace. Model, simulation and CellID are read from the
        /// parent, and the stream ID and name from the item. Only some stream IDs are accepted.
        /// </summary>
        public static void OpenModelSimulationCellStreamTraceGridForm(Item currentItem)
        {
            if (currentItem.Parent == null)
            {
                MessageBox.Show("Can't open grid in current context.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int idModel = Convert.ToInt32(currentItem.Parent.Columns["ModelID"].Data);
                int idSimulation = Convert.ToInt32(currentItem.Parent.Columns["SimulationID"].Data);
                int cellid = Convert.ToInt32(currentItem.Parent.Columns["CellID"].Data);
                int lstreamid = Convert.ToInt32(currentItem.Columns["LeachateStreamID"].Data);
                string streamName = currentItem.Columns["Name"].Data;
                // && binds tighter than ||, so only IDs 2, 3, 4, 5 and 8 get through. For example,
                // 1 fails the first test, 6 fails because it is above 5 and not 8, and 8 passes.
                if (lstreamid < 2 || lstreamid > 5 && lstreamid != 8)
                {
                    MessageBox.Show("Leachate stream '" + streamName + "' view not implemented.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                ModelSimulationCellStreamTraceGridForm modelSimulationStreamTrace = new ModelSimulationCellStreamTraceGridForm(idModel, idSimulation, cellid, lstreamid, streamName);
                modelSimulationStreamTrace.MdiParent = SystemManager.ApplicationForm;
                modelSimulationStreamTrace.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening grid form\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion ModelSimulationMethods

        #region LeachateStorageModelMethods
        /// <summary>
        /// Same copy pattern as the palettes, keyed by LeachateStorageModelID and backed by
        /// LeachateStorageModelServices.
        /// </summary>
        public static void CopyLeachateStorageModelFromItem(Item currentItem)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int modelId = Convert.ToInt32(currentItem.Columns["LeachateStorageModelID"].Data);
                LeachateStorageModelServices services = new LeachateStorageModelServices();
                services.CreateLeachateStorageModelCopy(modelId);
                currentItem.Parent.RefreshChildrens();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error copying model\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion LeachateStorageModelMethods
    }
}
