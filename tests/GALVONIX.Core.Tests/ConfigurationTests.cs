/*
 * Checks how the core reads its configuration: the data source and security source ids, the
 * mapping from a data class name to its accessor, and the round trip between a type's location
 * string and loading that type.
 */
using GALVONIX.Core;
using GALVONIX.Core.Configuration;
using GALVONIX.Core.Exceptions;
using GALVONIX.Core.Resources;
using Xunit;

// One test at a time: Mono's class loader once crashed this test host with the classes' tests run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALVONIX.Core.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void DataSourceWithEncryptionOffIsReadAsPlainTextAndServesAsSecuritySource()
        {
            Assert.Equal("moduelo", ConfigurationManager.GetSecurityDataSourceID());
            // The connection string is read back exactly as written, with no decryption applied.
            Assert.Equal("Data Source=127.0.0.1,14330;Initial Catalog=Moduelo", ConfigurationManager.GetDataSource().ConnectionString);
        }

        [Fact]
        public void CreateLoadsTheConfiguredAccessor()
        {
            Assert.IsType<Sql.SqlUsuarioDA>(DataAccessor.Create("GALVONIX.Core.Security.Data.Usuario"));
        }

        [Fact]
        public void CreateWithoutMappingThrowsDataAccessException()
        {
            // A class name that has no configured mapping must fail with DataAccessException.
            Assert.Throws<DataAccessException>(() => DataAccessor.Create("GALVONIX.Core.Security.Data.Nada"));
        }

        [Fact]
        public void LoadTypeAcceptsTheLocationGetLocationGives()
        {
            ResourceManager manager = new ResourceManager();
            string location = manager.GetLocation(new Sql.SqlIdiomaDA());

            // The location is the type's full name and then its assembly name, the form that
            // LoadType accepts back.
            Assert.Equal("Sql.SqlIdiomaDA, GALVONIX.Core", location);
            Assert.IsType<Sql.SqlIdiomaDA>(manager.LoadType(location));
        }
    }
}
