/*
 * A user control that subscribes and unsubscribes named events over the current connection and
 * shows the events pushed to the local event server. The constructor swaps the designer captions
 * for resource strings and hooks the manager's StatusChange, so each server that starts gets
 * Server_NewMessage attached and each one that stops has it detached. Register and Unregister
 * build a request holding the chosen event name and the current event server's port, send it over
 * the current connection, and show the request and the response as formatted XML. Incoming
 * messages may arrive on another thread, so they are moved to the UI thread before being shown,
 * optionally answered and optionally saved.
 */
using System;
using System.Windows.Forms;
using NetworkTester.Server;
using NetworkTester.Connection;
using NetworkTester.Utility;
using Evlarix_test;

namespace NetworkTester.Graphic
{
    public partial class EventCTRL : UserControl
    {
        public EventCTRL()
        {
            InitializeComponent();
            //Traduzione
            gbEventReg.Text = NetworkTester.Properties.Resource.EventsRegistration;
            btnEventUnregister.Text = NetworkTester.Properties.Resource.Unregister;
            btnEventRegister.Text = NetworkTester.Properties.Resource.Register;
            lblEventReq.Text = NetworkTester.Properties.Resource.EventRequest;
            lblEventRsp.Text = NetworkTester.Properties.Resource.EventResponse;
            lblEventName.Text = NetworkTester.Properties.Resource.EventName;
            gbEventoRic.Text = NetworkTester.Properties.Resource.EventReceived;
            btnCleanEvent.Text = NetworkTester.Properties.Resource.Clean;
            label11.Text = NetworkTester.Properties.Resource.SenderAddress;
            label5.Text = NetworkTester.Properties.Resource.Port;
            eventResponseEnabled.Text = NetworkTester.Properties.Resource.EventReplyEnabled;
            saveEventFileEnabled.Text = NetworkTester.Properties.Resource.SaveEventEnabled;


            // Only servers whose status changes after this control is built get watched; a server
            // already active before construction has no handler until it is stopped and started
            // again.
            EventServerMng.Instance.StatusChange += Instance_StatusChange;
        }



        void Instance_StatusChange(EventServer Server)
        {
            // The manager raises StatusChange after Start or Stop, so IsActive already holds the
            // new state; StartServer only starts an inactive server, so each start adds one
            // handler.
            if (Server.IsActive) Server.NewMessage += Server_NewMessage;
            else Server.NewMessage -= Server_NewMessage;
        }

        /// <summary>
        /// Runs on whichever thread raises NewMessage; off the UI thread it re-enters itself
        /// through Invoke, which blocks until the UI thread has handled the message.
        /// </summary>
        void Server_NewMessage(ClientInfo info)
        {
            //Verifica invocazione da thread esterno
            if (InvokeRequired) Invoke(new EventServer.NewMessageEvent(Server_NewMessage), new object[] { info });
            else
            {
                // The reply is sent before anything is formatted or shown, so a failure in
                // FormatXml comes after the acknowledgement has already gone out.
                if (eventResponseEnabled.Checked)
                    info.Client.EventReply(); 

                txtEvent.Text = FileUtility.FormatXml(info.Data);
                txtEventPort.Text = Convert.ToString(info.Client.Port);
                txtEventSenderIp.Text=Convert.ToString(info.IPaddress);

                if (saveEventFileEnabled.Checked)
                {
                    string path = FileUtility.START_PATH + "\\" + FileUtility.GetFileName(txtEventSenderIp.Text + "_" + txtEventPort.Text, "event");
                    FileUtility.SaveXmlFile(path, txtEvent.Text);
                }

            }
        }

        /// <summary>
        /// Clears only the received-event area; the request and response boxes are left as they
        /// are.
        /// </summary>
        private void btnCleanEvent_Click(object sender, EventArgs e)
        {

            txtEvent.Clear();
            txtEventPort.Text = string.Empty;
            txtEventSenderIp.Text = string.Empty;

        }

        #region EVENT
        private void btnEventRegister_Click(object sender, EventArgs e)
        {
            // Both boxes are emptied first so a failed check or send leaves no stale output from
            // an earlier attempt.
            txtEventRqs.Text = "";
            txtEventRsp.Text = "";
            // The connection is checked before the event server, so with neither selected only the
            // connection message appears.
            if (ConnectionMng.Instance.Current != null)
            {
                if (EventServerMng.Instance.Current != null)
                {
                    // cbEventName.Text is used, so a typed name that is not in the list is sent as
                    // is, along with the current event server's port.
                    txtEventRqs.Text = FileUtility.FormatXml(CommandComposer.composeSubscribeEvent(cbEventName.Text, Convert.ToString(EventServerMng.Instance.Current.Port)));
                    try
                    {
                        // What is sent is the formatted text shown in the box, not the raw
                        // composed string; an exception from sending or from formatting the reply
                        // leaves the response box empty and is shown in a message box.
                        txtEventRsp.Text = FileUtility.FormatXml(ConnectionMng.Instance.Current.sendCommand(txtEventRqs.Text));
                    }
                    catch (Exception ex)
                    {
                        showMessageError(ex.Message);
                    }
                }
                else
                {
                    showMessageError(NetworkTester.Properties.Resource.SelectPort);
                }
            }
            else
                showMessageError(NetworkTester.Properties.Resource.SelectConnection);
        }

        /// <summary>
        /// Mirrors registration with the unsubscribe command, using the same checks, order and
        /// error handling.
        /// </summary>
        private void btnEventUnregister_Click(object sender, EventArgs e)
        {
            txtEventRqs.Text = "";
            txtEventRsp.Text = "";
            if (ConnectionMng.Instance.Current != null)
            {
                if (EventServerMng.Instance.Current != null)
                {
                    txtEventRqs.Text = FileUtility.FormatXml(CommandComposer.composeUnSubscribeEvent(cbEventName.Text, Convert.ToString(EventServerMng.Instance.Current.Port)));
                    try
                    {
                        txtEventRsp.Text = FileUtility.FormatXml(ConnectionMng.Instance.Current.sendCommand(txtEventRqs.Text));
                    }
                    catch (Exception ex)
                    {
                        showMessageError(ex.Message);
                    }
                }
                else
                {
                    showMessageError(NetworkTester.Properties.Resource.SelectPort);
                }
            }
            else
                showMessageError(NetworkTester.Properties.Resource.SelectConnection);
        }
        private void showMessageError(string message)
        {
            MessageBox.Show(message, NetworkTester.Properties.Resource.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion
    }
}
