/*
 * Drives commands of the main window through the shared session and checks both what the window
 * shows and the rows in the database. Dialogs are answered in one of two ways. One is a handler
 * assigned to session.User, which receives each form and returns true only for the form it
 * handled. The other is DialogResult values queued in session.Answers before the command runs.
 * Shown messages are read from session.Messages. ContextMenuClick fakes a right-click on an
 * explorer bar header or item. It calls the protected OnMouseUp and captures the wanted entry in
 * ContextMenuInitializing, and Controls supplies the nested controls it searches.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALVONIX.Core.Security;
using GALVONIX.Core.Presentation.Security;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace GALVONIX.Core.Presentation.Tests
{
    /// <summary>The main window's own commands: password, start-bar favourites and frequents, layouts, about.</summary>
    [Collection("Session")]
    public class FrameJobTests
    {
        private readonly TestSession session;

        public FrameJobTests(TestSession session)
        {
            this.session = session;
        }

        /// <summary>
        /// Looked up by field name on every get, so each use reads the frame's current toolbars
        /// manager.
        /// </summary>
        private UltraToolbarsManager Toolbars
        {
            get { return Ui.Field<UltraToolbarsManager>(session.Frame, "frameFormToolbarsManager"); }
        }

        [Fact]
        public void ChangePasswordStoresTheHashOfTheNewPassword()
        {
            // The handler returns false for any form other than PasswordForm; for that form it
            // fills both password boxes and presses the accept button.
            session.User = form =>
            {
                if (!(form is PasswordForm)) return false;
                Ui.Type(form, "uteNuevaContraseña", "otra-clave");
                Ui.Type(form, "uteConfirmarContraseña", "otra-clave");
                Ui.Press(form, "ubAceptar");
                return true;
            };
            session.OnUi(() => { Ui.Click(Toolbars, "CambiarContraseña"); return 0; });

            Assert.Contains("Su contraseña ha sido cambiada.", session.Messages);
            // The stored Password column must equal SecurityManager.HashData of the new password,
            // not the plain text.
            Assert.Equal(SecurityManager.HashData("otra-clave"), Ui.Query("SELECT Password FROM Usuarios WHERE UsuarioID = @p0", 1).Rows[0][0]);
        }

        [Fact]
        public void StartBarFavouritesAreRemovedAndAddedAndFrequentsCleared()
        {
            UltraExplorerBar bar = session.OnUi(() => Ui.Field<UltraExplorerBar>(session.Frame, "frameFormExplorerBar"));
            // Groups are matched by Tag, not caption; Single throws if no group or more than one
            // has that tag.
            Func<string, UltraExplorerBarGroup> group = name => bar.Groups.Cast<UltraExplorerBarGroup>().Single(g => name.Equals(g.Tag));

            // The start bar in view ("Refrescar barra de inicio"); right-click the favourite "Roles": "Eliminar Item...", confirmed.
            session.OnUi(() => { Ui.Click(Toolbars, "RefrescarBarraInicio"); return 0; });
            // The Yes answer is queued before the command so it is waiting when the delete
            // confirmation asks.
            session.Answers.Enqueue(DialogResult.Yes);
            session.OnUi(() => { ContextMenuClick(bar, group("Favoritos"), "COMROLES", "Eliminar Item..."); return 0; });
            // IndexOf returning -1 means the favourite is gone from the group in the bar.
            Assert.Equal(-1, session.OnUi(() => group("Favoritos").Items.IndexOf("COMROLES")));
            Assert.Empty(Ui.Query("SELECT * FROM MenusFavoritosUsuario WHERE UsuarioID = 1 AND MenuID = @p0", "ROLES").Rows);

            // Right-click the group header: "Añadir Item...", the user picks "Roles" in MenuSelectForm.
            session.User = form =>
            {
                if (!(form is MenuSelectForm)) return false;
                ((ListBox)form.Controls.Find("lbMenus", true)[0]).SelectedValue = "ROLES";
                Ui.Press(form, "ubAceptar");
                return true;
            };
            // Passing null as the item makes ContextMenuClick right-click the group header instead
            // of an item.
            session.OnUi(() => { ContextMenuClick(bar, group("Favoritos"), null, "Añadir Item..."); return 0; });
            Assert.True(session.OnUi(() => group("Favoritos").Items.IndexOf("COMROLES") >= 0));
            Assert.Single(Ui.Query("SELECT * FROM MenusFavoritosUsuario WHERE UsuarioID = 1 AND MenuID = @p0", "ROLES").Rows);

            // A window opened from the menu bar shows among the frequent menus once the bar is refreshed; "Eliminar Todos..." clears them.
            session.OnUi(() =>
            {
                // Opening and closing a window before the refresh lets the rebuilt Frecuentes
                // group include it.
                Ui.Click(Toolbars, "COMPROCESO");
                session.Frame.MdiChildren.Last().Close();
                Ui.Click(Toolbars, "RefrescarBarraInicio");
                return 0;
            });
            Assert.True(session.OnUi(() => group("Frecuentes").Items.IndexOf("COMPROCESO") >= 0));
            session.Answers.Enqueue(DialogResult.Yes);
            session.OnUi(() => { ContextMenuClick(bar, group("Frecuentes"), null, "Eliminar Todos..."); return 0; });
            // After confirmation the group holds no items, and no MenusFrecuentesUsuario rows
            // remain for user 1.
            Assert.Equal(0, session.OnUi(() => group("Frecuentes").Items.Count));
            Assert.Empty(Ui.Query("SELECT * FROM MenusFrecuentesUsuario WHERE UsuarioID = 1").Rows);
        }

        [Fact]
        public void ClearAllLayoutsForgetsTheLayoutSavedWhenAGridClosed()
        {
            // Opening and then closing the users window is expected to leave at least one Layouts
            // row for user 1, which the next command must remove.
            session.OnUi(() =>
            {
                Ui.Click(Toolbars, "COMUSUARIOS");
                session.Frame.MdiChildren.Last().Close();
                return 0;
            });
            Assert.NotEmpty(Ui.Query("SELECT * FROM Layouts WHERE UsuarioID = 1").Rows);

            session.Answers.Enqueue(DialogResult.Yes);
            session.OnUi(() => { Ui.Click(Toolbars, "ClearAllLayouts"); return 0; });

            Assert.Contains(session.Messages, m => m.StartsWith("Se ha establecido la distribución por defecto."));
            Assert.Empty(Ui.Query("SELECT * FROM Layouts WHERE UsuarioID = 1").Rows);
        }

        [Fact]
        public void AboutShowsTheProgramAndFrameworkVersions()
        {
            string[] shown = null;
            session.User = form =>
            {
                if (!(form is AboutForm)) return false;
                // The label texts are read inside the handler, while the form is still open and
                // before Aceptar closes it.
                shown = new[] { "ulVersion", "ulMarco" }.Select(n => form.Controls.Find(n, true)[0].Text).ToArray();
                Ui.Press(form, "ubAceptar");
                return true;
            };
            session.OnUi(() => { Ui.Click(Toolbars, "AboutGALVONIX"); return 0; });

            // A null here means no AboutForm reached the handler.
            Assert.NotNull(shown);
            Assert.StartsWith("Versión ", shown[0]);
            // The second label must read "GALVONIX " followed by the version of the assembly that
            // contains AboutForm.
            Assert.Equal("GALVONIX " + typeof(AboutForm).Assembly.GetName().Version, shown[1]);
        }

        /// <summary>Right-clicks a start-bar group header (item null) or one of its items, and clicks the entry.</summary>
        private static void ContextMenuClick(UltraExplorerBar bar, UltraExplorerBarGroup group, string item, string entry)
        {
            // The group is expanded and pending messages are processed so its header and item
            // controls exist before they are searched.
            if (!group.Expanded) group.Expanded = true;
            Application.DoEvents();
            MenuItem chosen = null;
            // The handler takes the first visible menu item with the exact entry text and cancels
            // the menu, so it is never shown; the item is clicked afterwards. First throws if no
            // item matches.
            ContextMenuInitializingEventHandler pick = (s, e) =>
            {
                chosen = e.ContextMenu.MenuItems.Cast<MenuItem>().First(m => m.Visible && m.Text == entry);
                e.Cancel = true;
            };
            // A header is found as a Button whose text ends with a space plus the group caption.
            // An item is found as a Label whose trimmed text equals that item's caption.
            Control target = item == null
                ? Controls(bar).OfType<Button>().FirstOrDefault(c => c.Text.EndsWith(" " + group.Text))
                : Controls(bar).OfType<Label>().FirstOrDefault(c => c.Text.Trim() == group.Items[group.Items.IndexOf(item)].Text);
            // When nothing matches, the exception lists every nested control as type:text joined
            // by "|".
            if (target == null) throw new Exception(string.Join("|", Controls(bar).Select(c => c.GetType().Name + ":" + c.Text)));
            bar.ContextMenuInitializing += pick;
            try
            {
                // The protected OnMouseUp is invoked with a right-button event at (2,2) to raise
                // the bar's context menu without real mouse input.
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(target, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 2, 2, 0) });
            }
            finally
            {
                // Detaching in finally keeps later context menus on this bar from being cancelled,
                // even if the invoke throws.
                bar.ContextMenuInitializing -= pick;
            }
            // If the handler never ran, chosen is still null and this line throws.
            chosen.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Yields every descendant of parent depth-first, each child before its own children, and
        /// never parent itself.
        /// </summary>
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
