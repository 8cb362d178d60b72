using System;
using System.IO;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.Threading;

namespace NetworkTester.Connection
{
    class StateObject
    {
        // Client socket.
        public Socket workSocket = null;
        // Size of receive buffer.
        public const int BufferSize = 5000;
        // Receive buffer.
        public byte[] buffer = new byte[BufferSize];
        // Received data.
        public StringBuilder sb = new StringBuilder();
    }
    /// <summary>
    /// Wraps one TCP link. sendCommand blocks until a zero-terminated reply arrives, the link
    /// closes or fails, or the connection's timeout runs out, while a separate thread reports
    /// when the socket closes.
    /// </summary>
    public class ConnectionObj
    {
        // ManualResetEvent instances signal completion.
        private ManualResetEvent sendDone = new ManualResetEvent(false);
        /// <summary>
        /// Each ConnectionObj has its own events, so one connection's reply ends only its own wait.
        /// </summary>
        private ManualResetEvent receiveDone = new ManualResetEvent(false);

        public delegate void Notify(string key);
        public event Notify NotifyClose;

        bool connected = false;

        int pPort;
        IPAddress ipAddress;
        Socket socket;
        IPEndPoint endPoint;
        Thread socketControlThread;
        SocketControl socketControl;
        string pKey;

        long timeoutRx;

        public ConnectionObj(IPAddress ipAddress, int port, string key, long timeout)
        {
            this.ipAddress = ipAddress;
            this.pPort = port;
            this.pKey = key;
            // Timeouts below 5000 are raised to 5000: 1000 becomes 5000, 180000 stays.
            if (timeout > 5000)
                this.timeoutRx = timeout;
            else
                this.timeoutRx = 5000;
        }
        public string Key { get { return pKey; } }
        public string SettingKey 
        { 
            get 
            { 
                return String.Format("{0};{1};{2};{3}", pKey, ipAddress.ToString(), pPort, timeoutRx);
            } 
        }
        public int Port { get { return pPort; } }

        public void Connect()
        {
            // IPv4 only, so an IPv6 address fails in Connect.
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            endPoint = new IPEndPoint(ipAddress, pPort);
            try
            {
                socket.Connect(endPoint);
            }
            catch (SocketException)
            {
                socket.Close();
                throw;
            }
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
            // First probe after 10 s idle, then every 1 s.
            SetKeepAlive(socket, 10000, 1000);

            socketControlThread = new Thread(new ThreadStart(socketControlExecute));
            socketControlThread.Name = "socketControl";
            socketControlThread.Start();
            // NotifyClose is raised on the socketControl thread, so form handlers must marshal to
            // the UI thread.
            connected = true;
        }

        private void socketControlExecute()
        {
            socketControl = new SocketControl();
            socketControl.waitCloseEvent(socket.Handle);
            connected = false;
            NotifyClose(pKey);
        }

        public bool isConnected()
        {
            // False before the first Connect.
            if (socket == null) return false;
            else return connected;
        }
        public void Disconnect()
        {
            if (isConnected())
            {
                socket.Shutdown(SocketShutdown.Both);
                socket.Close();
                socketControl.stopSocketControl();
                connected = false;
            }
        }

        Timer TimerRx = null;

        private void EndTimeoutRx(Object stateInfo)
        {
            Console.WriteLine("Scaduto timeout in ricezione");
            // Releases the wait in sendCommand, which then returns whatever has been collected.
            receiveDone.Set();
        }

        string response = string.Empty;
        
        public string sendCommand(string bufferTx)
        {
            if (socket.Connected)
            {
                // Send the data through the socket.
                response = string.Empty;

                // ASCII turns characters above 127 into '?'. A zero byte is appended as
                // terminator, so "PING" is sent as 5 bytes.
                byte[] tempBuffer = Encoding.ASCII.GetBytes(bufferTx);
                // SEND TO DEVICE
                byte[] byteData = new byte[tempBuffer.Length + 1];
                tempBuffer.CopyTo(byteData, 0);
                byteData[tempBuffer.Length] = 0;
                sendDone.Reset();
                socket.BeginSend(byteData, 0, byteData.Length, SocketFlags.None, new AsyncCallback(SendCallback), socket);
                sendDone.WaitOne();

                StateObject state = new StateObject();
                state.workSocket = socket;
                // Reset before receiving so a signal left by an earlier reply cannot end this
                // wait.
                receiveDone.Reset();
                // A peer that is silent, or never ends its reply, ends the wait after timeoutRx,
                // with whatever has come.
                if (TimerRx == null) TimerRx = new Timer(new TimerCallback(EndTimeoutRx));
                TimerRx.Change(timeoutRx, Timeout.Infinite);
                socket.BeginReceive(state.buffer, 0, StateObject.BufferSize, SocketFlags.None, new AsyncCallback(ReceiveCallback), state);
                receiveDone.WaitOne();
                // However the wait ended (reply, close, failure or timeout), its timeout ends too.
                TimerRx.Change(Timeout.Infinite, 0);

            }
            return response;
        }
        private void ReceiveCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the state object and the client socket 
                // from the asynchronous state object.
                StateObject state = (StateObject)ar.AsyncState;
                Socket handler = state.workSocket;

