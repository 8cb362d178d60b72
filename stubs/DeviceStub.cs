// Stand-in for the networked device that NetworkTester talks to; it is not the device. It
// listens on 127.0.0.1, answers each zero-terminated XML command with a zero-terminated reply
// rooted at the command's name plus "Response", and sends the events subscribed with
// SubscribeEvent to the subscriber's event server until UnSubscribeEvent.
// Usage: mono DeviceStub.exe [--interval MS] [PORT ...]   (ports 2000 and 2001 by default)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace DeviceStub
{
    public class Device
    {
        private readonly int interval;
        private readonly Dictionary<string, ManualResetEvent> subscriptions = new Dictionary<string, ManualResetEvent>();

        public Device(int interval)
        {
            this.interval = interval;
        }

        public static void Main(string[] args)
        {
            int interval = 3000;
            List<int> ports = new List<int>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--interval" && i + 1 < args.Length)
                    interval = Convert.ToInt32(args[++i]);
                else
                    ports.Add(Convert.ToInt32(args[i]));
            }
            if (ports.Count == 0)
                ports.AddRange(new int[] { 2000, 2001 });

            Device device = new Device(interval);
            foreach (int port in ports)
                Console.WriteLine("Listening on 127.0.0.1:" + device.Listen(port));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Listens on 127.0.0.1 and answers every connection on its own thread
        /// </summary>
        /// <returns>The port listened on (port 0 takes a free one)</returns>
        public int Listen(int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Thread clientThread = new Thread(() => Serve(client));
                    clientThread.IsBackground = true;
                    clientThread.Start();
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        private void Serve(TcpClient client)
        {
            IPAddress address = ((IPEndPoint)client.Client.RemoteEndPoint).Address;
            NetworkStream stream = client.GetStream();
            try
            {
                string request;
                while ((request = ReadMessage(stream)) != null)
                {
                    Console.WriteLine("Request from " + address + ":" + Environment.NewLine + request);
                    string reply = Answer(request, address);
                    Console.WriteLine("Reply:" + Environment.NewLine + reply);
                    WriteMessage(stream, reply);
                }
            }
            catch (IOException)
            {
            }
            client.Close();
        }

        /// <summary>
        /// Reads one zero-terminated message; null when the peer closes first
        /// </summary>
        private static string ReadMessage(Stream stream)
        {
            MemoryStream message = new MemoryStream();
            int b;
            while ((b = stream.ReadByte()) > 0)
                message.WriteByte((byte)b);
            if (b < 0)
                return null;
            return Encoding.UTF8.GetString(message.ToArray());
        }

        /// <summary>
        /// Writes a message and its zero byte in a single write
        /// </summary>
        private static void WriteMessage(Stream stream, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text + "\0");
            stream.Write(bytes, 0, bytes.Length);
        }

        private static string Reply(string command, string result, string message)
        {
            string reply = "<" + command + "Response><Result>" + result + "</Result>";
            if (message != null)
                reply += "<Message>" + SecurityElement.Escape(message) + "</Message>";
            return reply + "</" + command + "Response>";
        }

        private string Answer(string request, IPAddress address)
        {
            XmlDocument document = new XmlDocument();
            try
            {
                document.LoadXml(request);
            }
            catch (XmlException ex)
            {
                return Reply("Error", "ERROR", ex.Message);
            }
            string command = document.DocumentElement.Name;
            if (command != "SubscribeEvent" && command != "UnSubscribeEvent")
                return Reply(command, "OK", null);

            XmlNode nameNode = document.DocumentElement.SelectSingleNode("EventName");
            XmlNode portNode = document.DocumentElement.SelectSingleNode("Port");
            string eventName = nameNode == null ? "" : nameNode.InnerText.Trim();
            int port;
            if (eventName.Length == 0 || portNode == null || !int.TryParse(portNode.InnerText.Trim(), out port))
                return Reply(command, "ERROR", "EventName and Port are required");

            string key = address + ":" + port + " " + eventName;
            lock (subscriptions)
            {
                if (command == "UnSubscribeEvent")
                {
                    if (!subscriptions.ContainsKey(key))
                        return Reply(command, "ERROR", "No subscription " + key);
                    subscriptions[key].Set();
                    subscriptions.Remove(key);
                }
                else if (!subscriptions.ContainsKey(key))
                {
                    ManualResetEvent stop = new ManualResetEvent(false);
                    subscriptions.Add(key, stop);
                    Thread sender = new Thread(() => SendEvents(new IPEndPoint(address, port), eventName, stop));
                    sender.IsBackground = true;
                    sender.Start();
                }
            }
            return Reply(command, "OK", null);
        }

        /// <summary>
        /// Sends the event every interval until the subscription ends, and prints each acknowledgement
        /// </summary>
        private void SendEvents(IPEndPoint target, string eventName, ManualResetEvent stop)
        {
            TcpClient client = null;
            int sequence = 0;
            while (!stop.WaitOne(interval))
            {
                try
                {
                    if (client == null)
                    {
                        client = new TcpClient();
                        client.Connect(target);
                        client.ReceiveTimeout = interval;
                    }
                    sequence++;
                    WriteMessage(client.GetStream(), "<Event><EventName>" + SecurityElement.Escape(eventName)
                        + "</EventName><Sequence>" + sequence + "</Sequence><Time>" + DateTime.Now.ToString("s") + "</Time></Event>");
                    Console.WriteLine("Event " + eventName + " #" + sequence + " sent to " + target);
                    string ack = ReadMessage(client.GetStream());
                    Console.WriteLine(ack == null ? "Event server closed the connection" : "Acknowledgement: " + ack);
                    if (ack == null)
                    {
                        client.Close();
                        client = null;
                    }
                }
                catch (IOException)
                {
                    Console.WriteLine("No acknowledgement within " + interval + " ms");
                }
                catch (SocketException ex)
                {
                    Console.WriteLine("Event " + eventName + " not sent to " + target + ": " + ex.Message);
                    if (client != null) client.Close();
                    client = null;
                }
            }
            if (client != null) client.Close();
        }
    }
}
