/*
 * Drives the config and NewDatabase dialogs through their private OK handlers on the Ui thread,
 * then checks the saved settings, the dialog results and the server's databases.
 */
using System.Windows.Forms;
using MySqlFiller.Properties;
using Xunit;

namespace MySqlFiller.Tests
{
    public class DialogTests
    {
        [Fact]
        public void ConfigSavesTheSettingsAndAConnectionStringWithTheDatabase()
        {
            Ui.Run(() =>
            {
                Db.UseSettings("");
                config dialog = new config();
                Ui.Get<TextBox>(dialog, "Mysqldatabase").Text = "shop";
                Ui.Get<NumericUpDown>(dialog, "Mysqlport").Value = 3307;
                Ui.Call(dialog, "okbtn_Click", dialog, System.EventArgs.Empty);
                // Reload rereads the stored settings and drops in-memory values, so these asserts
                // see only what okbtn_Click saved.
                Settings.Default.Reload();
                Assert.Equal("shop", Settings.Default.Mysqldatabase);
                Assert.Equal(3307, Settings.Default.Mysqlport);
                // The cut that GetDBschema and NewTable_Load make.
                string key = Settings.Default.connStr;
                // Skips past "database=" (9 characters) and cuts at the next semicolon, so
                // "...;database=shop; Connection..." gives "shop"; a name with no semicolon after
                // it would make Remove throw.
                key = key.Substring(key.IndexOf("database=") + 9);
                Assert.Equal("shop", key.Remove(key.IndexOf(";")));
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            });
        }

        [Fact]
        public void NewDatabaseCreatesItOrShowsTheServersMessage()
        {
            Ui.Run(() =>
            {
                Db.Exec("DROP DATABASE IF EXISTS fillertest_new");
                Db.UseSettings(Db.Database);
                // connStr names no database, because the one to be made does not exist yet.
                Settings.Default.connStr = "server=127.0.0.1;user id=filler; password=fillerpw; database=; Connection Timeout=4; port=3306";
                NewDatabase dialog = new NewDatabase();
                Ui.Get<TextBox>(dialog, "dbname").Text = "fillertest_new";
                Ui.Call(dialog, "okbtn_Click", dialog, System.EventArgs.Empty);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal("fillertest_new", dialog.Tag);
                Assert.Equal(1, Db.Query("SHOW DATABASES LIKE 'fillertest_new'").Rows.Count);

                NewDatabase again = new NewDatabase();
                Ui.Get<TextBox>(again, "dbname").Text = "fillertest_new";
                // The second create of the same name is refused by the server, so DialogResult
                // must not become OK, and its "database exists" text is caught in Ui.Messages.
                again.Show();
                Ui.Call(again, "okbtn_Click", again, System.EventArgs.Empty);
                Assert.NotEqual(DialogResult.OK, again.DialogResult);
                Assert.Contains(Ui.Messages, m => m.Contains("database exists"));
                Db.Exec("DROP DATABASE fillertest_new");
            });
        }
    }
}
