/*
 * Checks that MapDataTableColumns sets each SqlParameter's SourceColumn by matching its name
 * against the columns of a named table in a DataSet.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Sql;
using Xunit;

namespace GALVONIX.Core.Tests
{
    public class SqlParameterCacheTests
    {
        private static DataSet UsuarioSet()
        {
            DataSet data = new DataSet("UsuarioData");
            DataTable table = data.Tables.Add("Usuarios");
            table.Columns.Add("UsuarioID", typeof(int));
            table.Columns.Add("UsuarioNombre", typeof(string));
            return data;
        }

        [Fact]
        public void MapsPlainAndOriginalParametersToTheirColumns()
        {
            SqlParameter[] parameters = { new SqlParameter("@UsuarioNombre", SqlDbType.VarChar), new SqlParameter("@Original_UsuarioID", SqlDbType.Int) };

            SqlParameterCache.MapDataTableColumns(parameters, UsuarioSet(), "Usuarios");

            Assert.Equal("UsuarioNombre", parameters[0].SourceColumn);
            // The @ and the Original_ prefix are dropped, so @Original_UsuarioID maps to
            // UsuarioID.
            Assert.Equal("UsuarioID", parameters[1].SourceColumn);
        }

        [Fact]
        public void ParameterWithoutColumnThrows()
        {
            SqlParameter[] parameters = { new SqlParameter("@usuarioid", SqlDbType.Int) };

            // A name that differs from the column only in case finds no match. Throws passes only
            // for exactly System.Exception, not for a derived type.
            Assert.Throws<Exception>(() => SqlParameterCache.MapDataTableColumns(parameters, UsuarioSet(), "Usuarios"));
        }
    }
}
