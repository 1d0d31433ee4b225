/*
 * Drives the main window's table tools through their private handlers: NewTable's field checks and
 * CREATE TABLE, the tree menu's copy, full copy, rename and drop, switching and dropping databases
 * from the toolbar dropdown, and the rules for mapping grid columns to fields. Each test first
 * resets its server objects with Db.Exec and opens the window with Db.MainWindow, so the settings
 * point at fillertest.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MySqlFiller.Tests
{
    public class TableJobsTests
    {
        /// <summary>
        /// Calls a private handler with the target as sender and empty event args, as a click
        /// would.
        /// </summary>
        private static void Click(object target, string handler)
        {
            Ui.Call(target, handler, target, EventArgs.Empty);
        }

        [Fact]
        public void NewTableCompilesItsFieldsAndRefusesBrokenOnes()
        {
            Ui.Run(() =>
            {
                Db.Exec("DROP TABLE IF EXISTS made_table");
                // The main window is opened first, so the test settings are in place before
                // NewTable is created.
                Db.MainWindow();
                NewTable dialog = new NewTable();
                // Show raises Load, so the dialog's load work is done before any field is added.
                dialog.Show();
                TextBox name = Ui.Get<TextBox>(dialog, "newfieldName");
                ComboBox type = Ui.Get<ComboBox>(dialog, "newfieldDatatype");
                ListBox fields = Ui.Get<ListBox>(dialog, "listBox1");
                Ui.Get<TextBox>(dialog, "newTableName").Text = "made_table";

                name.Text = "id";
                // Checking checkBox4 is expected to check checkBox6, checkBox1 and checkBox2 as
                // well.
                Ui.Get<CheckBox>(dialog, "checkBox4").Checked = true;
                Assert.True(new[] { "checkBox6", "checkBox1", "checkBox2" }.All(box => Ui.Get<CheckBox>(dialog, box).Checked));
                // Of the four adds, only the first is expected to succeed: a second "id" is
                // refused as a duplicate, "other" is refused while the autoincrement rule is
                // broken, and "kind" with the chosen type is refused for lacking values.
                Click(dialog, "button1_Click");
                name.Text = "id";
                Click(dialog, "button1_Click");
                name.Text = "other";
                Click(dialog, "button1_Click");
                type.SelectedIndex = 23;
                name.Text = "kind";
                Click(dialog, "button1_Click");
                Assert.Equal(new[] { "Field id already exist!", "Only one field must be Autoincrement!", "This field must have Values!" }, Ui.Messages);
                Assert.Equal(1, fields.Items.Count);

                // The field added here is expected to come out as varchar(20) with default "none".
                type.SelectedIndex = 14;
                name.Text = "name";
                Ui.Get<TextBox>(dialog, "newFieldDefault").Text = "none";
                Click(dialog, "button1_Click");
                // button2_Click is expected to create the table and set DialogResult to OK; SHOW
                // COLUMNS then reads the result back from the server.
                Click(dialog, "button2_Click");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                DataRow[] columns = Db.Query("SHOW COLUMNS FROM made_table").Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new object[] { "id", "int(11)", "NO", "PRI", "auto_increment" }, new[] { columns[0]["Field"], columns[0]["Type"], columns[0]["Null"], columns[0]["Key"], columns[0]["Extra"] });
                Assert.Equal(new object[] { "name", "varchar(20)", "none" }, new[] { columns[1]["Field"], columns[1]["Type"], columns[1]["Default"] });
            });
        }

        [Fact]
        public void TableMenuCopiesRenamesAndDropsTables()
        {
            Ui.Run(() =>
            {
                // All four names are dropped first, so each step starts without leftover tables.
                Db.Exec("DROP TABLE IF EXISTS menu_src, copyof_menu_src, menu_full, renamed_menu_full", "CREATE TABLE menu_src (id INT PRIMARY KEY, name VARCHAR(20))", "INSERT INTO menu_src VALUES (1, 'Ann'), (2, 'Bob')");
                ImportWizard window = Db.MainWindow();
                TreeView tree = Ui.Get<TreeView>(window, "DBschema");

                tree.SelectedNode = tree.Nodes[0].Nodes["menu_src"];
                // The DropDownOpened handler runs before the item click, as opening the menu
                // would.
                Click(window, "copyTableToolStripMenuItem_DropDownOpened");
                Click(window, "copyToolStripMenuItem_Click");
                // The plain copy is expected to make copyof_menu_src with no rows.
                Assert.Equal(0L, Db.Query("SELECT COUNT(*) FROM copyof_menu_src").Rows[0][0]);

                tree.SelectedNode = tree.Nodes[0].Nodes["menu_src"];
                // The text box names the full copy, which is expected to hold both rows.
                Ui.Get<ToolStripTextBox>(window, "toolStripTextBox1").Text = "menu_full";
                Click(window, "toolStripMenuItem7_Click");
                Assert.Equal(new[] { "Ann", "Bob" }, Db.Query("SELECT name FROM menu_full ORDER BY id").Rows.Cast<DataRow>().Select(r => r[0]));

                tree.SelectedNode = tree.Nodes[0].Nodes["menu_full"];
                Click(window, "toolStripMenuItem8_DropDownOpened");
                // Rename is expected to prefix "renamed_", both on the server and in the tree.
                Click(window, "renameToolStripMenuItem_Click");
                Assert.Empty(Db.Query("SHOW TABLES LIKE 'menu_full'").Rows);
                Assert.Equal(2L, Db.Query("SELECT COUNT(*) FROM renamed_menu_full").Rows[0][0]);
                Assert.NotNull(tree.Nodes[0].Nodes["renamed_menu_full"]);

                tree.SelectedNode = tree.Nodes[0].Nodes["renamed_menu_full"];
                // The drop asks a confirmation starting with "ALL DATA", which Ui answers Yes; any
                // other message box fails the last assert.
                Click(window, "toolStripMenuItem2_Click");
                Assert.Empty(Db.Query("SHOW TABLES LIKE 'renamed_menu_full'").Rows);
                Assert.Null(tree.Nodes[0].Nodes["renamed_menu_full"]);
                Assert.Empty(Ui.Messages.Where(m => !m.StartsWith("ALL DATA")));
            });
        }

        [Fact]
        public void DatabaseDropdownSwitchesTheTreeAndDropDatabaseRemovesIt()
        {
            Ui.Run(() =>
            {
                // fillertest_other is rebuilt with a single table, so the switched tree has known
                // contents.
                Db.Exec("DROP DATABASE IF EXISTS fillertest_other", "CREATE DATABASE fillertest_other", "CREATE TABLE fillertest_other.other_table (id INT)");
                ImportWizard window = Db.MainWindow();
                TreeView tree = Ui.Get<TreeView>(window, "DBschema");
                ToolStripSplitButton databases = Ui.Get<ToolStripSplitButton>(window, "toolStripButton3");
                // Opening is expected to fill the dropdown with one item per database, keyed by
                // name, which the click then picks.
                Click(window, "toolStripButton3_DropDownOpening");
                Ui.Call(window, "toolStripButton3_DropDownItemClicked", databases, new ToolStripItemClickedEventArgs(databases.DropDownItems["fillertest_other"]));
                Assert.Equal("Tables in fillertest_other", tree.Nodes[0].Text);
                Assert.Equal(new[] { "other_table" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name));

                tree.SelectedNode = tree.Nodes[0];
                // With the root node selected, this item is expected to drop the shown database
                // and empty the tree.
                Click(window, "toolStripMenuItem5_Click");
                Assert.Empty(Db.Query("SHOW DATABASES LIKE 'fillertest_other'").Rows);
                Assert.Empty(tree.Nodes);
                databases.HideDropDown();
            });
        }

        [Fact]
        public void MappingRefusesASecondTableAndReleasesARemappedField()
        {
            Ui.Run(() =>
            {
                // map_a has two fields and map_b one, and the csv has columns x and y.
                Db.Exec("DROP TABLE IF EXISTS map_a, map_b", "CREATE TABLE map_a (a1 INT, a2 INT)", "CREATE TABLE map_b (b1 INT)");
                ImportWizard window = Db.MainWindow();
                TreeView tree = Ui.Get<TreeView>(window, "DBschema");
                DataGridView grid = Wizard.LoadCsv(window, "map", "x,y\n1,2\n");

                Wizard.Map(window, "map_a", "a1", 0);
                // Mapping a2 onto column 0, which already holds a1, moves the column: the header
                // becomes "-->map_a[a2]", a1's icon returns to index 2 and a2's shows index 8.
                Wizard.Map(window, "map_a", "a2", 0);
                Assert.Equal("-->map_a[a2]", grid.Columns[0].HeaderText);
                Assert.Equal(2, tree.Nodes[0].Nodes["map_a"].Nodes["a1"].ImageIndex);
                Assert.Equal(8, tree.Nodes[0].Nodes["map_a"].Nodes["a2"].ImageIndex);

                // Column 1 goes to a field of map_b while map_a is in use, so the mapping is
                // refused, y keeps its header and the grid is expected in RowHeaderSelect mode.
                Wizard.Map(window, "map_b", "b1", 1);
                Assert.Equal("y", grid.Columns[1].HeaderText);
                Assert.Equal(DataGridViewSelectionMode.RowHeaderSelect, grid.SelectionMode);
            });
        }
    }
}
