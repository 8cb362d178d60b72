/*
 * Tests what the main form does when it starts and when it closes. On start it builds its panels
 * and lists the two default connections. On close it disconnects every connection, stops the
 * running event server and saves the directory and connection lists to the settings. The shared
 * static state, MainForm.SHUTDOWN and the settings, is reset in finally blocks.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DeviceStub;
using Evlarix_test;
using NetworkTester.Connection;
using NetworkTester.Graphic;
using NetworkTester.Properties;
using NetworkTester.Server;
using Xunit;

namespace NetworkTester.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartBuildsTheControlsAndListsTheDefaultConnections()
        {
            Ui.ResetConnections();
            MainForm form = new MainForm();
            try
            {
                Assert.Equal(Resource.NetworkTester, form.Text);
                Assert.NotNull(Ui.Field<ServerCTRL>(form, "serverCTRL"));
                Assert.NotNull(Ui.Field<CommandCTRL>(form, "commandCTRL"));
                Assert.NotNull(Ui.Field<EventCTRL>(form, "eventCTRL"));
                Assert.NotNull(Ui.Field<LogoCTRL>(form, "logoCTRL"));
                ListBox list = Ui.Field<ListBox>(Ui.Field<ClientCTRL>(form, "clientCTRL"), "listConnection");
                Assert.Equal(new[] { "CONN1", "CONN2" }, list.Items.Cast<string>());
                // SettingKey joins the name, address, port and timeout with semicolons: CONN1 has
                // a timeout of 1800000 and CONN2 a timeout of 180000.
                Assert.Equal("CONN1;127.0.0.1;2000;1800000", ConnectionMng.Instance.connections["CONN1"].SettingKey);
                Assert.Equal("CONN2;127.0.0.1;2001;180000", ConnectionMng.Instance.connections["CONN2"].SettingKey);
            }
            finally
            {
                Ui.Detach(Ui.Field<EventCTRL>(form, "eventCTRL"));
            }
        }

        [Fact]
        public void ClosingDisconnectsStopsServersAndKeepsTheConnections()
        {
            Ui.ResetConnections();
            int port = Ui.FreePort();
            MainForm form = new MainForm();
            try
            {
                ClientCTRL client = Ui.Field<ClientCTRL>(form, "clientCTRL");
                // A DeviceStub device with a 3000 ms event interval on a free port gives the form
                // a live connection to close.
                int devicePort = new Device(3000).Listen(0);
                // The connection is registered with a timeout of 1000, yet the saved entry below
                // must end in 5000.
                Ui.Call(client, "createConnection", "DEV", IPAddress.Loopback, devicePort, 1000L);
                Ui.Click(client, "btnConnect_Click");
                Assert.True(Ui.WatchingClose(ConnectionMng.Instance.connections["DEV"]));
                EventServerMng.Instance.CreateServer(port);
                EventServerMng.Instance.StartServer(port);
                string folder = Path.GetTempPath();
                Settings.Default.Directories.Add(folder);

                // OnFormClosing is called directly with a user close instead of closing the form
                // itself.
                Ui.Call(form, "OnFormClosing", new FormClosingEventArgs(CloseReason.UserClosing, false));

                Assert.True(MainForm.SHUTDOWN);
                Assert.DoesNotContain(ConnectionMng.Instance.connections.Values, c => c.isConnected());
                Assert.False(EventServerMng.Instance.IsActive(port));
                // Reload reads the stored settings again, so the assertions see what closing saved
                // rather than the values held in memory.
                Settings.Default.Reload();
                Assert.Contains(folder, Settings.Default.Directories.Cast<string>());
                Assert.Equal(new[] { "CONN1;127.0.0.1;2000;1800000", "CONN2;127.0.0.1;2001;180000", "DEV;127.0.0.1;" + devicePort + ";5000" },
                    Settings.Default.Connections.Cast<string>());
            }
            finally
            {
                MainForm.SHUTDOWN = false;
                Ui.Detach(Ui.Field<EventCTRL>(form, "eventCTRL"));
                EventServerMng.Instance.RemoveServer(port);
                // Reset restores the default settings and saves them, so neither the DEV entry nor
                // the temporary folder stays for later runs.
                Settings.Default.Reset();
            }
        }
    }
}
