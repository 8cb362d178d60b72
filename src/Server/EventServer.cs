/*
 * Runs a TCP listener on a background thread that accepts connections on one port, wraps each in a
 * Client, and forwards every message those clients receive through NewMessage. Start creates the
 * thread and marks the server active. Stop clears that flag, stops each tracked client, stops the
 * listener and aborts the thread. The client dictionary is locked at both places it is touched,
 * because the accept thread adds to it while Stop walks it from another thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NetworkTester.Properties;
using System.Collections.Generic;

namespace NetworkTester.Server
{
    public class EventServer
    {

        public delegate void NewMessageEvent(ClientInfo info);
        public delegate void Error(string data);


        public event NewMessageEvent NewMessage;
        public event Error ErrorEvent;

        private Thread serverThread;
        private int port;
        private Dictionary<String, Client> pClients;
        private Boolean pIsActive;

        public int Port
        {
            get
            {
                return port;
            }
        }
        public Boolean IsActive
        {
            get
            {
                return pIsActive;
            }
        }

        TcpListener listener = null;

        public EventServer(int port)
        {
            this.port = port;
            pClients = new Dictionary<String, Client>();
            pIsActive = false;
        }

        private void ProcessQuery()
        {
            try
            {
                // Binds on all local interfaces. A failure here, such as the port already being in
                // use, is reported and ends the thread before any connection is accepted.
                listener = new TcpListener(IPAddress.Any, port);
                listener.Start();
            }catch (Exception)
            {
                if (ErrorEvent != null) ErrorEvent(Resource.ServerAlreadyRunning + " "+ port);
                return;
            }

            try
            {
                while (true)
                {
                    TcpClient handler = listener.AcceptTcpClient();
                    Client client = new Client(handler);

                    // The key is the remote port followed by the remote address text, with no
                    // separator. A peer address with several open connections therefore gets one
                    // entry per connection.
                    String chiave = Convert.ToString(((IPEndPoint)handler.Client.RemoteEndPoint).Port) + Convert.ToString(((IPEndPoint)handler.Client.RemoteEndPoint).Address);
                    // A device that reconnects from the same address and port replaces its old entry.
                    lock (pClients) pClients[chiave] = client;
                    // The forwarder is subscribed before Start, so it is attached before the
                    // client thread can raise any message.
                    client.NotifyEvent += new Client.Notify(client_NotifyEvent);
                    client.Start();
                }
            }
            catch (Exception e)
            {
                // Stop clears IsActive first, so only an error while running is reported.
                if (pIsActive && ErrorEvent != null) ErrorEvent(e.Message);
                listener.Stop();
                listener = null;
            }
        }

        void client_NotifyEvent(ClientInfo info)
        {
            if (NewMessage != null) NewMessage( info);
        }

        public void Start()
        {
            if (!pIsActive)
            {
                serverThread = new Thread(this.ProcessQuery);
                serverThread.Name = "EventServer" + port;
                serverThread.Start();
                // The flag is set right after the thread starts, which can be before the listener
                // has bound.
                pIsActive = true;
            }
        }

        public void Stop()
        {
            if (pIsActive)
            {
                pIsActive = false;
                lock (pClients)
                {
                    foreach (Client client in pClients.Values)
                    {
                        client.Stop();
                    }
                }

                // The listener stops first: the aborted thread sets it to null on its way out. It
                // is null already when it could not be made, as for a port above 65535.
                if (listener != null) listener.Stop();
                serverThread.Abort();
            }
        }

    }
}