                // Read data from the client socket. 
                int bytesRead = handler.EndReceive(ar);

                if (bytesRead > 0)
                {
                    // There  might be more data, so store the data received so far.
                    state.sb.Append(Encoding.ASCII.GetString(state.buffer, 0, bytesRead));

                    bool completeMsg = false;
                    // Only a zero as the last byte of a chunk ends the reply; the zero stays in
                    // the text.
                    if (state.buffer[bytesRead - 1] == 0)
                        completeMsg = true;

                    // A chunk of a single character is held back and joined to the next one.
                    if (state.sb.Length > 1)
                    {
                        response += state.sb.ToString();
                        state.sb = state.sb.Remove(0, state.sb.Length);

                    }
                    // A complete reply leaves no receive pending for the next command.
                    if (completeMsg)
                    {
                        receiveDone.Set();
                        return;
                    }
                }
                else
                {
                    // The peer closed the connection: the wait ends with what has come.
                    receiveDone.Set();
                    return;
                }
                // Get the rest of the data.
                handler.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0, new AsyncCallback(ReceiveCallback), state);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                receiveDone.Set();
            }
        }

        private void SendCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.
                Socket handler = (Socket)ar.AsyncState;

                // Complete sending the data to the remote device.
                int bytesSent = handler.EndSend(ar);
                Console.WriteLine("Sent {0} bytes to server.", bytesSent);

                // Signal that all bytes have been sent.
                sendDone.Set();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                sendDone.Set();
            }
        }
        /// <summary>
        /// Builds the 12-byte tcp_keepalive structure for KeepAliveValues: on/off, idle time and
        /// interval, each 4 bytes little-endian. A zero time or interval turns keep-alive off.
        /// Returns false if IOControl throws.
        /// </summary>
        private bool SetKeepAlive(Socket sock, ulong time, ulong interval)
        {
            try
            {
                // resulting structure
                const int nInt4ByteCount = 4;
                const int nBitsInByte = 8;
                Byte[] keepAliveBytes = new Byte[nInt4ByteCount * 3];
                UInt64[] input = new UInt64[3];

                // put input arguments in input buffer, in native endianes, 
                // structure definition: u_long onoff, u_long keepalivetime, u_long keepaliveinterval
                if (time == 0 || interval == 0)
                    input[0] = 0;
                else
                    input[0] = 1;
                input[1] = time;
                input[2] = interval;

                // break input into 4 bytes words
                for (int i = 0; i < input.Length; ++i)
                {
                    // Only the low 32 bits are kept: 10000 (0x2710) becomes 10 27 00 00.
                    keepAliveBytes[i * nInt4ByteCount + 3] = (Byte)(input[i] >> ((nInt4ByteCount - 1) * nBitsInByte) & 0xff);
                    keepAliveBytes[i * nInt4ByteCount + 2] = (Byte)(input[i] >> ((nInt4ByteCount - 2) * nBitsInByte) & 0xff);
                    keepAliveBytes[i * nInt4ByteCount + 1] = (Byte)(input[i] >> ((nInt4ByteCount - 3) * nBitsInByte) & 0xff);
                    keepAliveBytes[i * nInt4ByteCount + 0] = (Byte)(input[i] >> ((nInt4ByteCount - 4) * nBitsInByte) & 0xff);
                }

                // create bytes buffer for result
                Byte[] bufferResult = BitConverter.GetBytes(0);

                // write SIO_VALS to Socket IOControl
                sock.IOControl(IOControlCode.KeepAliveValues, keepAliveBytes, bufferResult);
            }

            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
