/*
 * Opens the main window on the test database and expects the unregistered title, a root node
 * "Tables in fillertest", and under the table's node one child per column, keyed by column name in
 * table order.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MySqlFiller.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartListsTheTablesOfTheDatabase()
        {
            Ui.Run(() =>
            {
                Db.Exec("CREATE TABLE IF NOT EXISTS start_people (id INT PRIMARY KEY, name VARCHAR(20))");
                ImportWizard window = Db.MainWindow();
                TreeView tree = Ui.Get<TreeView>(window, "DBschema");
                Assert.Equal("MySql Filler Unregistered.", window.Text);
                Assert.Equal("Tables in " + Db.Database, tree.Nodes[0].Text);
                TreeNode table = tree.Nodes[0].Nodes["start_people"];
                Assert.Equal(new[] { "id", "name" }, table.Nodes.Cast<TreeNode>().Select(n => n.Name));
            });
        }
    }
}
