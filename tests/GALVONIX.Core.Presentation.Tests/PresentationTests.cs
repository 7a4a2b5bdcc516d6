/*
 * Checks the login the session performed on start-up, the building of the main window, opening a
 * window from a menu, and saving through the menus grid. The login test only reads what the
 * session recorded while logging in. Field reaches private members of forms by reflection, walking
 * up the base types, and the private LoadEntidad(string) of the frame is invoked the same way. The
 * grid test creates a MenuGridForm itself and adds a row with a random MenuID. It saves with
 * UpdateData and reads the row back through SecurityServices, outside the window.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALVONIX.Core.Security;
using GALVONIX.Core.Security.Data;
using GALVONIX.Core.Presentation.Security;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace GALVONIX.Core.Presentation.Tests
{
    [Collection("Session")]
    public class PresentationTests
    {
        private readonly TestSession session;

        public PresentationTests(TestSession session)
        {
            this.session = session;
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndAcceptsTheRightOne()
        {
            // The login form came twice: after the wrong password the user was still anonymous and was told so.
            Assert.Equal(new[] { false, false }, session.AuthenticatedWhenLoginShown);
            Assert.Contains(session.Messages, m => m.Contains("No ha sido posible autentificar al usuario."));

            // The principal is read inside session.OnUi because Thread.CurrentPrincipal belongs to
            // the thread that runs the code.
            CustomIdentity identity = session.OnUi(() => (CustomIdentity)Thread.CurrentPrincipal.Identity);
            Assert.True(identity.IsAuthenticated);
            Assert.Equal("Administrador", identity.UserName);
        }

        [Fact]
        public void MainWindowBuildsStartBarAndMenusAndOpensAWindowFromAMenu()
        {
            Assert.True(session.OnUi(() =>
            {
                UltraExplorerBar bar = Field<UltraExplorerBar>(session.Frame, "frameFormExplorerBar");
                UltraToolbarsManager toolbars = Field<UltraToolbarsManager>(session.Frame, "frameFormToolbarsManager");
                UltraExplorerBarGroup favoritos = bar.Groups.Cast<UltraExplorerBarGroup>().Single(g => "Favoritos".Equals(g.Tag));
                // True only if the Favoritos group holds COMROLES and the toolbars have both the
                // SEGURIDAD submenu tool and the COMROLES tool.
                return favoritos.Items.IndexOf("COMROLES") >= 0 && toolbars.Tools.Exists("SUBSEGURIDAD") && toolbars.Tools.Exists("COMROLES");
            }));

            Form opened = session.OnUi(() =>
            {
                // The explicit parameter type array selects the LoadEntidad overload that takes
                // one string.
                session.Frame.GetType().GetMethod("LoadEntidad", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string) }, null)
                    .Invoke(session.Frame, new object[] { "MENUS" });
                // LastOrDefault gives null when no window opened, so the IsType check below fails
                // instead of an exception being thrown here.
                return session.Frame.MdiChildren.LastOrDefault();
            });

            Assert.IsType<MenuGridForm>(opened);
            session.OnUi(() => { opened.Close(); return 0; });
        }

        [Fact]
        public void MenuGridQueriesAndSavesThroughTheDatabase()
        {
            // "T" followed by the first 8 upper-case hex digits of a new Guid, for example
            // "T1A2B3C4D", so repeated runs do not reuse an existing MenuID.
            string menuID = "T" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();

            bool saved = session.OnUi(() =>
            {
                MenuGridForm grid = new MenuGridForm();
                grid.MdiParent = session.Frame;
                grid.Show();

                // Query with an empty criteria row: every menu comes back.
                grid.QueryMode = true;
                grid.QueryMode = false;
                DataTable menus = grid.MainDataTable;
                Assert.Contains(menus.Rows.Cast<DataRow>(), r => "ROLES".Equals(r["MenuID"]));

                DataRow row = menus.NewRow();
                row["MenuPadre"] = "SEGURIDAD";
                row["Orden"] = 99;
                row["MenuID"] = menuID;
                row["MenuTipo"] = "COM";
                row["MenuNombre"] = "Roles (copia)";
                row["EntidadID"] = 3;
                menus.Rows.Add(row);
                // The save result is captured before the window is closed and is returned out of
                // the UI call.
                bool ok = grid.UpdateData();
                grid.Close();
                return ok;
            });

            // The failure text joins every recorded message, which shows why UpdateData returned
            // false.
            Assert.True(saved, string.Join(" | ", session.Messages));
            // The row is read back through SecurityServices by its MenuID. Assert.Single requires
            // exactly one row before its MenuNombre is compared.
            DataTable stored = new SecurityServices().GetMenuDataByID(menuID).Tables["Menus"];
            Assert.Equal("Roles (copia)", Assert.Single(stored.Rows.Cast<DataRow>())["MenuNombre"]);
        }

        /// <summary>
        /// Walks from the runtime type up through each base type, because GetField with NonPublic
        /// does not return private fields declared on a base class. Throws MissingFieldException
        /// with the type and field name if no level has it.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }
    }
}
