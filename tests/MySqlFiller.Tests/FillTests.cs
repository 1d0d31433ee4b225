/*
 * Runs the main window's fill from a comma file into a MySQL table: Fill loads the file, maps
 * every grid column to the field of the same name, clicks fill and pumps messages until the stats
 * form enables its OK button. The tests then check the inserted rows, the stats labels, the
 * highlighted duplicate, the 30-row trial cap and the table viewer.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MySqlFiller.Tests
{
    public class FillTests
    {
        private static Form Fill(ImportWizard window, string table, string csv)
        {
            DataGridView grid = Wizard.LoadCsv(window, table, csv);
            foreach (DataGridViewColumn column in grid.Columns)
            {
                // Columns are mapped by name, so the csv header must name the table's fields.
                Wizard.Map(window, table, column.Name, column.Index);
            }
            Ui.Call(window, "fillbtn_Click", window, System.EventArgs.Empty);
            Form statform = Ui.Get<Form>(window, "statform");
            // Pump gives up after 60 seconds, and the asserts then read whatever state the window
            // reached.
            Ui.Pump(() => statform.Controls["okbtn"].Enabled);
            return statform;
        }

        [Fact]
        public void FillInsertsTheMappedColumnsAndCountsEachOutcome()
        {
            Ui.Run(() =>
            {
                Db.Exec("DROP TABLE IF EXISTS fill_people", "CREATE TABLE fill_people (id INT PRIMARY KEY, name VARCHAR(20))");
                ImportWizard window = Db.MainWindow();
                // Of six data rows, 1,Ann, 2,Bob and 3,Eve insert, the second id 1 is a duplicate,
                // the "," line is empty and x,Dan is incorrect data, giving the counts 3, 1, 1 and
                // 1 below.
                Form statform = Fill(window, "fill_people", "id,name\n1,Ann\n2,Bob\n1,Cid\n,\nx,Dan\n3,Eve\n");
                Assert.Equal(new[] { "1 Ann", "2 Bob", "3 Eve" }, Db.Query("SELECT id, name FROM fill_people ORDER BY id").Rows.Cast<System.Data.DataRow>().Select(r => r[0] + " " + r[1]));
                Assert.Equal("Inserted Rows:3", statform.Controls["label0"].Text);
                Assert.Equal("Incorrect Data:1", statform.Controls["label1"].Text);
                Assert.Equal("Duplicated:1", statform.Controls["label2"].Text);
                Assert.Equal("Empty rows:1", statform.Controls["label3"].Text);
                // Grid row 2 is the duplicate 1,Cid, and its first cell is expected to be coloured
                // Gold.
                Assert.Equal(Color.Gold, Ui.Get<DataGridView>(window, "fileview").Rows[2].Cells[0].Style.BackColor);
            });
        }

        [Fact]
        public void UnregisteredFillStopsAtThirtyRows()
        {
            Ui.Run(() =>
            {
                Db.Exec("DROP TABLE IF EXISTS fill_cap", "CREATE TABLE fill_cap (id INT PRIMARY KEY)");
                ImportWizard window = Db.MainWindow();
                // Forty ids go in under the trial settings from Db.UseSettings; only 30 may be
                // inserted, with a notice in the stats form's title and in a message box.
                Form statform = Fill(window, "fill_cap", "id\n" + string.Join("\n", Enumerable.Range(1, 40)) + "\n");
                Assert.Equal(30L, Db.Query("SELECT COUNT(*) FROM fill_cap").Rows[0][0]);
                Assert.EndsWith("Unregistered Version!", statform.Text);
                Assert.Contains("Only 30 rows can be inserted in Unregistered Version!", Ui.Messages);
            });
        }

        [Fact]
        public void OpenTableShowsTheRowsOfTheSelectedTable()
        {
            Ui.Run(() =>
            {
                Db.Exec("DROP TABLE IF EXISTS view_people", "CREATE TABLE view_people (id INT PRIMARY KEY, name VARCHAR(20))", "INSERT INTO view_people VALUES (1, 'Ann'), (2, 'Bob')");
                ImportWizard window = Db.MainWindow();
                TreeView tree = Ui.Get<TreeView>(window, "DBschema");
                // Table nodes sit under the first root node and are keyed by table name.
                tree.SelectedNode = tree.Nodes[0].Nodes["view_people"];
                Ui.Call(window, "opentablebtn_Click", window, System.EventArgs.Empty);
                Form tableview = Ui.Get<Form>(window, "tableview");
                // The viewer's first control is taken to be its grid.
                DataGridView grid = (DataGridView)tableview.Controls[0];
                Assert.Equal("view_people", tableview.Text);
                Assert.Equal(new[] { "Ann", "Bob" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["name"].Value));
            });
        }
    }
}
