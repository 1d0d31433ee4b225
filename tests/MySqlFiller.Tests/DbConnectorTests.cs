/*
 * Checks against the local test server that dbconnector.singleins still inserts after the
 * connection was closed twice and after connStr changed, and that it returns "Database Connection
 * Error" when the port refuses.
 */
using MySqlFiller.Properties;
using Xunit;

namespace MySqlFiller.Tests
{
    public class DbConnectorTests
    {
        [Fact]
        public void SingleinsRunsTheCommandAfterAReconnect()
        {
            Ui.Run(() =>
            {
                Db.Exec("DROP TABLE IF EXISTS conn_rows", "CREATE TABLE conn_rows (id INT PRIMARY KEY)");
                Db.UseSettings(Db.Database);
                Settings.Default.connStr = "server=127.0.0.1;user id=filler; password=fillerpw; database=fillertest; Connection Timeout=4; port=3306";
                dbconnector.request("SELECT 1");
                // A second close in a row must not throw or stop the next insert.
                dbconnector.closeconn();
                dbconnector.closeconn();
                Assert.Equal("Inserted:", dbconnector.singleins("INSERT INTO conn_rows VALUES (1)"));
                // Changes the text of connStr but not its settings, so the second insert runs
                // after a settings change.
                Settings.Default.connStr += ";";
                Assert.Equal("Inserted:", dbconnector.singleins("INSERT INTO conn_rows VALUES (2)"));
                Assert.Equal(2L, Db.Query("SELECT COUNT(*) FROM conn_rows").Rows[0][0]);

                Settings.Default.connStr = "server=127.0.0.1;user id=filler; password=fillerpw; database=fillertest; Connection Timeout=4; port=1";
                Assert.Equal("Database Connection Error", dbconnector.singleins("INSERT INTO conn_rows VALUES (3)"));
            });
        }
    }
}
