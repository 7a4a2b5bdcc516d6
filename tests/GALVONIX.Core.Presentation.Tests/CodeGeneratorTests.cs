/*
 * Tests the code generator window and the SqlAutomationDA procedure builder against the database
 * that the shared session uses. The first test opens the generator from the main toolbar. It
 * selects two tables in the schema grid and reads the base column names that the columns grid then
 * lists. The second test reads the column info of Idiomas and creates insert, select-by-ID and
 * delete-by-ID procedures from it. It then calls them in turn on one open connection to show that
 * a row goes in, reads back and is gone after the delete.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using GALVONIX.Core.Automation;
using GALVONIX.Core.Configuration;
using GALVONIX.Tests;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace GALVONIX.Core.Presentation.Tests
{
    /// <summary>
    /// Every class in the "Session" collection receives the same TestSession through its
    /// constructor, and xUnit never runs tests of one collection in parallel, so the UI and
    /// database state is shared in sequence.
    /// </summary>
    [Collection("Session")]
    public class CodeGeneratorTests
    {
        private readonly TestSession session;

        public CodeGeneratorTests(TestSession session)
        {
            this.session = session;
        }

        [Fact]
        public void ClickedTableShowsItsColumns()
        {
            string[] shown = session.OnUi(() =>
            {
                Ui.Click(Ui.Field<UltraToolbarsManager>(session.Frame, "frameFormToolbarsManager"), "COMGENERADORCODIGO");
                Form generator = session.Frame.MdiChildren.Last();
                DataGridView tables = GridInput.View(Ui.Field<UltraGrid>(generator, "ugSchemaTables"), 0);
                // The array keeps the order of the two table names, so the result is compared
                // position by position with the expected column lists.
                return new[] { "Idiomas", "Roles" }.Select(table =>
                {
                    // The table's row scrolled into view and clicked.
                    int row = tables.Rows.Cast<DataGridViewRow>().First(r => table.Equals(r.Cells["TableID"].Value)).Index;
                    tables.FirstDisplayedScrollingRowIndex = row;
                    GridInput.Click(tables, row, "EntityName");
                    // DoEvents runs the queued window messages from the click, so the columns grid
                    // has been refilled before it is read.
                    Application.DoEvents();
                    DataGridView columns = GridInput.View(Ui.Field<UltraGrid>(generator, "ugSchemaColumns"), 0);
                    // The empty new-row placeholder is skipped so only real columns are joined,
                    // for example "IdiomaID,Nombre" for Idiomas.
                    return string.Join(",", columns.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["BaseColumnName"].Value));
                }).ToArray();
            });

            Assert.Equal(new[] { "IdiomaID,Nombre", "RoleID,RoleNombre,Descripcion" }, shown);
        }

        [Fact]
        public void GeneratedProceduresInsertReadAndDeleteRowsOfTheTable()
        {
            SqlAutomationDA automation = new SqlAutomationDA();
            DataTable info = automation.GetDbColumnsInfo("Idiomas");
            Assert.Equal(new object[] { "IdiomaID", "Nombre" }, info.Rows.Cast<DataRow>().Select(r => r["BaseColumnName"]));
            // The insert call below passes only @Nombre and reads IdiomaID back from the
            // procedure's result set.
            Assert.True((bool)info.Rows[0]["IsKey"] && (bool)info.Rows[0]["IsAutoIncrement"]);

            // Each procedure is created under the same name that its text was generated for.
            automation.CreateStoredProcedure("GALVONIX_Test_Idioma_insert", automation.GetInsertProcedure("GALVONIX_Test_Idioma_insert", "Idiomas", info));
            automation.CreateStoredProcedure("GALVONIX_Test_Idioma_select_ByID", automation.GetSelectByIDProcedure("GALVONIX_Test_Idioma_select_ByID", "Idiomas", info));
            automation.CreateStoredProcedure("GALVONIX_Test_Idioma_delete_ByID", automation.GetDeleteByIDProcedure("GALVONIX_Test_Idioma_delete_ByID", "Idiomas", info));

            using (SqlConnection connection = new SqlConnection(ConfigurationManager.GetDataSource().ConnectionString))
            {
                connection.Open();
                int id = (int)Call(connection, "GALVONIX_Test_Idioma_insert", "@Nombre", "Galego").Rows[0]["IdiomaID"];
                Assert.Equal("Galego", Call(connection, "GALVONIX_Test_Idioma_select_ByID", "@IdiomaID", id).Rows[0]["Nombre"]);
                Call(connection, "GALVONIX_Test_Idioma_delete_ByID", "@IdiomaID", id);
                // After the delete, the select-by-ID procedure yields a table with no rows for the
                // same id.
                Assert.Empty(Call(connection, "GALVONIX_Test_Idioma_select_ByID", "@IdiomaID", id).Rows);
            }
        }

        /// <summary>
        /// Runs one stored procedure with a single named parameter and fills a new DataTable with
        /// what it returns. The connection is opened by the caller, and SqlDataAdapter.Fill leaves
        /// an open connection open. A procedure that returns no result set, such as the delete,
        /// gives an empty table.
        /// </summary>
        private static DataTable Call(SqlConnection connection, string procedure, string parameter, object value)
        {
            SqlCommand command = new SqlCommand(procedure, connection) { CommandType = CommandType.StoredProcedure };
            command.Parameters.AddWithValue(parameter, value);
            DataTable result = new DataTable();
            new SqlDataAdapter(command).Fill(result);
            return result;
        }
    }
}
