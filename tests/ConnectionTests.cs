/*
 * Tests the connection panel and the connection object against plain loopback TcpListeners instead
 * of a device. The panel tests register one connection, press its buttons, and check the status
 * label, the Connect button and ConnectionMng.Instance. The send tests set a peer to stay silent,
 * send part of a reply, close, or reset. They then time sendCommand to tell a wait for the timeout
 * apart from an immediate return.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NetworkTester.Connection;
using NetworkTester.Graphic;
using NetworkTester.Properties;
using Xunit;

namespace NetworkTester.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// The last argument is passed as a long (5000L) together with the key, the loopback
        /// address and the given port.
        /// </summary>
        private static ClientCTRL ClientWith(string key, int port)
        {
            Ui.ResetConnections();
            ClientCTRL client = new ClientCTRL();
            Ui.Call(client, "createConnection", key, IPAddress.Loopback, port, 5000L);
            return client;
        }

        [Fact]
        public void ConnectAndDisconnectTheSelectedConnection()
        {
            // Port 0 lets the operating system pick a free port. The listener never has to accept,
            // because a connection waiting in its backlog is enough for the client's connect to
            // succeed.
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            ClientCTRL client = ClientWith("PEER", ((IPEndPoint)peer.LocalEndpoint).Port);
            Label status = Ui.Field<Label>(client, "lblConnectionStatus");
            ConnectionObj connObj = ConnectionMng.Instance.connections["PEER"];

            Ui.Click(client, "btnConnect_Click");
            Assert.True(Ui.WatchingClose(connObj));
            Assert.Equal(Resource.Connected, status.Text);
            // The connected object must become ConnectionMng.Instance.Current with the Connect
            // button disabled; disconnecting must clear Current again.
            Assert.Same(connObj, ConnectionMng.Instance.Current);
            Assert.False(Ui.Field<Button>(client, "btnConnect").Enabled);

            Ui.Click(client, "btnDisconnect_Click");
            Assert.Equal(Resource.Disconnected, status.Text);
            Assert.Null(ConnectionMng.Instance.Current);
            Assert.False(connObj.isConnected());
            peer.Stop();
        }

        [Fact]
        public void RemoveDeletesTheSelectedDisconnectedConnection()
        {
            // No listener is needed on port 1, because this connection is removed without ever
            // being connected.
            ClientCTRL client = ClientWith("GONE", 1);

            Ui.Click(client, "btnRemoveConnection_Click");

            Assert.DoesNotContain("GONE", Ui.Field<ListBox>(client, "listConnection").Items.Cast<string>());
            Assert.False(ConnectionMng.Instance.connections.ContainsKey("GONE"));
        }

        [Fact]
        public void PeerClosingNotifiesTheKeyAndTheStatusTurnsDisconnected()
        {
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            ClientCTRL client = ClientWith("PEER", ((IPEndPoint)peer.LocalEndpoint).Port);
            ConnectionObj connObj = ConnectionMng.Instance.connections["PEER"];
            string closedKey = null;
            Ui.Click(client, "btnConnect_Click");
            // The handler is attached after connecting and before the peer closes, so it receives
            // the close reported for the key PEER.
            connObj.NotifyClose += key => closedKey = key;

            // The peer accepts and closes at once, without any send from this side. The test
            // expects the connection to notice this by itself, both in NotifyClose and, later, in
            // the status label.
            peer.AcceptTcpClient().Close();

            Assert.True(Ui.WaitFor(() => closedKey != null));
            Assert.Equal("PEER", closedKey);
            Assert.False(connObj.isConnected());
            Assert.True(Ui.WaitFor(() => Ui.Field<Label>(client, "lblConnectionStatus").Text == Resource.Disconnected));
            peer.Stop();
        }

        /// <summary>
        /// Sends on a new connection to a peer that does to its side what peerAction says, and
        /// times the send; the send may not take longer than 15 s
        /// </summary>
        private static string SendTo(Action<TcpClient> peerAction, out long elapsed)
        {
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            // The timeout given here is 1000 ms, yet the tests below expect a silent peer to hold
            // a send for 4500 ms or more.
            ConnectionObj connObj = new ConnectionObj(IPAddress.Loopback, ((IPEndPoint)peer.LocalEndpoint).Port, "PEER", 1000);
            Ui.Connect(connObj);
            // The peer socket is accepted before peerAction runs, so the action can write to it,
            // close it or reset it before the send starts.
            TcpClient accepted = peer.AcceptTcpClient();
            peerAction(accepted);

            Stopwatch watch = Stopwatch.StartNew();
            // The send runs on a task, so a send that blocks forever fails the assertion after 15
            // s instead of hanging the run.
            Task<string> send = Task.Run(() => connObj.sendCommand("<Ping/>"));
            Assert.True(send.Wait(15000));
            elapsed = watch.ElapsedMilliseconds;
            connObj.Disconnect();
            accepted.Close();
            peer.Stop();
            // Result is read after cleanup; the task has already finished because Wait returned
            // true.
            return send.Result;
        }

        [Fact]
        public void SendToAPeerThatNeverEndsItsReplyReturnsWhatCameAfterTheTimeout()
        {
            long elapsed;
            // A peer that never writes gives an empty string, and the send must take between 4500
            // and 15000 ms.
            Assert.Equal(string.Empty, SendTo(accepted => { }, out elapsed));
            Assert.InRange(elapsed, 4500, 15000);

            // The peer writes the nine bytes of <Partial> with no terminating zero byte. The send
            // waits just as long and returns those bytes as they came.
            Assert.Equal("<Partial>", SendTo(accepted => accepted.GetStream().Write(Encoding.ASCII.GetBytes("<Partial>"), 0, 9), out elapsed));
            Assert.InRange(elapsed, 4500, 15000);
        }

        [Fact]
        public void SendReturnsAtOnceWhenThePeerHasClosedOrReset()
        {
            long elapsed;
            // A normal close from the peer must give an empty reply within 3 s.
            Assert.Equal(string.Empty, SendTo(accepted => accepted.Close(), out elapsed));
            Assert.InRange(elapsed, 0, 3000);

            SendTo(accepted =>
            {
                // Linger enabled with a zero timeout makes Close send a reset instead of a normal
                // close. Only the time is checked for this case, not the returned text.
                accepted.LingerState = new LingerOption(true, 0);
                accepted.Close();
            }, out elapsed);
            Assert.InRange(elapsed, 0, 3000);
        }
    }
}
