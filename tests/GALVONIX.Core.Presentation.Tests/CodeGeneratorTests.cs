using System.Data;
using System.Data.SqlClient;
using System.Linq;
using GALVONIX.Core.Automation;
using GALVONIX.Core.Configuration;
using Xunit;

namespace GALVONIX.Core.Presentation.Tests
{
    [Collection("Session")]
    public class CodeGeneratorTests
    {
        [Fact]
        public void GeneratedProceduresInsertReadAndDeleteRowsOfTheTable()
        {
            SqlAutomationDA automation = new SqlAutomationDA();
            DataTable info = automation.GetDbColumnsInfo("Idiomas");
            Assert.Equal(new object[] { "IdiomaID", "Nombre" }, info.Rows.Cast<DataRow>().Select(r => r["BaseColumnName"]));
            Assert.True((bool)info.Rows[0]["IsKey"] && (bool)info.Rows[0]["IsAutoIncrement"]);

            automation.CreateStoredProcedure("GALVONIX_Test_Idioma_insert", automation.GetInsertProcedure("GALVONIX_Test_Idioma_insert", "Idiomas", info));
            automation.CreateStoredProcedure("GALVONIX_Test_Idioma_select_ByID", automation.GetSelectByIDProcedure("GALVONIX_Test_Idioma_select_ByID", "Idiomas", info));
            automation.CreateStoredProcedure("GALVONIX_Test_Idioma_delete_ByID", automation.GetDeleteByIDProcedure("GALVONIX_Test_Idioma_delete_ByID", "Idiomas", info));

            using (SqlConnection connection = new SqlConnection(ConfigurationManager.GetDataSource().ConnectionString))
            {
                connection.Open();
                int id = (int)Call(connection, "GALVONIX_Test_Idioma_insert", "@Nombre", "Galego").Rows[0]["IdiomaID"];
                Assert.Equal("Galego", Call(connection, "GALVONIX_Test_Idioma_select_ByID", "@IdiomaID", id).Rows[0]["Nombre"]);
                Call(connection, "GALVONIX_Test_Idioma_delete_ByID", "@IdiomaID", id);
                Assert.Empty(Call(connection, "GALVONIX_Test_Idioma_select_ByID", "@IdiomaID", id).Rows);
            }
        }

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
