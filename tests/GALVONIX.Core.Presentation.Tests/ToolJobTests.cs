/*
 * Drives tool-menu windows of the running program as a user would, through the shared TestSession,
 * and checks the results in the windows' grids and in the database. Each test does its clicks
 * inside session.OnUi on the UI thread. It opens windows with Open, reaches controls and toolbars
 * by field name with Ui.Field, and presses tools with Ui.Click. The session's timer answers
 * message boxes and the save dialog through Answers and User, so these must be set before the
 * click that shows them. Assertions run on the test thread after OnUi returns and read the
 * database through Ui.Query.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALVONIX.Core.DataCache;
using GALVONIX.Core.Presentation.DataCache;
using GALVONIX.Core.Presentation.DataQuery;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Core.Presentation.Security;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace GALVONIX.Core.Presentation.Tests
{
    /// <summary>Grid windows of the tools menu and the grid toolbar's delete and export to Excel; the diagnostics windows.</summary>
    [Collection("Session")]
    public class ToolJobTests
    {
        private readonly TestSession session;

        public ToolJobTests(TestSession session)
        {
            this.session = session;
        }

        /// <summary>
        /// Presses the frame's tool keyed "COM" + menuID and takes the newest MDI child as the
        /// window it opened; Open&lt;MenuGridForm&gt;("MENUS") clicks "COMMENUS". A window of
        /// another type throws InvalidCastException.
        /// </summary>
        private T Open<T>(string menuID) where T : Form
        {
            Ui.Click(Ui.Field<UltraToolbarsManager>(session.Frame, "frameFormToolbarsManager"), "COM" + menuID);
            return (T)session.Frame.MdiChildren.Last();
        }

        [Fact]
        public void FavouriteMenuRowIsDeletedAndTheFrequentMenusAreListed()
        {
            string[] frequent = null;
            int favourite = session.OnUi(() =>
            {
                // The frequent menus are read before the favourites window is opened, so that
                // opening is not in this list.
                MenuFrecuenteUsuarioGridForm frequents = Open<MenuFrecuenteUsuarioGridForm>("MENUSFRECUENTES");
                SecurityJobTests.Consult(frequents);
                frequent = frequents.MainDataTable.Rows.Cast<DataRow>().Select(r => (string)r["MenuID"]).ToArray();

                MenuFavoritoUsuarioGridForm favourites = Open<MenuFavoritoUsuarioGridForm>("MENUSFAVORITOS");
                SecurityJobTests.Consult(favourites);
                UltraGrid grid = Ui.Field<UltraGrid>(favourites, "gridPrincipal");
                // Single throws if no row, or more than one row, has MenuID IDIOMASLISTA.
                Select(grid, grid.Rows.Cast<UltraGridRow>().Single(r => "IDIOMASLISTA".Equals(r.Cells["MenuID"].Value)).Index);
                // Queued before Eliminar so the timer presses Yes in the confirmation box; with
                // the queue empty the box would only be closed.
                session.Answers.Enqueue(DialogResult.Yes);
                UltraToolbarsManager tools = Ui.Field<UltraToolbarsManager>(favourites, "gridFormToolbarsManager");
                Ui.Click(tools, "Eliminar");
                // Eliminar changes only the window's table, and Guardar writes the deletion that
                // the queries below look for.
                Ui.Click(tools, "Guardar");
                return favourites.MainDataTable.Rows.Count;
            });

            // The frequent menus listed are the stored ones, the favourites window opened after them aside.
            Assert.Contains("MENUSFRECUENTES", frequent);
            // The stored set is the listed one plus MENUSFAVORITOS, opened afterwards; Union drops
            // a duplicate, so this holds even if MENUSFAVORITOS was already listed.
            Assert.Equal(Ui.Query("SELECT MenuID FROM MenusFrecuentesUsuario").Rows.Cast<DataRow>().Select(r => (string)r[0]).OrderBy(m => m),
                frequent.Union(new[] { "MENUSFAVORITOS" }).OrderBy(m => m));
            Assert.Empty(Ui.Query("SELECT * FROM MenusFavoritosUsuario WHERE UsuarioID = 1 AND MenuID = @p0", "IDIOMASLISTA").Rows);
            Assert.Equal(Convert.ToInt32(Ui.Query("SELECT COUNT(*) FROM MenusFavoritosUsuario").Rows[0][0]), favourite);
        }

        [Fact]
        public void GridExportToExcelWritesAnExcelWorkbook()
        {
            // A fresh name in the temp folder for each run, so a file left from an earlier run
            // cannot make File.Exists pass.
            string path = Path.Combine(Path.GetTempPath(), "menus-" + Guid.NewGuid().ToString("N") + ".xls");
            // Set before the export click. The timer calls this for each visible window other than
            // the frame until it returns true. A window whose private owner field is not a
            // SaveFileDialog returns false, which leaves User in place.
            session.User = form =>
            {
                FieldInfo owner = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                SaveFileDialog dialog = owner == null ? null : owner.GetValue(form) as SaveFileDialog;
                if (dialog == null) return false;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                // Returning true makes the session clear User, so later windows are left alone.
                return true;
            };
            int rows = session.OnUi(() =>
            {
                MenuGridForm menus = Open<MenuGridForm>("MENUS");
                SecurityJobTests.Consult(menus);
                Ui.Click(Ui.Field<UltraToolbarsManager>(menus, "gridFormToolbarsManager"), "ExportarExcel");
                return menus.MainDataTable.Rows.Count;
            });

            Assert.True(File.Exists(path), string.Join(" | ", session.Messages));
            byte[] head = File.ReadAllBytes(path).Take(4).ToArray();
            Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, head);
            NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(File.OpenRead(path)).GetSheetAt(0);
            // LastRowNum is the zero-based index of the last sheet row, so equality means the
            // sheet has one row more than the grid: 5 grid rows give sheet rows 0 to 5.
            Assert.Equal(rows, sheet.LastRowNum);
            File.Delete(path);
        }

        [Fact]
        public void DataSetMappingEditorListsTheMappingsAndSavesANewDataSet()
        {
            string listed = session.OnUi(() =>
            {
                DataSetMappingEditorForm editor = Open<DataSetMappingEditorForm>("MAPEODATASETS");
                SecurityJobTests.Consult(editor);
                // The names are gathered before the new row is added, so PruebaData is not in the
                // listed string.
                string names = string.Join(",", editor.MainDataTable.Rows.Cast<DataRow>().Select(r => r["DataSetName"]).OrderBy(n => n));
                DataRow row = editor.MainDataTable.NewRow();
                row["DataSetName"] = "PruebaData";
                editor.MainDataTable.Rows.Add(row);
                Ui.Click(Ui.Field<UltraToolbarsManager>(editor, "gridFormToolbarsManager"), "Guardar");
                return names;
            });

            Assert.Equal("EntidadData,GrupoInicioData,MenuFavoritoUsuarioData,MenuFrecuenteUsuarioData,PermisoData,RoleData,UsuarioData", listed);
            Assert.Single(Ui.Query("SELECT * FROM DataSets WHERE DataSetName = @p0", "PruebaData").Rows);
        }

        [Fact]
        public void DiagnosticsShowTheCacheTheItemsAndTheProcess()
        {
            string[] shown = session.OnUi(() =>
            {
                // A window with language drop-downs fills the cache.
                Open<UsuarioGridForm>("USUARIOS").Close();
                CacheManagerForm cache = Open<CacheManagerForm>("CACHE");
                UltraGrid grid = Ui.Field<UltraGrid>(cache, "ultraGrid");
                string keys = string.Join(",", grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["Key"].Value).OrderBy(k => k));
                // Row 0 is both viewed and deleted, and its key is kept to check the deletion.
                Select(grid, 0);
                string first = Convert.ToString(grid.Rows[0].Cells["Key"].Value);
                UltraToolbarsManager tools = Ui.Field<UltraToolbarsManager>(cache, "ultraToolbarsManager");
                Ui.Click(tools, "Ver");
                Form viewer = Application.OpenForms.Cast<Form>().Last();
                string viewed = viewer.GetType().Name;
                viewer.Close();
                // Eliminar acts on the selected row; shown[1] is later checked to be gone from
                // CacheManager.
                Ui.Click(tools, "Eliminar");

                ItemManagerForm items = Open<ItemManagerForm>("ITEMS");
                string instances = Ui.Field<UltraGrid>(items, "ugItemInstances").Rows.Count + "/" + GALVONIX.Core.Explorer.Item.Instances.Count;
                ProcessInfoViewForm process = Open<ProcessInfoViewForm>("PROCESO");
                // The window reports on the process it runs in, which is the test host, so the
                // label must show the current process name.
                return new[] { keys, first, viewed, instances, process.Controls.Find("ulProcessName", true)[0].Text };
            });

            Assert.NotEmpty(shown[0]);
            Assert.DoesNotContain(shown[1], CacheManager.GetKeys());
            Assert.Equal("DataSetViewerForm", shown[2]);
            Assert.Equal(shown[3].Split('/')[1], shown[3].Split('/')[0]);
            Assert.Equal(Process.GetCurrentProcess().ProcessName, shown[4]);
        }

        /// <summary>Clicks the row selector of the grid's row (the grid's own selection).</summary>
        private static void Select(UltraGrid grid, int index)
        {
            // The rows are taken from the first DataGridView nested anywhere in the grid. Its
            // selection is cleared before one row is marked, so only that row is selected.
            DataGridView view = Controls(grid).OfType<DataGridView>().First();
            view.ClearSelection();
            view.Rows[index].Selected = true;
        }

        private static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in Controls(child)) yield return inner;
            }
        }
    }
}
