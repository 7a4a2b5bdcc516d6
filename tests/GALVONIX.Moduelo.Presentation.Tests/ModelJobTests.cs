using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using GALVONIX.Core.Explorer;
using GALVONIX.Core.Presentation;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Core.Resources;
using ResourceLocation = GALVONIX.Core.Resources.ResourceLocation;
using GALVONIX.Core.Security;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Common.DataSets;
using GALVONIX.Moduelo.Services;
using GALVONIX.Tests;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace GALVONIX.Moduelo.Presentation.Tests
{
    /// <summary>
    /// The model, terrain and simulation jobs (S1..S13) as the explorer starts them: the context methods
    /// of ItemContextualMethods and the edit windows the item classes name, run by the administrator
    /// (the windows check his permissions) under a main window; a timer plays the user in the windows
    /// and dialogs they open.
    /// </summary>
    public class ModelJobTests
    {
        private static IPrincipal administrator;

        public ModelJobTests()
        {
            TestDatabase.Create();
            if (administrator == null)
            {
                SecurityManager.Authenticate("admin", "admin");
                administrator = Thread.CurrentPrincipal;
                // The tests' tiny models, made before any test takes the next free model ID.
                foreach (int id in new[] { 31, 33, 34, 35 })
                    PresentationTests.CreateTinyModel(id);
            }
        }

        /// <summary>
        /// Runs the job on a UI thread of its own with the administrator's session and an MDI main window;
        /// user plays in the open windows, and the message boxes' texts are returned.
        /// </summary>
        private static List<string> Run(Action job, Action<Form> user = null)
        {
            var messages = new List<string>();
            TestDatabase.RunOnUiThread(() =>
            {
                Thread.CurrentPrincipal = administrator;
                using (Form main = new Form { IsMdiContainer = true })
                {
                    typeof(SystemManager).GetField("applicationForm", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, main);
                    main.Show();
                    job();
                }
            }, user, messages);
            return messages;
        }

        private static T With<T>(T item, params object[] columns) where T : Item
        {
            for (int i = 0; i < columns.Length; i += 2)
                item.Columns[(string)columns[i]].Data = Convert.ToString(columns[i + 1]);
            return item;
        }

        private static T Opened<T>() where T : Form
        {
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        private static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    yield return (T)child;
                foreach (T inner in All<T>(child))
                    yield return inner;
            }
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem)
                    foreach (ToolStripItem inner in Items(((ToolStripDropDownItem)item).DropDownItems))
                        yield return inner;
            }
        }

        /// <summary>Clicks the window's toolbar or menu entry for the tool.</summary>
        private static void Click(Form form, string toolKey)
        {
            Application.DoEvents();
            ToolStripItem entry = All<ToolStrip>(form).SelectMany(s => Items(s.Items)).First(i => i.Tag != null
                && toolKey == ((ToolBase)i.Tag.GetType().GetField("Tool").GetValue(i.Tag)).Key);
            Assert.True(entry.Enabled, toolKey + " is disabled");
            entry.PerformClick();
        }

        private static void Set(Control form, string control, object value)
        {
            Control target = form.Controls.Find(control, true)[0];
            PropertyInfo property = target.GetType().GetProperty("Value");
            if (value is DateTime)
                CatalogueJobTests.TypeDate(target, (DateTime)value);
            else if (property != null && !(value is string))
                property.SetValue(target, value, null);
            else
                target.Text = Convert.ToString(value);
        }

        /// <summary>The edit window the item class names, opened for a new item under parent as the explorer does.</summary>
        private static PropertiesForm New(Item item, Item parent)
        {
            var form = (PropertiesForm)new ResourceManager().LoadType(new ResourceLocation(Item.GetItemAttributes(item).EditForm), new object[] { item, parent });
            form.Show();
            return form;
        }

        /// <summary>Accept: saves, closes the window and gives its last title.</summary>
        private static string Accept(PropertiesForm form)
        {
            form.ValidateChildren();
            ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("ubAceptar", true)[0]).PerformClick();
            return form.Text;
        }

        /// <summary>The view of the grid showing the band (the stand-in shows each band in a grid of its own).</summary>
        private static DataGridView BandView(UltraGrid grid, int band)
        {
            return All<DataGridView>(grid).First(v => v.Columns.Count > 0 && ((UltraGridColumn)v.Columns[0].Tag).Band.Index == band);
        }

        private static UltraGrid Grid(Form form)
        {
            return All<UltraGrid>(form).First();
        }

        /// <summary>The user's part in the file dialogs, one file each: types the file name and presses Open or Save.</summary>
        internal static Action<Form> ChooseFiles(params string[] paths)
        {
            var files = new Queue<string>(paths);
            return form =>
            {
                if (form.GetType().Name != "DialogForm")
                    return;
                object dialog = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Select(f => f.GetValue(form)).OfType<FileDialog>().FirstOrDefault();
                if (dialog == null || files.Count == 0)
                    return;
                FieldInfo name = typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic);
                FieldInfo button = typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic);
                ((Control)name.GetValue(dialog)).Text = files.Dequeue();
                ((Button)button.GetValue(dialog)).PerformClick();
            };
        }

        private static string TempDirectory()
        {
            string dir = Path.Combine(Path.GetTempPath(), "moduelo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// S1: the model grid opened from the model node shows the model with its layers, terrain and
        /// cells; a cell typed in the cells' add row joins them; the cells sorted by a click on the filling order
        /// header, Change Filling Order moves the selected cell first and Save stores the new order.
        /// </summary>
        [Fact]
        public void ModelGridChangesTheFillingOrderOfTheSelectedCells()
        {
            List<string> messages = Run(() =>
            {
                ItemContextualMethods.OpenModelGridForm(With(new ItemModel(), "ModelID", 31, "Name", "Tiny 31"));
                ModelGridForm form = Opened<ModelGridForm>();
                var model = (ModelData)form.MainDataSet;
                Assert.Equal(new[] { 1, 3, 1, 2 }, new[] { model.Model.Rows.Count, model.ModelLayer.Rows.Count, model.ModelTerrain.Rows.Count, model.ModelCell.Rows.Count });

                UltraGrid grid = Grid(form);
                DataGridView cells = BandView(grid, 3);
                GridInput.TypeRow(cells, "CellID", "3", "PositionX", "0", "PositionY", "0", "PositionZ", "1", "CellTypeID", "MSW 31", "FillingOrder", "3");
                GridInput.Click(cells, -1, "FillingOrder");
                cells.Rows.Cast<DataGridViewRow>().Single(r => r.DataBoundItem is DataRowView && 2.Equals(((DataRowView)r.DataBoundItem)["CellID"])).Selected = true;
                Click(form, "ChangeFillingOrder");
                Click(form, "Guardar");
                form.Close();
            }, user: form =>
            {
                if (form is NewFillingOrderForm)
                {
                    Set(form, "nudFillingOrder", 1m);
                    ((Button)form.Controls.Find("btnOK", true)[0]).PerformClick();
                }
            });

            Assert.Empty(messages);
            DataTable stored = new ModelServices().GetModelFullDataByID(31).ModelCell;
            Assert.Equal(new[] { 2, 1, 3 }, stored.Select("", "CellID").Select(r => Convert.ToInt32(r["FillingOrder"])));
        }

        /// <summary>
        /// S1: a model from the model edit window under the models node (next free ID), then a cell of it
        /// from the cell edit window, its type and its LRS operation type picked from their lists.
        /// </summary>
        [Fact]
        public void ModelAndCellAreCreatedFromTheirEditWindows()
        {
            int modelID = 0;
            string title = null;
            var lrsTypes = new LRSTypeData();
            int lrsTypeID = new LRSTypeServices().GetNextLRSTypeID();
            DataRow lrsType = lrsTypes.LRSType.NewRow();
            lrsType["LRSTypeID"] = lrsTypeID;
            lrsType["LRSBaseTypeID"] = "OPSS";
            lrsType["Name"] = "Spraying " + lrsTypeID;
            lrsTypes.LRSType.Rows.Add(lrsType);
            new LRSTypeServices().UpdateLRSTypeData(lrsTypes);

            List<string> messages = Run(() =>
            {
                PropertiesForm form = New(new ItemModel(), new ItemModels());
                modelID = Convert.ToInt32(form.MainDataTable.Rows[0]["ModelID"]);
                Set(form, "uteName", "Pit");
                foreach (string size in new[] { "uneCellSizeX", "uneCellSizeY", "uneCellsNumberX", "uneCellsNumberY" })
                    Set(form, size, 10);
                ((UltraTabControl)form.Controls.Find("ultraTabControl", true)[0]).Tabs["VisualDesigner"].Selected = true;
                ((Infragistics.Win.UltraWinEditors.UltraColorPicker)form.Controls.Find("ultraColorPicker", true)[0]).Color = System.Drawing.Color.Teal;
                title = Accept(form);

                form = New(new ItemModelCell(), With(new ItemModelCells(), "ModelID", modelID));
                foreach (string position in new[] { "uneCellID", "unePositionX", "unePositionY", "unePositionZ", "uneFillingOrder" })
                    Set(form, position, 1);
                Set(form, "ucCellTypeID", 35);
                Set(form, "ucLRSOperationTypeID", lrsTypeID);
                Accept(form);
            });

            Assert.Empty(messages);
            Assert.Equal("Pit", title);
            ModelData model = new ModelServices().GetModelFullDataByID(modelID);
            Assert.Equal(new object[] { "Pit", 10, 10, System.Drawing.Color.Teal.ToArgb() }, new[] { "Name", "CellSizeX", "CellsNumberY", "FloorColor" }.Select(c => model.Model[0][c]));
            Assert.Equal(new object[] { 1, 1, 35, 1, lrsTypeID }, new[] { "CellID", "PositionZ", "CellTypeID", "FillingOrder", "LRSOperationTypeID" }.Select(c => model.ModelCell[0][c]));
        }

        /// <summary>
        /// S2 and S3: the terrain tool opened from the Moduelo root loads surveyed points, discretises them,
        /// interpolates the cell heights and saves the terrain model; Import terrain on the models node
        /// turns that file into a new model with its layers and terrain columns.
        /// </summary>
        [Fact]
        public void TerrainToolDiscretisesPointsIntoAFileThatBecomesAModel()
        {
            string dir = TempDirectory();
            var points = new PuntosTerrenoData();
            foreach (double[] p in new[] { new[] { 0, 0, 100.0 }, new[] { 20, 0, 104.0 }, new[] { 0, 20, 102.0 }, new[] { 20, 20, 106.0 },
                new[] { 4, 6, 101.0 }, new[] { 16, 14, 105.0 }, new[] { 6, 16, 103.0 }, new[] { 14, 4, 103.0 }, new[] { 5, 5, 101.0 } })
                points.Punto.AddPuntoRow(p[0], p[1], p[2]);
            points.WriteXml(Path.Combine(dir, "points.xml"));
            string terrain = Path.Combine(dir, "terrain.xml");
            int modelID = new ModelServices().GetNextModelID();

            List<string> messages = Run(() =>
            {
                ItemContextualMethods.OpenTerrenoForm(new ItemRootModuelo());
                TerrenoForm form = Opened<TerrenoForm>();
                UltraTabControl tabs = (UltraTabControl)form.Controls.Find("ultraTabControl", true)[0];
                tabs.Tabs["Datos"].Selected = true;
                Click(form, "Abrir");
                Click(form, "Discretizar");
                Assert.Equal(new object[] { 2, 2, 7 }, new[] { "uneNumeroCeldasX", "uneNumeroCeldasY", "uneNumeroCeldasZ" }
                    .Select(n => Convert.ToInt32(form.Controls.Find(n, true)[0].GetType().GetProperty("Value").GetValue(form.Controls.Find(n, true)[0], null))).Cast<object>());
                Click(form, "Interpolar");
                tabs.Tabs["Datos"].Selected = true;
                ((Infragistics.Win.UltraWinEditors.UltraComboEditor)form.Controls.Find("uceSeleccionarDatos", true)[0]).Value = "CotasModelo";
                Assert.Equal(4, Grid(form).Rows.Count);
                // The point on the centre of cell 0, 0 gives that cell its height (above the origin, 10 m below the lowest point).
                Assert.Equal(11.0, Convert.ToDouble(Grid(form).Rows[0].Cells["Cota"].Value));
                Click(form, "Guardar");
                form.Close();

                ItemContextualMethods.ImportTerrain(new ItemModels());
                // The points file picked as a terrain file by mistake.
                ItemContextualMethods.ImportTerrain(new ItemModels());
            }, user: ChooseFiles(Path.Combine(dir, "points.xml"), terrain, terrain, Path.Combine(dir, "points.xml")));

            Assert.Equal(new[] { "Error importing terrain data\r\n\r\nThere is no row at position 0." }, messages);
            ModelData model = new ModelServices().GetModelFullDataByID(modelID);
            Assert.Equal("New model", model.Model[0]["Name"]);
            Assert.Equal(new object[] { 2, 2, 7 }, new[] { "CellsNumberX", "CellsNumberY", "CellsNumberZ" }.Select(c => model.Model[0][c]));
            Assert.Equal(Enumerable.Range(1, 7), model.ModelLayer.Select("", "LayerID").Select(r => Convert.ToInt32(r["LayerID"])));
            Assert.Equal(4, model.ModelTerrain.Rows.Count);
        }

        /// <summary>S13: a patch file chosen from the Moduelo root runs as one batch on the database.</summary>
        [Fact]
        public void DatabasePatchRunsTheChosenScript()
        {
            string patch = Path.Combine(TempDirectory(), "patch.sql");
            File.WriteAllText(patch, "INSERT INTO Palette (PaletteID, Name) VALUES (932, 'Patched');\nUPDATE Palette SET Name = 'Patched twice' WHERE PaletteID = 932;\n");

            List<string> messages = Run(() => ItemContextualMethods.ApplyDatabasePatch(new ItemRootModuelo()), user: ChooseFiles(patch));

            Assert.Equal(new[] { "Patch successfully applied." }, messages);
            Assert.Equal("Patched twice", new PaletteServices().GetPaletteData().Palette.Select("PaletteID = 932")[0]["Name"]);
        }

        /// <summary>
        /// S8: a new simulation defined in the edit window the simulation item names, its weather model and
        /// waste simulation dropped from the explorer and a traced cell added; Accept stores it under the
        /// model and the window takes the new simulation's name.
        /// </summary>
        [Fact]
        public void NewModelSimulationTakesDroppedSourcesAndTracedCell()
        {
            string title = null;
            List<string> messages = Run(() =>
            {
                PropertiesForm form = New(new ItemModelSimulation(), With(new ItemModelSimulations(), "ModelID", 33));
                Set(form, "uteName", "Second run");
                Set(form, "udteInitialDate", new DateTime(2010, 1, 1));
                Set(form, "udteFinalDate", new DateTime(2010, 1, 3));
                form.ValidateChildren();
                MethodInfo drop = typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (Item source in new Item[] { With(new ItemMeteorologicalModel(), "MeteorologicalModelID", 33),
                    With(new ItemWasteSimulation(), "WasteModelID", 33, "WasteSimulationID", 1) })
                    drop.Invoke(form, new object[] { new DragEventArgs(new DataObject(source), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
                Assert.Equal("Weather 33", form.Controls.Find("uteMeteorologicalModelID", true)[0].Text);
                ((UltraTabControl)form.Controls.Find("ultraTabControl", true)[0]).Tabs["TraceCells"].Selected = true;
                Set(form, "uneAddCell", 2);
                ((Infragistics.Win.Misc.UltraButton)form.Controls.Find("ubAddCell", true)[0]).PerformClick();
                title = Accept(form);
            });

            Assert.Empty(messages);
            ModelSimulationData stored = new ModelSimulationServices().GetModelSimulationFullDataByID(33, 2);
            DataRow simulation = stored.ModelSimulation.Rows[0];
            Assert.Equal(new object[] { "Second run", 33, 33, 1, new DateTime(2010, 1, 3) },
                new[] { "Name", "MeteorologicalModelID", "WasteModelID", "WasteSimulationID", "FinalDate" }.Select(c => simulation[c]));
            Assert.Equal(new[] { 2 }, stored.ModelSimulationCellTrace.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["CellID"])));
            Assert.Equal("Second run", title);
        }

        /// <summary>
        /// S7 and S10: after the waste and model simulations ran, the waste results grid opened from the
        /// simulation node shows the simulated months, and the model's daily grid shows the days and draws
        /// them in the daily series graph.
        /// </summary>
        [Fact]
        public void ResultGridsShowTheStoredResultsAndTheDailyGraph()
        {
            // A second simulation of the same days.
            var second = new ModelSimulationData();
            second.ModelSimulation.Rows.Add(new ModelSimulationServices().GetModelSimulationFullDataByID(34, 1).ModelSimulation.Rows[0].ItemArray)["SimulationID"] = 2;
            new ModelSimulationServices().UpdateModelSimulationData(second);
            TestDatabase.RunOnUiThread(() => new WasteModelSimulator(34, 1).SimulateModel());
            TestDatabase.RunOnUiThread(() => new ModelSimulator(34, 1).SimulateModel());
            TestDatabase.RunOnUiThread(() => new ModelSimulator(34, 2).SimulateModel());

            List<string> messages = Run(() =>
            {
                ItemContextualMethods.OpenWasteSimulationGridForm(With(new ItemWasteSimulation(), "WasteModelID", 34, "WasteSimulationID", 1, "Name", "January"));
                var waste = (WasteSimulationData)Opened<WasteSimulationGridForm>().MainDataSet;
                Assert.Equal(new[] { 1, 1 }, new[] { waste.WasteSimulation.Rows.Count, waste.WasteSimulationMonth.Rows.Count });
                Assert.Equal(3100.0, Convert.ToDouble(waste.WasteSimulationMonth.Rows[0]["LandfilledWaste"]), 6);

                ItemContextualMethods.OpenModelSimulationDayGridForm(With(new ItemModelSimulation(), "ModelID", 34, "SimulationID", 1, "Name", "First days"));
                ModelSimulationDayGridForm days = Opened<ModelSimulationDayGridForm>();
                Assert.Equal(5, Grid(days).Rows.Count);
                // The graph charts the columns shown, chosen in the column chooser of the grid's corner button.
                GridInput.Click(BandView(Grid(days), 0), -1, null);
                Click(days, "VerGrafica");
                DailySeriesGraphicForm graph = Opened<DailySeriesGraphicForm>();
                var series = (CheckedListBox)graph.Controls.Find("clbSeries", true)[0];
                Assert.Equal(Grid(days).DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().Count(c => !c.Hidden && c.Key != "DayID"), series.Items.Count);
                foreach (string chosen in new[] { "Total Precipitation Height (Total precipitation (mm))", "Infiltrated Volume (Infiltration (m3))" })
                    Assert.Contains(chosen, series.Items.Cast<string>());
                Assert.Equal(5, ((DataView)typeof(DailySeriesGraphicForm).GetField("dataView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(graph)).Count);

                // The model's simulations grid graphs the days of both simulations.
                ItemContextualMethods.OpenModelSimulationsGridForm(With(new ItemModelSimulation(), "ModelID", 34));
                Click(Opened<ModelSimulationGridForm>(), "VerGrafica");
                graph = Opened<DailySeriesGraphicForm>();
                Assert.DoesNotContain("SimulationID", ((CheckedListBox)graph.Controls.Find("clbSeries", true)[0]).Items.Cast<string>());
                Assert.Equal(10, ((DataView)typeof(DailySeriesGraphicForm).GetField("dataView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(graph)).Count);

                // S10: the final cells grid shows each cell at its model position; with Position Z shown
                // (the column chooser's part) its graph draws the cells along Z.
                ItemContextualMethods.OpenModelSimulationFinalCellGridForm(With(new ItemModelSimulation(), "ModelID", 34, "SimulationID", 1, "Name", "First days"));
                ModelSimulationFinalCellGridForm cells = Opened<ModelSimulationFinalCellGridForm>();
                Assert.Equal(new[] { 2, 3 }, Grid(cells).Rows.Cast<UltraGridRow>().Select(r => Convert.ToInt32(r.Cells["PositionZ"].Value)));
                Grid(cells).DisplayLayout.Bands[0].Columns["PositionZ"].Hidden = false;
                Click(cells, "VerGrafica");
                CellSeriesGraphicForm cellGraph = Opened<CellSeriesGraphicForm>();
                Assert.Equal("Data by cells PositionZ [PositionX = 0; PositionY = 0]", cellGraph.Text);
                DataView cellSeries = (DataView)typeof(DailySeriesGraphicForm).GetField("dataView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cellGraph);
                Assert.Equal(new[] { 2, 3 }, cellSeries.Cast<DataRowView>().Select(r => (int)r["PositionZ"]));
            }, user: form =>
            {
                if (form.Text != "Column Chooser")
                    return;
                var columns = All<CheckedListBox>(form).Single();
                foreach (string caption in new[] { "Total Precipitation Height", "Infiltrated Volume" })
                    columns.SetItemChecked(columns.FindStringExact(caption), true);
                All<Button>(form).Single().PerformClick();
            });

            Assert.Empty(messages);
        }
    }
}
