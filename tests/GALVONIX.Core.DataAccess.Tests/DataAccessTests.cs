/*
 * Tests the security, menu, language, layout and data-set-mapping data access against the
 * database. Each test fills typed DataSets with the Add helper and saves them through a DAS update
 * call. It then reads rows back through other DAS getters and asserts on keys the save assigned,
 * rows the stored procedures derive, and rows a delete removes. The assembly attribute makes xUnit
 * run test collections one at a time. This matters because several tests read or change rows of
 * user 1, and the layout test asserts on a whole result set.
 */
using System;
using System.Data;
using System.Linq;
using GALVONIX.Core.DataQuery.Data;
using GALVONIX.Core.DataQuery.Data.DataSets;
using GALVONIX.Core.Language.Data;
using GALVONIX.Core.Language.Data.DataSets;
using GALVONIX.Core.Layout.Data;
using GALVONIX.Core.Security;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Security.Data.DataSets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALVONIX.Core.DataAccess.Tests
{
    /// <summary>
    /// Each core data-access class (through the DAS classes, as the services reach them) writes its tables and reads
    /// them back through the stored procedures of 001_GALVONIX/Scripts, on the schema the first login created.
    /// </summary>
    public class DataAccessTests
    {
        /// <summary>
        /// Assembly-qualified type name stored as the Localizacion of the seeded users-window
        /// entity. The tests turn it into its EntidadID.
        /// </summary>
        private const string UsuarioGridForm = "GALVONIX.Core.Presentation.Security.UsuarioGridForm, GALVONIX.Core.Presentation";
        private readonly CustomPrincipal administrator = TestDatabase.Administrator();

        /// <summary>
        /// Takes name/value pairs (column, value, column, value, …); an odd count throws
        /// IndexOutOfRangeException on the last name. The row is added before returning, so the
        /// next update call inserts it. The caller keeps the row to read keys: for example,
        /// user["UsuarioID"] is read both before and after UpdateUsuarioData.
        /// </summary>
        private static DataRow Add(DataTable table, params object[] values)
        {
            DataRow row = table.NewRow();
            for (int i = 0; i < values.Length; i += 2)
                row[(string)values[i]] = values[i + 1];
            table.Rows.Add(row);
            return row;
        }

        private static int PermisoID(string nombre)
        {
            // Takes the first permission whose name matches exactly. An unknown name leaves Select
            // empty, and [0] throws IndexOutOfRangeException.
            return (int)SecurityDAS.PermisoDA.GetPermisoDataDomain().Permisos.Select("PermisoNombre = '" + nombre + "'")[0]["PermisoID"];
        }

        [Fact]
        public void FirstLoginCreatesTheSchemaAndGrantsTheAdministratorItsWindows()
        {
            int usuarios = SecurityDAS.EntidadDA.GetEntidadIDByLocalizacion(UsuarioGridForm);

            Assert.True(new Sql.SqlUsuarioDA().ExistsSchema());
            Assert.True(administrator.IsAuthorized("Abrir", usuarios));
            Assert.True(administrator.IsAuthorized("Grid Exportar a Excel", usuarios));
            // The administrator holds Abrir and Grid Exportar a Excel on the users window but not
            // Item Ver, so grants are checked per permission name and per entity.
            Assert.False(administrator.IsAuthorized("Item Ver", usuarios));
            Assert.True(administrator.IsInRole("Administradores"));
            // A non-null FechaUltimoLogin shows that the administrator's login was recorded.
            Assert.NotEqual(DBNull.Value, SecurityDAS.UsuarioDA.GetUsuarioDataByLogin("admin").Usuarios.Rows[0]["FechaUltimoLogin"]);
            Assert.False(CustomIdentity.IsValidUser("admin", "Admin"));
        }

        [Fact]
        public void RoleMembersGetTheRoleRightsLessTheirOwnDenials()
        {
            int usuarios = SecurityDAS.EntidadDA.GetEntidadIDByLocalizacion(UsuarioGridForm);
            var usuario = new UsuarioData();
            DataRow user = Add(usuario.Usuarios, "UsuarioNombre", "Consulta", "Login", "consulta", "Password", "", "IdiomaID", 2);
            // TienePermiso 0 stores a user-level denial of Abrir on the users window. It is saved
            // together with the user in one UpdateUsuarioData call.
            Add(usuario.PermisosUsuario, "UsuarioID", user["UsuarioID"], "EntidadID", usuarios, "PermisoID", PermisoID("Abrir"), "TienePermiso", (byte)0);
            SecurityDAS.UsuarioDA.UpdateUsuarioData(usuario);
            int userID = (int)user["UsuarioID"];
            // The new id must be above 1, which is the user id the other tests work with.
            Assert.True(userID > 1);
            Assert.NotEqual(DBNull.Value, user["FechaCreacion"]);

            var role = new RoleData();
            DataRow roleRow = Add(role.Roles, "RoleNombre", "Consultores");
            Add(role.RolesUsuario, "UsuarioID", userID, "RoleID", roleRow["RoleID"]);
            Add(role.PermisosRole, "RoleID", roleRow["RoleID"], "EntidadID", usuarios, "PermisoID", PermisoID("Abrir"));
            Add(role.PermisosRole, "RoleID", roleRow["RoleID"], "EntidadID", usuarios, "PermisoID", PermisoID("Grid Consultar"));
            SecurityDAS.RoleDA.UpdateRoleData(role);
            int roleID = (int)roleRow["RoleID"];

            // Worked case: the role grants Abrir and Grid Consultar, and the user denies Abrir.
            // The user's effective rights therefore hold one row, Grid Consultar.
            PermisosPrincipalData rights = SecurityDAS.PermisoDA.GetPermisosPrincipalDataByUsuarioID(userID);
            Assert.Single(rights.PermisosUsuario.Rows);
            Assert.Equal(PermisoID("Grid Consultar"), rights.PermisosUsuario.Rows[0]["PermisoID"]);
            Assert.Equal("UsuarioGridForm", SecurityDAS.RoleDA.GetPermisoRoleDataByRoleID(roleID).PermisosRole.Rows[0]["EntidadNombre"]);

            SecurityDAS.RoleDA.DeleteRoleByID(roleID);
            SecurityDAS.UsuarioDA.DeleteUsuarioByID(userID);
            // After both deletes, the role-member and user-permission rows are gone as well.
            Assert.Empty(SecurityDAS.RoleDA.GetUsuarioRoleDataByRoleID(roleID).RolesUsuario.Rows);
            Assert.Empty(SecurityDAS.UsuarioDA.GetPermisoUsuarioDataByUsuarioID(userID).PermisosUsuario.Rows);
        }

        [Fact]
        public void NewEntityTypeKeepsItsEntitiesAndPermissionsUntilDeleted()
        {
            var data = new EntidadData();
            // PuedeSerMenu 1 is what makes the new entity appear in the by-PuedeSerMenu list
            // checked below.
            DataRow type = Add(data.TiposEntidad, "TipoEntidadNombre", "Informe", "PuedeSerMenu", (byte)1);
            DataRow entity = Add(data.Entidades, "TipoEntidadID", type["TipoEntidadID"], "EntidadNombre", "Informe anual", "Localizacion", "Informes.Anual, Informes");
            Add(data.PermisosTipoEntidad, "TipoEntidadID", type["TipoEntidadID"], "PermisoID", PermisoID("Abrir"));
            SecurityDAS.EntidadDA.UpdateEntidadData(data);
            int entidadID = (int)entity["EntidadID"];

            Assert.Equal(entidadID, SecurityDAS.EntidadDA.GetEntidadIDByLocalizacion("Informes.Anual, Informes"));
            Assert.Equal("Informes.Anual, Informes", SecurityDAS.EntidadDA.GetEntidadLocalizacionByEntidadID(entidadID));
            Assert.Single(SecurityDAS.EntidadDA.GetEntidadDataDomainByPuedeSerMenu().Entidades.Select("EntidadID = " + entidadID));
            // Abrir was granted only to the entity type, yet the by-entity permission list has a
            // row for the new entity.
            Assert.Equal(entidadID, SecurityDAS.PermisoDA.GetPermisoDataDomainByEntidad().Permisos.Select("EntidadID = " + entidadID)[0]["EntidadID"]);

            SecurityDAS.EntidadDA.DeleteTipoEntidadByID((int)type["TipoEntidadID"]);
            // Deleting the type also removes its entity, so the lookup must fail. Assert.Throws
            // passes only for exactly System.Exception, not for a subclass.
            Assert.Throws<Exception>(() => SecurityDAS.EntidadDA.GetEntidadIDByLocalizacion("Informes.Anual, Informes"));
        }

        [Fact]
        public void DefaultMenuOpensItsSubmenusInOrderAndTheirWindows()
        {
            MenuData top = SecurityDAS.MenuDA.GetMenuDataByParent("1");
            // Menu "1" is the root. Its children must come back in this order, which is not
            // alphabetical.
            Assert.Equal(new[] { "MODUELO", "CATALOGOS", "SEGURIDAD", "IDIOMAS", "HERRAMIENTAS" },
                top.Menus.Rows.Cast<DataRow>().Select(r => (string)r["MenuID"]));

            DataRow usuarios = SecurityDAS.MenuDA.GetMenuDataByID("USUARIOS").Menus.Rows[0];
            Assert.Equal(UsuarioGridForm, SecurityDAS.EntidadDA.GetEntidadLocalizacionByEntidadID((int)usuarios["EntidadID"]));

            MenuData menu = SecurityDAS.MenuDA.GetMenuDataByID("USUARIOS");
            menu.Menus.Rows[0]["Descripcion"] = "Usuarios de la aplicación";
            // UpdateMenuData returns the number of rows saved; one changed Descripcion gives 1.
            Assert.Equal(1, SecurityDAS.MenuDA.UpdateMenuData(menu));
            Assert.Equal("Usuarios de la aplicación", SecurityDAS.MenuDA.GetMenuDataByID("USUARIOS").Menus.Rows[0]["Descripcion"]);
        }

        [Fact]
        public void StartBarShowsFavouritesAndMostUsedMenusFirst()
        {
            // Clearing user 1's frequent menus first makes the counts below start from zero,
            // however often the tests have run.
            SecurityDAS.MenuFrecuenteUsuarioDA.DeleteMenuFrecuenteUsuarioDataByUsuarioID(1);
            SecurityDAS.MenuFrecuenteUsuarioDA.RegisterMenuAccess(1, "USUARIOS");
            SecurityDAS.MenuFrecuenteUsuarioDA.RegisterMenuAccess(1, "ROLES");
            SecurityDAS.MenuFrecuenteUsuarioDA.RegisterMenuAccess(1, "ROLES");
            SecurityDAS.MenuFavoritoUsuarioDA.DeleteMenuFavoritoUsuarioDataByID(1, "PROCESO");

            ExplorerBarData bar = SecurityDAS.GrupoInicioDA.GetExplorerBarData(1);
            DataRow frecuentes = bar.Tables["GruposInicio"].Select("GrupoInicioNombre = 'Frecuentes'")[0];
            DataRow favoritos = bar.Tables["GruposInicio"].Select("GrupoInicioNombre = 'Favoritos'")[0];
            // Worked order: ROLES was registered twice and USUARIOS once, so ROLES (frequency 2)
            // must come first. Each child row is matched to its menu through the two relations.
            Assert.Equal(new[] { "ROLES", "USUARIOS" },
                frecuentes.GetChildRows("GruposInicioMenusGrupoInicioFK").Select(r => (string)r.GetParentRow("MenusMenusGrupoInicioFK")["MenuID"]));
            DataRow[] favourites = favoritos.GetChildRows("GruposInicioMenusGrupoInicioFK");
            // Favourites are expected to be every COM-type menu except the PROCESO entry deleted
            // above, hence the count minus 1.
            Assert.Equal(SecurityDAS.MenuDA.GetMenuData().Menus.Select("MenuTipo = 'COM'").Length - 1, favourites.Length);
            Assert.DoesNotContain(favourites, r => (string)r["MenuID"] == "PROCESO");
            Assert.Equal(2, SecurityDAS.MenuFrecuenteUsuarioDA.GetMenuFrecuenteUsuarioDataByID(1, "ROLES").MenusFrecuentesUsuario.Rows[0]["Frecuencia"]);
        }

        [Fact]
        public void StartGroupIsStoredWithItsMenus()
        {
            var data = new GrupoInicioData();
            DataRow group = Add(data.GruposInicio, "GrupoInicioNombre", "Seguridad");
            Add(data.MenusGrupoInicio, "GrupoInicioID", group["GrupoInicioID"], "MenuID", "USUARIOS");
            SecurityDAS.GrupoInicioDA.UpdateGrupoInicioData(data);
            int groupID = (int)group["GrupoInicioID"];

            // The test never sets MenuNombre. The getter supplies it from the USUARIOS menu, whose
            // stored name is &Usuarios.
            Assert.Equal("&Usuarios", SecurityDAS.GrupoInicioDA.GetMenuGrupoInicioDataByGrupoInicioID(groupID).MenusGrupoInicio.Rows[0]["MenuNombre"]);
            SecurityDAS.GrupoInicioDA.DeleteGrupoInicioByID(groupID);
            // Deleting the group also removes its menu rows.
            Assert.Empty(SecurityDAS.GrupoInicioDA.GetMenuGrupoInicioDataByID(groupID, "USUARIOS").MenusGrupoInicio.Rows);
        }

        [Fact]
        public void NewLanguageGetsAnEmptyTextForEveryResource()
        {
            int usuarios = SecurityDAS.EntidadDA.GetEntidadIDByLocalizacion(UsuarioGridForm);
            var idiomas = new IdiomaData();
            DataRow idioma = Add(idiomas.Idiomas, "Nombre", "Deutsch");
            LanguageDAS.IdiomaDA.UpdateIdiomaData(idiomas);
            int idiomaID = (int)idioma["IdiomaID"];
            var recursos = new RecursoData();
            Add(recursos.Recursos, "EntidadID", usuarios, "RecursoID", "Titulo");
            LanguageDAS.RecursoDA.UpdateRecursoData(recursos);
            var textos = new DiccionarioData();
            // Only language 1 gets a text for the resource; the new language has none before
            // CreateDiccionarioForIdioma runs.
            Add(textos.RecursosIdioma, "IdiomaID", 1, "EntidadID", usuarios, "RecursoID", "Titulo", "Valor", "Usuarios");
            LanguageDAS.DiccionarioDA.UpdateDiccionarioData(textos);

            LanguageDAS.DiccionarioDA.CreateDiccionarioForIdioma(idiomaID);

            DataTable nuevos = LanguageDAS.DiccionarioDA.GetDiccionarioDataByEntidadEnIdiomaID(idiomaID, usuarios).RecursosIdioma;
            Assert.Single(nuevos.Rows);
            // The generated row for the new language has a null Valor, not a copy of language 1's
            // text.
            Assert.Equal(DBNull.Value, nuevos.Rows[0]["Valor"]);
            Assert.Single(LanguageDAS.DiccionarioDA.GetDiccionarioDataRelatedByValor(idiomaID, "Usuarios").RecursosIdioma.Rows);
            // The resource itself stays single: creating the dictionary adds texts, not resources.
            Assert.Single(LanguageDAS.RecursoDA.GetRecursoDataByEntidadID(usuarios).Recursos.Rows);
        }

        [Fact]
        public void LayoutIsReplacedAndClearedPerUser()
        {
            LayoutDAS.LayoutDA.UpdateLayoutDataByID(1, "UsuarioGridForm", new byte[] { 1, 2 });
            LayoutDAS.LayoutDA.UpdateLayoutDataByID(1, "UsuarioGridForm", new byte[] { 3 });
            LayoutDAS.LayoutDA.UpdateLayoutDataByID(1, "RoleGridForm", new byte[] { 4 });
            // The second call for user 1 and UsuarioGridForm replaces the first stream ({1, 2}
            // becomes {3}) instead of adding a row. RoleGridForm gets its own row.
            Assert.Equal(new byte[] { 3 }, LayoutDAS.LayoutDA.GetLayoutDataByID(1, "UsuarioGridForm").Layouts.Rows[0]["LayoutStream"]);

            LayoutDAS.LayoutDA.DeleteLayoutByUsuarioID(1);
            // The table must be empty across all users, so no other user may hold a saved layout
            // at this point.
            Assert.Empty(LayoutDAS.LayoutDA.GetLayoutData().Layouts.Rows);
        }

        [Fact]
        public void DataSetMappingIsRenamedWithItsTablesAndRemoved()
        {
            IDataSetMappingDA mapping = QueryDAS.DataSetMappingDA;
            mapping.CreateSchema();
            Assert.True(mapping.ExistsSchema());
            Assert.Equal("<none>", mapping.GetDataSetMappingDataByID("RoleData").Tables["DataColumns"].Select("DataColumnName = 'UsuarioNombre'")[0]["DBColumnName"]);

            var data = new DataSetMappingData();
            DataRow set = Add(data.Tables["DataSets"], "DataSetName", "InformeData");
            Add(data.Tables["DataTables"], "DataSetName", "InformeData", "DataTableName", "Informes", "DBTableName", "Informe");
            mapping.UpdateDataSetMappingData(data);
            // AcceptChanges marks the inserted rows unchanged. The second update then sends only
            // the rename as a modification instead of inserting both rows again.
            data.AcceptChanges();
            set["DataSetName"] = "ResumenData";
            mapping.UpdateDataSetMappingData(data);

            // The DataTables row in memory still names InformeData, yet the table is found under
            // ResumenData, so the rename carries over to the data set's tables.
            Assert.Equal("Informe", mapping.GetDataSetMappingDataByID("ResumenData").Tables["DataTables"].Rows[0]["DBTableName"]);
            mapping.DeleteDataSetMappingDataByID("ResumenData");
            Assert.Empty(mapping.GetDataSetMappingData().Tables["DataTables"].Select("DataSetName = 'ResumenData'"));
            // RemoveSchema undoes CreateSchema, after which ExistsSchema reports false.
            mapping.RemoveSchema();
            Assert.False(mapping.ExistsSchema());
        }
    }
}
