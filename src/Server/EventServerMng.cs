/*
 * Holds a single process-wide registry of event servers keyed by port, plus one optional current
 * server. Servers are created idle with CreateServer, started and stopped by port, and removed
 * only while inactive. Each real start or stop raises StatusChange with that server, and listeners
 * use it to attach or detach message handlers. SetCurrentServer raises ChangeCurrent only when the
 * selection actually changes, and calls for unknown ports do nothing or return false instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
namespace NetworkTester.Server
{
    public class EventServerMng
    {
        private static readonly EventServerMng instance;
        public static EventServerMng Instance { get { return instance; } }
        public Dictionary<Int32, EventServer> EventServers;


        #region CURRENT

        public delegate void ChangeCurrentEvent(EventServer OldServer, EventServer NewServer);
        public delegate void StatusChangeEvent(EventServer Server);

        private EventServer        pCurrent;
        public EventServer Current { get { return pCurrent; } }

        #endregion

        #region EVENTS

        public event ChangeCurrentEvent ChangeCurrent;
        public event StatusChangeEvent StatusChange;

        #endregion

        #region INITIALIZATION

        /// <summary>
        /// Creates the one instance before Instance is first read; the private constructor keeps
        /// other code from making more.
        /// </summary>
        static EventServerMng()
        {
            instance = new EventServerMng();
        }

        private EventServerMng()
        {
            EventServers = new Dictionary<int, EventServer>();
            pCurrent = null;
        }

        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// For a port that is already registered, the existing server is kept and nothing is
        /// raised.
        /// </summary>
        public void CreateServer(Int32 Port)
        {
            if(EventServers.ContainsKey(Port) == false)
            {
                EventServer newServer = new EventServer(Port);
                EventServers.Add(Port, newServer);
            }
        }

        /// <summary>
        /// A running server is not removed, so stop it first; removal leaves Current unchanged, so
        /// Current can still refer to the removed server.
        /// </summary>
        public void RemoveServer(Int32 Port)
        {
            if((EventServers.ContainsKey(Port)) && (!EventServers[Port].IsActive))
            {
                EventServers.Remove(Port);
            }
        }

        public Boolean IsActive(Int32 Port)
        {
            if (EventServers.ContainsKey(Port))
            {
                return EventServers[Port].IsActive;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region ACTION METHODS

        /// <summary>
        /// StatusChange fires only on a real transition; an unknown port or an already active
        /// server is ignored.
        /// </summary>
        public void StartServer(Int32 Port)
        {
            if ((EventServers.ContainsKey(Port)) && (EventServers[Port].IsActive == false))
            {
                EventServers[Port].Start();
                if (StatusChange != null) StatusChange(EventServers[Port]);
            }
        }

        public void StopServer(Int32 Port)
        {
            if ((EventServers.ContainsKey(Port)) && (EventServers[Port].IsActive == true))
            {
                EventServers[Port].Stop();
                if (StatusChange != null) StatusChange(EventServers[Port]);
            }
        }

        /// <summary>
        /// Raises StatusChange once for each server that was running and is now stopped.
        /// </summary>
        public void StopAllServers()
        {
            foreach (EventServer eServer in EventServers.Values)
            {
                if (eServer.IsActive)
                {
                    eServer.Stop();
                    if (StatusChange != null) StatusChange(eServer);
                }
            }
        }

        /// <summary>
        /// An unknown port clears the selection: with Current on 5000 and no server at 6000,
        /// SetCurrentServer(6000) sets Current to null and raises ChangeCurrent(old, null). The
        /// check compares references, so choosing the same port again raises nothing.
        /// </summary>
        public void SetCurrentServer(Int32 Port)
        {
            EventServer tmpServer = pCurrent;
            if (EventServers.ContainsKey(Port)) pCurrent = EventServers[Port];
            else pCurrent = null;

            if ((ChangeCurrent != null) && (tmpServer != pCurrent))
            {
                ChangeCurrent(tmpServer, pCurrent);
            }
        }
        #endregion
    }
}
