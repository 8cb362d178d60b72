using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStub;
using NetworkTester.Connection;
using NetworkTester.Graphic;
using NetworkTester.Server;
using Xunit;

// The managers are singletons shared by every control, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetworkTester.Tests
{
    /// <summary>
    /// Reaches the controls as a user does: their designer fields and their click handlers
    /// </summary>
    static class Ui
    {
        private const BindingFlags Member = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Member).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, Member).Invoke(owner, args);
        }

        public static void Click(object owner, string handler)
        {
            Call(owner, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Waits while this thread handles its messages, as the program's UI thread does
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int ms = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > ms)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// An EventCTRL with its handle, so that events reach it on this thread through Invoke
        /// </summary>
        public static EventCTRL EventControl()
        {
            EventCTRL events = new EventCTRL();
            events.CreateControl();
            Assert.True(events.IsHandleCreated);
            return events;
        }

        /// <summary>
        /// Detaches an EventCTRL from the shared server manager once its test is over
        /// </summary>
        public static void Detach(EventCTRL events)
        {
            EventInfo statusChange = typeof(EventServerMng).GetEvent("StatusChange");
            statusChange.RemoveEventHandler(EventServerMng.Instance, Delegate.CreateDelegate(statusChange.EventHandlerType, events, "Instance_StatusChange"));
            events.Dispose();
        }

        /// <summary>
        /// Empties the connection manager filled by earlier controls
        /// </summary>
        public static void ResetConnections()
        {
            foreach (ConnectionObj connObj in ConnectionMng.Instance.connections.Values)
                connObj.Disconnect();
            ConnectionMng.Instance.connections.Clear();
            ConnectionMng.Instance.Current = null;
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Connects as ClientCTRL does, which then listens for the close
        /// </summary>
        public static void Connect(ConnectionObj connObj)
        {
            connObj.Connect();
            connObj.NotifyClose += key => { };
            Assert.True(WatchingClose(connObj));
        }

        /// <summary>
        /// Waits, as a user's next click does, until the connection's close watch runs
        /// </summary>
        public static bool WatchingClose(ConnectionObj connObj)
        {
            return WaitFor(() =>
            {
                object socketControl = Field<object>(connObj, "socketControl");
                return socketControl != null && Field<IntPtr>(socketControl, "osEvent") != IntPtr.Zero;
            });
        }

        /// <summary>
        /// A connection to the device stand-in, connected, and the current one
        /// </summary>
        public static ConnectionObj ConnectToDevice(int eventInterval = 3000)
        {
            int port = new Device(eventInterval).Listen(0);
            ConnectionObj connObj = new ConnectionObj(IPAddress.Loopback, port, "DEV", 5000);
            Connect(connObj);
            ConnectionMng.Instance.Current = connObj;
            return connObj;
        }
    }
}
