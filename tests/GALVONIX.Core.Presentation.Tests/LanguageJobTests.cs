/*
 * Tests the language tools through the explorer and the resource and language windows of the
 * shared session. The first test selects the IdiomaGridForm entity node and generates its
 * resources. It then opens the entity's resources and dictionary windows, each taken as the newest
 * MDI child. It compares their rows with the Recursos rows of EntidadID 10 and with the
 * GridFormTitle value. The second test saves a new resource key and a new language, selects that
 * language and runs "CrearRecursos". It then checks the status text and that the language got one
 * RecursosIdioma row per Recursos row.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GALVONIX.Core.Presentation.Explorer;
using GALVONIX.Core.Presentation.Language;
using GALVONIX.Tests;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace GALVONIX.Core.Presentation.Tests
{
    /// <summary>Language tools: an entity's resources generated and opened from the explorer, resource keys, languages.</summary>
    [Collection("Session")]
    public class LanguageJobTests
    {
        private readonly TestSession session;

        public LanguageJobTests(TestSession session)
        {
            this.session = session;
        }

        private UltraToolbarsManager Toolbars
        {
            get { return Ui.Field<UltraToolbarsManager>(session.Frame, "frameFormToolbarsManager"); }
        }

        [Fact]
        public void EntityResourcesAreGeneratedAndShownInTheResourceAndDictionaryGrids()
        {
            string[] shown = session.OnUi(() =>
            {
                Ui.Click(Toolbars, "Explorador");
                ExplorerForm explorer = (ExplorerForm)session.Frame.MdiChildren.Last();
                UltraTree tree = Ui.Field<UltraTree>(explorer, "treeView");
                // The path ends on the "Entidades" node under "Ventana". The node for
                // IdiomaGridForm is then picked among its children by text, and Single throws if
                // that text is missing or repeated.
                UltraTreeNode entities = Ui.Select(tree, "GALVONIX", "Seguridad", "Entidades", "Ventana", "Entidades");
                tree.ActiveNode = (UltraTreeNode)((TreeNode)entities).Nodes.Cast<TreeNode>().Single(n => n.Text == "IdiomaGridForm");
                UltraToolbarsManager tools = Ui.Field<UltraToolbarsManager>(explorer, "explorerToolbarsManager");

                // Generation runs before the two windows are opened, so both load the rows it
                // produced.
                Ui.Click(tools, "MethodGenerate language resources");
                Ui.Click(tools, "MethodOpen entity resources");
                RecursoGridForm resources = (RecursoGridForm)session.Frame.MdiChildren.Last();
                Ui.Click(tools, "MethodOpen entity dictionary");
                DiccionarioGridForm dictionary = (DiccionarioGridForm)session.Frame.MdiChildren.Last();
                return new[]
                {
                    string.Join(",", resources.MainDataTable.Rows.Cast<DataRow>().Select(r => r["RecursoID"]).OrderBy(k => k)),
                    string.Join(",", dictionary.MainDataTable.Rows.Cast<DataRow>().Where(r => "GridFormTitle".Equals(r["RecursoID"])).Select(r => r["Valor"]))
                };
            });

            Assert.Contains(session.Messages, m => m.StartsWith("Se han generado ") && m.EndsWith(" recursos con éxito"));
            Assert.Contains("GridFormTitle", shown[0].Split(','));
            // The resources window must list exactly the keys stored for EntidadID 10, in the same
            // order.
            Assert.Equal(string.Join(",", Ui.Query("SELECT RecursoID FROM Recursos WHERE EntidadID = 10 ORDER BY RecursoID").Rows.Cast<DataRow>().Select(r => r[0])), shown[0]);
            // Only dictionary rows keyed GridFormTitle are joined. Expecting exactly "Idiomas"
            // means there is one such row and it has that value.
            Assert.Equal("Idiomas", shown[1]);
        }

        [Fact]
        public void ANewLanguageGetsADictionaryRowForEveryResource()
        {
            string status = session.OnUi(() =>
            {
                // A resource key typed in the resources window.
                Ui.Click(Toolbars, "COMRECURSOS");
                RecursoGridForm resources = (RecursoGridForm)session.Frame.MdiChildren.Last();
                // Consult runs the query first, so the row typed next is a data row rather than
                // query criteria.
                SecurityJobTests.Consult(resources);
                // Arguments after the view come in column-name and value pairs.
                GridInput.TypeRow(GridInput.View(Ui.Field<UltraGrid>(resources, "gridPrincipal"), 0),
                    "EntidadID", "ProcessInfoViewForm", "RecursoID", "MessageProcessInfo");
                Ui.Click(Ui.Field<UltraToolbarsManager>(resources, "gridFormToolbarsManager"), "Guardar");

                // A new language saved in the languages window, selected, and "Crear Recursos".
                Ui.Click(Toolbars, "COMIDIOMASLISTA");
                IdiomaGridForm languages = (IdiomaGridForm)session.Frame.MdiChildren.Last();
                UltraToolbarsManager tools = Ui.Field<UltraToolbarsManager>(languages, "gridFormToolbarsManager");
                SecurityJobTests.Consult(languages);
                UltraGrid grid = Ui.Field<UltraGrid>(languages, "gridPrincipal");
                DataGridView view = GridInput.View(grid, 0);
                GridInput.TypeRow(view, "Nombre", "Galego");
                Ui.Click(tools, "Guardar");
                // The selection is cleared and only the Galego row is selected, so "CrearRecursos"
                // acts on that one language. The row is found in the UltraGrid by Nombre, and its
                // Index is used on the view.
                view.ClearSelection();
                view.Rows[grid.Rows.Cast<UltraGridRow>().Single(r => "Galego".Equals(r.Cells["Nombre"].Value)).Index].Selected = true;
                Ui.Click(tools, "CrearRecursos");
                // The status bar panel keyed "status" holds the outcome text of the command.
                return Ui.Field<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>(languages, "gridFormStatusBar").Panels["status"].Text;
            });

            Assert.Equal("Recursos creados con éxito.", status);
            DataTable rows = Ui.Query("SELECT ri.RecursoID, ri.Valor FROM RecursosIdioma ri JOIN Idiomas i ON i.IdiomaID = ri.IdiomaID WHERE i.Nombre = @p0", "Galego");
            // Rows.Count is cast to long so it matches the boxed COUNT(*) value; Assert.Equal on
            // objects compares with Equals, which also requires equal types.
            Assert.Equal(Ui.Query("SELECT COUNT(*) FROM Recursos").Rows[0][0], (long)rows.Rows.Count);
            // The key typed in this test has a dictionary row for the new language with a null
            // Valor.
            Assert.Contains(rows.Rows.Cast<DataRow>(), r => "MessageProcessInfo".Equals(r["RecursoID"]) && r["Valor"] is System.DBNull);
        }
    }
}
