/*
 * Tests the event servers. It covers the server panel's create, start, stop and delete buttons,
 * start failures on a busy port and on a number above 65535, and an event going from a device to a
 * running server and on to the event panel. The last test subscribes to an event on a connected
 * device and expects events to reach the current server until it unsubscribes. The servers live in
 * the shared EventServerMng.Instance, so the tests remove the servers they create.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Evlarix_test;
using NetworkTester.Connection;
using NetworkTester.Graphic;
using NetworkTester.Properties;
using NetworkTester.Server;
using NetworkTester.Utility;
using Xunit;

namespace NetworkTester.Tests
{
    public class EventTests
    {
        /// <summary>
        /// The connect is retried until it succeeds, because the server may not be listening yet
        /// right after StartServer returns. The assertion fails the test if the connect never
        /// succeeds.
        /// </summary>
        private static TcpClient ConnectTo(int port)
        {
            TcpClient client = null;
            Assert.True(Ui.WaitFor(() =>
            {
                try
                {
                    client = new TcpClient("127.0.0.1", port);
                    return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            }));
            return client;
        }

        [Fact]
        public void ServerPanelCreatesStartsStopsAndDeletesAServer()
        {
            int port = Ui.FreePort();
            ServerCTRL panel = new ServerCTRL();
            Label status = Ui.Field<Label>(panel, "lblServerStatus");
            Ui.Field<TextBox>(panel, "txtServerPort").Text = port.ToString();

            Ui.Click(panel, "btnNewServer_Click");
            Assert.Equal(port, EventServerMng.Instance.Current.Port);
            Assert.Equal(Resource.ServerNotRun, status.Text);

            Ui.Click(panel, "btnStartServer_Click");
            Assert.True(EventServerMng.Instance.IsActive(port));
            Assert.Equal(Resource.ServerRun, status.Text);
            // RemoveServer on a running server must leave it registered, and it must still accept
            // connections afterwards.
            EventServerMng.Instance.RemoveServer(port);
            Assert.True(EventServerMng.Instance.EventServers.ContainsKey(port));
            ConnectTo(port).Close();

            Ui.Click(panel, "btnStopServer_Click");
            Assert.False(EventServerMng.Instance.IsActive(port));
            Assert.Equal(Resource.ServerNotRun, status.Text);

            Ui.Click(panel, "btnRemoveServer_Click");
            Assert.False(EventServerMng.Instance.EventServers.ContainsKey(port));
            Assert.Null(EventServerMng.Instance.Current);
        }

        [Fact]
        public void ServerThatCannotOpenItsPortReportsItAndStillStops()
        {
            // Binding port 0 on IPAddress.Any takes a free port and keeps it in use, so the server
            // started on that port cannot listen on it.
            TcpListener busy = new TcpListener(IPAddress.Any, 0);
            busy.Start();
            int port = ((IPEndPoint)busy.LocalEndpoint).Port;
            EventServerMng.Instance.CreateServer(port);
            EventServerMng.Instance.StartServer(port);
            // The server's thread must end within 5 s once it fails to listen, and StopServer must
            // still mark the server inactive.
            Assert.True(Ui.Field<Thread>(EventServerMng.Instance.EventServers[port], "serverThread").Join(5000));
            EventServerMng.Instance.StopServer(port);
            Assert.False(EventServerMng.Instance.IsActive(port));
            EventServerMng.Instance.RemoveServer(port);
            busy.Stop();

            string error = null;
            // 70000 is above 65535, the highest TCP port. The test expects ErrorEvent to report it
            // as the ServerAlreadyRunning text, a space and the port number.
            EventServerMng.Instance.CreateServer(70000);
            EventServerMng.Instance.EventServers[70000].ErrorEvent += message => error = message;
            EventServerMng.Instance.StartServer(70000);
            Assert.True(Ui.WaitFor(() => error != null));
            Assert.Equal(Resource.ServerAlreadyRunning + " 70000", error);
            EventServerMng.Instance.StopServer(70000);
            Assert.False(EventServerMng.Instance.IsActive(70000));
            EventServerMng.Instance.RemoveServer(70000);
        }

        [Fact]
        public void StartedServerShowsTheEventAndAnswersIt()
        {
            int port = Ui.FreePort();
            EventCTRL events = Ui.EventControl();
            EventServerMng.Instance.CreateServer(port);
            EventServerMng.Instance.StartServer(port);
            try
            {
                // The device connects again from the port it used before, and is served again.
                TcpClient first = ConnectTo(port);
                // The first connection's local port is kept so the second socket can bind to it
                // and reach the server from the same address and port.
                int localPort = ((IPEndPoint)first.Client.LocalEndPoint).Port;
                // The server must have registered exactly one client before the first socket is
                // dropped.
                Assert.True(Ui.WaitFor(() => Ui.Field<Dictionary<string, Client>>(EventServerMng.Instance.EventServers[port], "pClients").Count == 1));
                // A zero linger makes Close send a reset, which leaves no TIME_WAIT on the local
                // port. Together with ReuseAddress, this lets the bind below take the same port
                // again.
                first.LingerState = new LingerOption(true, 0);
                first.Close();
                TcpClient again = new TcpClient();
                again.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                again.Client.Bind(new IPEndPoint(IPAddress.Loopback, localPort));
                again.Connect(IPAddress.Loopback, port);
                using (TcpClient device = again)
                {
                    // The event is sent as zero-terminated UTF-8, the same framing the replies
                    // use.
                    byte[] message = Encoding.UTF8.GetBytes("<Event><EventName>CORE.COM2</EventName></Event>\0");
                    device.GetStream().Write(message, 0, message.Length);

                    StringBuilder reply = new StringBuilder();
                    // Bytes are read until the zero terminator (ReadByte gives 0) or the end of
                    // the stream (ReadByte gives -1). The result 0 asserted below proves that a
                    // full terminated reply came back rather than a close.
                    Task<int> read = Task.Run(() =>
                    {
                        int b;
                        while ((b = device.GetStream().ReadByte()) > 0)
                            reply.Append((char)b);
                        return b;
                    });
                    Assert.True(Ui.WaitFor(() => read.IsCompleted));
                    Assert.Equal(0, read.Result);
                    // The reply must equal the composed event response exactly. The event panel
                    // must show the sender's address, the server's port and the event text.
                    Assert.Equal(CommandComposer.composeEventResponse(), reply.ToString());
                    Assert.True(Ui.WaitFor(() => Ui.Field<Label>(events, "txtEventSenderIp").Text == "127.0.0.1"));
                    Assert.Equal(port.ToString(), Ui.Field<Label>(events, "txtEventPort").Text);
                    Assert.Contains("<EventName>CORE.COM2</EventName>", Ui.Field<TextBox>(events, "txtEvent").Text);
                }
            }
            finally
            {
                EventServerMng.Instance.StopServer(port);
                EventServerMng.Instance.RemoveServer(port);
                Ui.Detach(events);
            }
        }

        [Fact]
        public void RegisteredEventArrivesUntilUnregistered()
        {
            Ui.ResetConnections();
            ConnectionObj device = Ui.ConnectToDevice(200);
            int port = Ui.FreePort();
            EventCTRL events = Ui.EventControl();
            TextBox received = Ui.Field<TextBox>(events, "txtEvent");
            EventServerMng.Instance.CreateServer(port);
            EventServerMng.Instance.StartServer(port);
            // The server is made current so that the register button subscribes with this port.
            // The request text asserted below contains that port.
            EventServerMng.Instance.SetCurrentServer(port);
            try
            {
                Ui.Field<ComboBox>(events, "cbEventName").Text = "CBReader.Badge";

                Ui.Click(events, "btnEventRegister_Click");
                // The shown request must be the formatted subscribe command for this name and
                // port, and the device must answer OK.
                Assert.Equal(FileUtility.FormatXml(CommandComposer.composeSubscribeEvent("CBReader.Badge", port.ToString())),
                    Ui.Field<TextBox>(events, "txtEventRqs").Text);
                Assert.Contains("<Result>OK</Result>", Ui.Field<TextBox>(events, "txtEventRsp").Text);
                Assert.True(Ui.WaitFor(() => received.Text.Contains("<EventName>CBReader.Badge</EventName>")));

                Ui.Click(events, "btnEventUnregister_Click");
                Assert.Contains("<UnSubscribeEvent>", Ui.Field<TextBox>(events, "txtEventRqs").Text);
                Assert.Contains("<Result>OK</Result>", Ui.Field<TextBox>(events, "txtEventRsp").Text);
                Ui.WaitFor(() => false, 400);
                Ui.Click(events, "btnCleanEvent_Click");
                // After unsubscribing and clearing, the box must stay empty for the whole 800 ms.
                // This shows that no event arrived after UnSubscribeEvent.
                Assert.False(Ui.WaitFor(() => received.Text.Length > 0, 800));
            }
            finally
            {
                device.Disconnect();
                EventServerMng.Instance.StopServer(port);
                EventServerMng.Instance.RemoveServer(port);
                EventServerMng.Instance.SetCurrentServer(-1);
                Ui.Detach(events);
            }
        }
    }
}
