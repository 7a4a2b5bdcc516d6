/*
 * Gives tests a user's actions on live WinForms and Infragistics windows, and a direct read of the
 * database the program is configured for. Windows are reached by field names, menu entries by the
 * ToolRef tag each one carries, and tree nodes by their text. The methods that touch controls must
 * run on the UI thread, as the tests do inside OnUi.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALVONIX.Core.Configuration;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace GALVONIX.Core.Presentation.Tests
{
    /// <summary>The user's hands on the program's windows, and a look into the test database.</summary>
    internal static class Ui
    {
        /// <summary>
        /// Walks from the runtime type up through its base types, because a private field declared
        /// on a base class is not returned when asking the derived type. The first match wins; a
        /// missing name throws MissingFieldException and a wrong T throws InvalidCastException.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Clicks the menu or toolbar entry that shows the manager's tool (merged menus included).</summary>
        public static void Click(UltraToolbarsManager manager, string key)
        {
            Application.DoEvents();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                foreach (ToolStripItem item in Items(form))
                {
                    object tag = item.Tag;
                    // Entries are matched through a tag whose type is named ToolRef, read by
                    // reflection through its Tool and Manager fields; items with no such tag are
                    // skipped.
                    if (tag == null || tag.GetType().Name != "ToolRef") continue;
                    ToolBase tool = (ToolBase)tag.GetType().GetField("Tool").GetValue(tag);
                    // Both manager and key must match, since different managers use the same keys,
                    // such as Eliminar. The first match across all open forms is clicked.
                    if (tag.GetType().GetField("Manager").GetValue(tag) == manager && tool.Key == key)
                    {
                        item.PerformClick();
                        return;
                    }
                }
            throw new InvalidOperationException("No menu entry shows the tool " + key);
        }

        /// <summary>
        /// Yields every item of each ToolStrip in the control tree, with its drop-down children,
        /// then recurses into child controls.
        /// </summary>
        private static IEnumerable<ToolStripItem> Items(Control control)
        {
            ToolStrip strip = control as ToolStrip;
            if (strip != null)
                foreach (ToolStripItem item in strip.Items)
                    foreach (ToolStripItem inner in Items(item)) yield return inner;
            foreach (Control child in control.Controls)
                foreach (ToolStripItem item in Items(child)) yield return item;
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItem item)
        {
            yield return item;
            ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
            if (dropDown != null)
                foreach (ToolStripItem child in dropDown.DropDownItems)
                    foreach (ToolStripItem inner in Items(child)) yield return inner;
        }

        /// <summary>Clicks the tree nodes of the path in turn, each one expanded, and returns the last.</summary>
        public static UltraTreeNode Select(UltraTree tree, params string[] path)
        {
            TreeNodeCollection nodes = ((TreeView)tree).Nodes;
            UltraTreeNode node = null;
            foreach (string text in path)
            {
                // First throws InvalidOperationException when no node at this level has the text;
                // an empty path returns null.
                node = nodes.Cast<UltraTreeNode>().First(n => n.Text == text);
                tree.ActiveNode = node;
                node.Expanded = true;
                // The next name is looked up only among the children of the node just found.
                nodes = ((TreeNode)node).Nodes;
            }
            Application.DoEvents();
            return node;
        }

        /// <summary>Puts the cursor in the control and types the text.</summary>
        public static void Type(Form form, string control, string text)
        {
            Control box = form.Controls.Find(control, true)[0];
            // Focus moves to the box before its text is set.
            form.ActiveControl = box;
            box.Text = text;
        }

        /// <summary>Moves the focus to the button (the control left is validated) and clicks it.</summary>
        public static void Press(Form form, string button)
        {
            Button pressed = (Button)form.Controls.Find(button, true)[0];
            form.ActiveControl = pressed;
            pressed.PerformClick();
        }

        public static DataTable Query(string sql, params object[] values)
        {
            using (SqlConnection connection = new SqlConnection(ConfigurationManager.GetDataSource().ConnectionString))
            {
                SqlCommand command = new SqlCommand(sql, connection);
                // Values bind by position to @p0, @p1 and so on: Query("... WHERE MenuID = @p0",
                // "IDIOMASLISTA").
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                DataTable result = new DataTable();
                // Fill opens and closes the connection itself, and the using block disposes of it.
                new SqlDataAdapter(command).Fill(result);
                return result;
            }
        }
    }
}
