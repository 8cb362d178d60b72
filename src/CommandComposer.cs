using System;
using System.Security;

namespace Evlarix_test
{
    /// <summary>
    /// Composes the XML messages of the event protocol sent to the device
    /// </summary>
    public class CommandComposer
    {
        /// <summary>
        /// Request that the device sends the event eventName to the local port
        /// </summary>
        public static string composeSubscribeEvent(string eventName, string port)
        {
            return composeEventRequest("SubscribeEvent", eventName, port);
        }

        /// <summary>
        /// Request that the device stops sending the event eventName to the local port
        /// </summary>
        public static string composeUnSubscribeEvent(string eventName, string port)
        {
            return composeEventRequest("UnSubscribeEvent", eventName, port);
        }

        /// <summary>
        /// Acknowledgement of a received event
        /// </summary>
        public static string composeEventResponse()
        {
            return "<EventResponse><Result>OK</Result></EventResponse>";
        }

        private static string composeEventRequest(string root, string eventName, string port)
        {
            return String.Format("<{0}><EventName>{1}</EventName><Port>{2}</Port></{0}>",
                root, SecurityElement.Escape(eventName), SecurityElement.Escape(port));
        }
    }
}
