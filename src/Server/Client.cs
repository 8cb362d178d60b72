/*
 * Serves one accepted TCP connection on its own thread, turning its byte stream into
 * NUL-terminated UTF-8 messages. Start launches ProcessQuery, which reads until the collected text
 * ends in a NUL, then raises NotifyEvent with the sender's address and the text. It repeats until
 * the peer closes or a read fails. EventReply writes on the same socket with the same NUL framing,
 * and Stop closes the socket and ends the thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using NetworkTester.Connection;

namespace NetworkTester.Server
{
    public struct ClientInfo
    {
        public Client Client;
        public IPAddress IPaddress;
        public String Data;
    };

    public class Client
    {
        public delegate void Notify(ClientInfo info);
        public delegate void Error(string data);

        public event Notify NotifyEvent;
        public event Error ErrorEvent;

        Thread clientThread;
        int port;
        TcpClient handler = null;

        IPAddress senderAddress = null;
        bool shutdown = false;

        public Client(TcpClient handler)
        {
            this.handler = handler;
            // Port is the local end, the port this connection arrived on, while senderAddress is
            // the remote peer's address.
            port = ((IPEndPoint)handler.Client.LocalEndPoint).Port;
            senderAddress = ((IPEndPoint)handler.Client.RemoteEndPoint).Address;
            clientThread = new Thread(new ThreadStart(this.ProcessQuery));
            clientThread.Name = "Client";
        }

        public void Start()
        {
            clientThread.Start();
        }

        public int Port
        {
            get
            {
                return port;
            }
        }

        private void ProcessQuery()
        {
            Byte[] bytes = new Byte[1000];
            // The decoder keeps a character split between two reads until its last bytes come.
            Decoder decoder = Encoding.UTF8.GetDecoder();
            // Sized for the most characters that 1000 bytes can decode to, so the output of one
            // read always fits.
            Char[] chars = new Char[Encoding.UTF8.GetMaxCharCount(bytes.Length)];
            String bytesReceived = "";
            int bytesRec;
            ClientInfo info;
            try
            {
                while (true)
                {
                    // Only the end of the gathered text is checked. If one read holds two
                    // NUL-terminated messages, both go out together as one Data string, with their
                    // NULs kept.
                    do
                    {
                        bytesRec = handler.GetStream().Read(bytes, 0, bytes.Length);
                        bytesReceived = bytesReceived + new String(chars, 0, decoder.GetChars(bytes, 0, bytesRec, chars, 0));
                    } while (bytesRec > 0 && !bytesReceived.EndsWith("\0"));

                    // A zero-byte read means the peer closed the connection, and any text gathered
                    // without its closing NUL is dropped.
                    if (bytesRec == 0)
                    {
                        handler.Close();
                        return;
                    }

                    info.Client = this;
                    info.IPaddress = senderAddress;
                    info.Data = bytesReceived;

                    // Raised on this client's own thread, so handlers run there and not on the
                    // thread that called Start.
                    NotifyEvent(info);

                    bytesReceived = "";
                }
            }
            catch (Exception e)
            {
                // Stop sets shutdown before closing the socket, so the read failure that the close
                // causes is not reported as an error.
                if (!shutdown && ErrorEvent != null) ErrorEvent(e.Message);
                handler.Close();
            }
        }

        public void Stop()
        {
            shutdown = true;
            handler.Close();
            this.clientThread.Abort();
        }
        private bool SetKeepAlive(Socket sock, ulong time, ulong interval)
        {
            try
            {
                int size = 4;
                int bit = 8;
                Byte[] inOptionValues = new Byte[3 * size];
                ulong[] input = new ulong[3];
                if (time == 0 || interval == 0)
                    input[0] = (0); // off
                else
                    input[0] = (1); // on
                input[1] = (time);    // time ms
                input[2] = (interval); // interval ms

                // Pack input into byte struct
                for (int i = 0; i < input.Length; i++)
                {
                    inOptionValues[i * size + 3] = (byte)(input[i] >> ((size - 1) * bit) & 0xff);
                    inOptionValues[i * size + 2] = (byte)(input[i] >> ((size - 2) * bit) & 0xff);
                    inOptionValues[i * size + 1] = (byte)(input[i] >> ((size - 3) * bit) & 0xff);
                    inOptionValues[i * size + 0] = (byte)(input[i] >> ((size - 4) * bit) & 0xff);
                }

                // Create bytestruct for result (bytes pending on server socket)
                Byte[] result = BitConverter.GetBytes(0);

                // Write SIO_VALS to Socket IOControl
                sock.IOControl(IOControlCode.KeepAliveValues, inOptionValues, result);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        public void EventReply()
        {

            byte[] byteData = Encoding.UTF8.GetBytes(Evlarix_test.CommandComposer.composeEventResponse());

            // The reply ends with one zero byte after the UTF-8 text, the same terminator that
            // ProcessQuery waits for on incoming data.
            byte[] sendData = new byte[byteData.Length + 1];

            byteData.CopyTo(sendData, 0);
            sendData[byteData.Length] = 0;

            // Sent from the caller's thread, outside the reading loop that runs on clientThread.
            handler.Client.Send(sendData, sendData.Length, SocketFlags.None);
        }
    }

}
