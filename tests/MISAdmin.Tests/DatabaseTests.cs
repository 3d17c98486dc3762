/*
 * Drives the MISAdmin form in MIS mode and checks what a save writes to the database and to the
 * market-today file. Reset must come first and the market-today file must be written before the
 * form opens. The UiDriver callback fills the OMS address and port, clicks Save and then Close.
 * After the form is disposed, the test reads the rows back through SqlServerStub.Query and reloads
 * the market-today file.
 */
using System.IO;
using System.Windows.Forms;
using RENBEMEX.MISAdmin;
using Xunit;

namespace MISAdmin.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void MisSaveWritesTheDatabaseRows()
        {
            Workspace.Reset(StartUpMode.MIS, SqlServerStub.Address);
            // The file holds only ConfigurationParameter, so the final check shows that the save
            // keeps this value and fills in DBServer.
            File.WriteAllText(Workspace.MarketTodayFile, "<DBConfig><ConfigurationParameter>stp_GetCustomParameters</ConfigurationParameter></DBConfig>");
            using (UiDriver driver = new UiDriver(form =>
            {
                UiDriver.Find<TextBox>(form, "txtOMSIP").Text = "203.0.113.30";
                UiDriver.Find<TextBox>(form, "txtOMSPort").Text = "7100";
                UiDriver.Click(form, "btnSave");
                UiDriver.Click(form, "btnClose");
            }) { Password = Constants.ConstantsObj.AUTH_PASSWORD })
            using (RENBEMEX.MISAdmin.MISAdmin main = new RENBEMEX.MISAdmin.MISAdmin())
            {
                main.Show();
                UiDriver.MenuItem(main, "Read &Config").PerformClick();
                // The message must name the stub's address and FeedDatabase exactly, so it depends
                // on the database name in the reset configuration.
                Assert.Contains("Database setting Updated. Database IP : " + SqlServerStub.Address + " Database Name : FeedDatabase", driver.Messages);
            }

            // Exactly one OMS row must remain, and it holds the address and port typed into the
            // form.
            Assert.Equal(new[] { "203.0.113.30|7100" }, SqlServerStub.Query("SELECT OMSServerIP, PortNumber FROM tbl_OMSConfiguration").ToArray());
            Assert.Equal(new[] { SqlServerStub.Address }, SqlServerStub.Query("SELECT sParameterValue FROM tbl_ConfigurationParameters WHERE sParameterName = 'SERVER_NAME'").ToArray());
            // The save must leave exactly 21 parameter rows; a missing row or a duplicate changes
            // this count.
            Assert.Equal(21, SqlServerStub.Query("SELECT nParameterID FROM tbl_ConfigurationParameters").Count);
            MarketTodayConfig.DBConfig marketToday = Workspace.LoadMarketToday();
            Assert.Equal(new[] { SqlServerStub.Address, "stp_GetCustomParameters" }, new[] { marketToday.DBServer, marketToday.ConfigurationParameter });
        }
    }
}
