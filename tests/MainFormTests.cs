using System.Linq;
using System.Net;
using System.Windows.Forms;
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
            using (MainForm form = new MainForm())
            {
                Assert.Equal(Resource.NetworkTester, form.Text);
                Assert.NotNull(Ui.Field<ServerCTRL>(form, "serverCTRL"));
                Assert.NotNull(Ui.Field<CommandCTRL>(form, "commandCTRL"));
                Assert.NotNull(Ui.Field<EventCTRL>(form, "eventCTRL"));
                Assert.NotNull(Ui.Field<LogoCTRL>(form, "logoCTRL"));
                ListBox list = Ui.Field<ListBox>(Ui.Field<ClientCTRL>(form, "clientCTRL"), "listConnection");
                Assert.Equal(new[] { "CONN1", "CONN2" }, list.Items.Cast<string>());
                Assert.Equal("CONN1;127.0.0.1;2000;1800000", ConnectionMng.Instance.connections["CONN1"].SettingKey);
                Assert.Equal("CONN2;127.0.0.1;2001;180000", ConnectionMng.Instance.connections["CONN2"].SettingKey);
            }
        }

        [Fact]
        public void ClosingDisconnectsStopsServersAndKeepsTheConnections()
        {
            Ui.ResetConnections();
            int port = Ui.FreePort();
            try
            {
                MainForm form = new MainForm();
                ClientCTRL client = Ui.Field<ClientCTRL>(form, "clientCTRL");
                ConnectionObj device = Ui.ConnectToDevice();
                device.Disconnect();
                Ui.Call(client, "createConnnection", "DEV", IPAddress.Loopback, device.Port, 1000L);
                Ui.Click(client, "btnConnect_Click");
                EventServerMng.Instance.CreateServer(port);
                EventServerMng.Instance.StartServer(port);
                Assert.True(ConnectionMng.Instance.connections["DEV"].isConnected());

                form.Show();
                form.Close();

                Assert.True(MainForm.SHUTDOWN);
                Assert.DoesNotContain(ConnectionMng.Instance.connections.Values, c => c.isConnected());
                Assert.False(EventServerMng.Instance.IsActive(port));
                Assert.Equal(new[] { "CONN1;127.0.0.1;2000;1800000", "CONN2;127.0.0.1;2001;180000", "DEV;127.0.0.1;" + device.Port + ";5000" },
                    Settings.Default.Connections.Cast<string>());
            }
            finally
            {
                MainForm.SHUTDOWN = false;
                EventServerMng.Instance.RemoveServer(port);
                Settings.Default.Reset();
            }
        }
    }
}
