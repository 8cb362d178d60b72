/*
 * Keeps one process-wide registry of connections keyed by string, plus a current connection whose
 * changes are announced through the ChangeCurrent event. SocketControl separately blocks a thread
 * until a Windows socket reports closing. waitCloseEvent must run first, since it creates the
 * event that stopSocketControl later signals from another thread to release the wait.
 */
using System;
using System.Collections.Generic;

namespace NetworkTester.Connection {
    class SocketControl {
        /// <summary>
        /// Event handle shared by the two methods: created and waited on in waitCloseEvent,
        /// signalled by stopSocketControl.
        /// </summary>
        IntPtr osEvent;

        [System.Runtime.InteropServices.DllImport("Ws2_32.dll")]
        public static extern int WSAEventSelect(IntPtr s, IntPtr ev, int events);
        [System.Runtime.InteropServices.DllImport("Ws2_32.dll")]
        public static extern IntPtr WSACreateEvent();
        [System.Runtime.InteropServices.DllImport("Ws2_32.dll")]
        public static extern bool WSASetEvent(IntPtr hEvent);
        [System.Runtime.InteropServices.DllImport("Ws2_32.dll")]
        public static extern int WSAGetLastError();
        [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
        public static extern uint WaitForSingleObject(IntPtr handle, uint ms);

        public void waitCloseEvent(IntPtr handle) {
            this.osEvent = WSACreateEvent();
            if (WSAGetLastError() > 0)
                Console.WriteLine("Error on WSACreateEvent: " + WSAGetLastError());
            WSAEventSelect(handle, this.osEvent, 32); // FD_CLOSE = 32
            if (WSAGetLastError() > 0)
                Console.WriteLine("Error on WSAEventSelect: " + WSAGetLastError());
            // Blocks the calling thread with no timeout until the socket reports a close or
            // stopSocketControl sets this same event.
            WaitForSingleObject(this.osEvent, 0xFFFFFFFF);
        }

        public void stopSocketControl() {
            WSASetEvent(this.osEvent);
        }
    }

    public class ConnectionMng {

        private static readonly ConnectionMng instance = new ConnectionMng();
        
        public Dictionary<String,ConnectionObj>  connections;

        public ConnectionObj pCurrent;
        /// <summary>
        /// An explicit static constructor keeps the type from being marked beforefieldinit, so
        /// instance is built when the class is first used.
        /// </summary>
        static ConnectionMng()
        {
        }
        
        public static ConnectionMng Instance{
            get{
                return instance;
            }
        }

        private ConnectionMng(){
            this.connections = new Dictionary<string, ConnectionObj>();
            this.pCurrent = null;
        }

        public ConnectionObj Current
        {
            get
            {
                return pCurrent;
            }
            set
            {
                // The old value is kept so handlers receive both. The event fires only when !=
                // reports a change, and assigning pCurrent directly skips it.
                var tempValue = pCurrent;
                this.pCurrent = value;
                if (this.ChangeCurrent != null && tempValue != pCurrent)
                {
                    this.ChangeCurrent(tempValue, pCurrent);
                }
            }
        }
        public delegate void ChangeCurrentEvent(ConnectionObj OldConnection, ConnectionObj NewConnection);
        public event ChangeCurrentEvent ChangeCurrent;
    }
}
