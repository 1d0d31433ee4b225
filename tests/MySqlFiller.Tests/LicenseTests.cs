/*
 * Walks excelconn.license through its return codes: 1 when firstuse is empty, 0 once a saved first
 * use lies within thirty days, 2 after 31 days, and 0 when a code is set but the licence server
 * refuses.
 */
using System;
using System.Net;
using System.Net.Sockets;
using MySqlFiller.Properties;
using Xunit;

namespace MySqlFiller.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void TrialStartsAtFirstUseExpiresAfterThirtyDaysAndNeedsAConfirmedCode()
        {
            Ui.Run(() =>
            {
                Db.UseSettings(Db.Database);
                Settings.Default.firstuse = "";
                Assert.Equal(1, excelconn.license());
                // Reload reads back the stored settings, so the following 0 shows that license
                // saved a new first use.
                Settings.Default.Reload();
                Assert.Equal(0, excelconn.license());

                Settings.Default.firstuse = DateTime.UtcNow.AddDays(-31).ToString("o");
                Assert.Equal(2, excelconn.license());

                // A licence server address on this machine where nothing listens refuses.
                TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                // Port 0 lets the system pick a free port, and once the listener stops, nothing
                // answers there.
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                Settings.Default.licenseserver = "http://127.0.0.1:" + port + "/register.php";
                Settings.Default.firstuse = DateTime.UtcNow.ToString("o");
                Settings.Default.regcode = "ANY-CODE";
                Assert.Equal(0, excelconn.license());
                Settings.Default.regcode = "";
            });
        }
    }
}
