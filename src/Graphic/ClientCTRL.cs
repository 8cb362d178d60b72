/*
 * Shows a list of named connections and lets the user add, remove, connect and disconnect them,
 * keeping the list box and the dictionary `ConnectionMng.Instance.connections` in step under the
 * same string key. The selected list item drives the status label, the enabled state of the two
 * connect buttons and `ConnectionMng.Instance.Current`, which holds the selected connection only
 * while it is connected. Connections are loaded from user settings at construction and added
 * through the `NewConnection` dialog. Close notifications from a connection may arrive off the UI
 * thread and are marshalled back before the label is touched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using NetworkTester.Connection;

namespace NetworkTester.Graphic
{
    public partial class ClientCTRL : UserControl
    {
        /// <summary>
        /// Builds the designer controls first, then replaces their texts with resource strings and
        /// recreates the saved connections.
        /// </summary>
        public ClientCTRL()
        {
            InitializeComponent();

            //GUI Initialisation
            this.gbClient.Text = Properties.Resource.ConnectionsConfiguration;

            this.gbStatusConn2.Text = Properties.Resource.State;

            this.btnAddConnection.Text = Properties.Resource.Add;
            this.btnRemoveConnection.Text = Properties.Resource.Delete;
            this.btnConnect.Text = Properties.Resource.Connect;
            this.btnDisconnect.Text = Properties.Resource.Disconnect;

            //Set connections from user settings
            if (Properties.Settings.Default.Connections != null)
            {
                string[] connections;
                // Each saved entry must be four ';'-separated fields: key, IP address, port and
                // timeout. A missing field or an unparsable address or number throws out of the
                // constructor.
                foreach (string conn in Properties.Settings.Default.Connections)
                {
                    connections = conn.Split(';');

                    // Goes through `createConnection`, so each restored entry also ends up
                    // selected. After the loop, the last saved entry is the selected one.
                    createConnection(connections[0], IPAddress.Parse(connections[1]), Convert.ToInt32(connections[2]), Convert.ToInt64(connections[3]));
                }
            }
        }

        /// <summary>
        /// Reset connection status informations
        /// </summary>
        private void resetConnStatus()
        {
            // Disables both buttons because no connection is known to be selected, and clears
            // `Current` so nothing keeps using a connection that is no longer shown.
            this.lblConnectionStatus.Text = string.Empty;
            this.btnConnect.Enabled = false;
            this.btnDisconnect.Enabled = false;
            ConnectionMng.Instance.Current = null;
        }

        /// <summary>
        /// Matches the signature of `changeLblConnectionStatus` so the close notification can be
        /// passed to `Invoke` on the UI thread.
        /// </summary>
        private delegate void ConnectionCloseMethod(string key);
        /// <summary>
        /// Change status label 
        /// </summary>
        /// <param name="key">connection notification key</param>
        private void changeLblConnectionStatus(string key)
        {
            //Only when the closed connection is the selected one
            if (this.listConnection.SelectedIndex >= 0 && this.listConnection.SelectedItem.ToString() == key
                && this.lblConnectionStatus.Text == Properties.Resource.Connected)
            {
                // Only reached when the label still shows Connected for this key. A close on an
                // unselected connection changes nothing here, because its state is read again from
                // `isConnected` when it is selected.
                this.lblConnectionStatus.Text = Properties.Resource.Disconnected;
                this.btnConnect.Enabled = true;
                this.btnDisconnect.Enabled = false;
                ConnectionMng.Instance.Current = null;
            }
        }

        /// <summary>
        /// The key must not already be in the dictionary, because `Dictionary.Add` throws on a
        /// duplicate. `btnAddConnection_Click` checks this before calling.
        /// </summary>
        private void createConnection(string key, IPAddress address, int port, long timeout)
        {
            ConnectionObj connObj = new ConnectionObj(address, port, key, timeout);
            ConnectionMng.Instance.connections.Add(key, connObj);

            this.listConnection.Items.Add(key);

            //Select last added item in listbox
            if (this.listConnection.Items.Count > 0)
                this.listConnection.SelectedIndex = this.listConnection.Items.Count - 1;
        }

        private void listConnection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Happens, for example, after the selected item is removed, leaving no selection.
            if (this.listConnection.SelectedItem == null)
                this.resetConnStatus();
            else
            {
                string key = (string)this.listConnection.SelectedItem;

                if (key != null && ConnectionMng.Instance.connections.ContainsKey(key))
                {
                    ConnectionObj connObj = ConnectionMng.Instance.connections[key];

                    // The status shown always comes from the connection itself, not from earlier
                    // label state.
                    if (connObj.isConnected())
                    {
                        this.lblConnectionStatus.Text = Properties.Resource.Connected;
                        this.btnConnect.Enabled = false;
                        this.btnDisconnect.Enabled = true;
                        ConnectionMng.Instance.Current = connObj;
                    }
                    else
                    {
                        this.lblConnectionStatus.Text = Properties.Resource.Disconnected;
                        this.btnConnect.Enabled = true;
                        this.btnDisconnect.Enabled = false;
                        ConnectionMng.Instance.Current = null;
                    }
                }
                else//Connection does not exists
                    this.resetConnStatus();
            }
        }

        private void btnAddConnection_Click(object sender, EventArgs e)
        {
            NewConnection newConnection = new NewConnection();
            DialogResult result = newConnection.ShowDialog();

            //treat connection only if ok
            if (result == DialogResult.OK)
            {
                IPAddress ipAddress = IPAddress.Parse(newConnection.txtConnectionIp.Text);
                // The key is built from the address text and the combo's displayed item, while the
                // numeric port comes from the combo index below. Two entries differ only if the
                // address or the selected combo item differs.
                string key = ipAddress + ":" + newConnection.comboConnectionPort.SelectedItem;
                long timeout = Convert.ToInt64(newConnection.txtConnectionTimeout.Text);

                if (!ConnectionMng.Instance.connections.ContainsKey(key))
                {
                    int connPort = 0;
                    // Only indexes 0, 1 and 2 map to a port. Any other index leaves `connPort` at
                    // 0.
                    switch (newConnection.comboConnectionPort.SelectedIndex)
                    {
                        case 0:
                            connPort = 5001;
                            break;
                        case 1:
                            connPort = 5002;
                            break;
                        case 2:
                            connPort = 5005;
                            break;
                    }

                    createConnection(key, ipAddress, connPort, timeout);
                }
                else
                {
                    this.showMessageError(Properties.Resource.ConnectionExists);
                }
            }
        }

        private void btnRemoveConnection_Click(object sender, EventArgs e)
        {
            // `Convert.ToString` turns a missing selection into a string instead of throwing, so
            // the lookup just finds nothing.
            string key = Convert.ToString(this.listConnection.SelectedItem);

            if (ConnectionMng.Instance.connections.ContainsKey(key))
            {
                ConnectionObj connObj = ConnectionMng.Instance.connections[key];

                //cannot remove connected connection
                if (connObj.isConnected())
                {
                    this.showMessageError(Properties.Resource.Disconnect + " " + key);
                }
                else
                {
                    // Removing the selected item clears the selection and raises
                    // `SelectedIndexChanged`. `resetConnStatus` is still called after the
                    // dictionary entry is gone, so the final state never depends on that event's
                    // order.
                    listConnection.Items.Remove(listConnection.SelectedItem);
                    ConnectionMng.Instance.connections.Remove(key);
                    this.resetConnStatus();
                }
            }
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            string key = Convert.ToString(this.listConnection.SelectedItem);

            if (ConnectionMng.Instance.connections.ContainsKey(key))
            {
                ConnectionObj connObj = ConnectionMng.Instance.connections[key];

                try
                {
                    // Already connected means nothing happens. If `Connect` throws, the label,
                    // buttons and `Current` stay as they were and only the error message is shown.
                    if (!connObj.isConnected())
                    {
                        connObj.Connect();
                        // The close handler is attached only after Connect returns, so a connect
                        // that throws leaves no handler attached. It is attached once, however
                        // often the connection is made again.
                        connObj.NotifyClose -= new ConnectionObj.Notify(handleCloseConnectionEvent);
                        connObj.NotifyClose += new ConnectionObj.Notify(handleCloseConnectionEvent);
                        
                        this.lblConnectionStatus.Text = Properties.Resource.Connected;
                        ConnectionMng.Instance.Current = connObj;

                        this.btnConnect.Enabled = false;
                        this.btnDisconnect.Enabled = true;
                    }

                }
                catch (Exception ex)
                {
                    showMessageError(ex.Message);
                }
            }
            else
                showMessageError(Properties.Resource.SelectConnection);
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            string key = Convert.ToString(this.listConnection.SelectedItem);

            if (ConnectionMng.Instance.connections.ContainsKey(key))
            {
                ConnectionObj connObj = ConnectionMng.Instance.connections[key];

                try
                {
                    // Does nothing when the connection is already down. A throwing `Disconnect`
                    // leaves the UI showing Connected.
                    if (connObj.isConnected())
                    {
                        connObj.Disconnect();

                        this.lblConnectionStatus.Text = Properties.Resource.Disconnected;

                        this.btnConnect.Enabled = true;
                        this.btnDisconnect.Enabled = false;
                        ConnectionMng.Instance.Current = null;
                    }
                }
                catch (Exception ex)
                {
                    showMessageError(ex.Message);
                }
            }
            else
                showMessageError(Properties.Resource.SelectConnection);
        }

        /// <summary>
        /// Handle close event
        /// </summary>
        /// <param name="key">connection notification key</param>
        private void handleCloseConnectionEvent(string key)
        {
            // While `MainForm.SHUTDOWN` is set, notifications are dropped, so no UI update is
            // attempted during shutdown.
            if (!Evlarix_test.MainForm.SHUTDOWN)
            {
                // `Invoke` is synchronous: the thread raising `NotifyClose` waits until the UI
                // thread has run `changeLblConnectionStatus`.
                if (this.InvokeRequired)
                {
                    ConnectionCloseMethod method = new ConnectionCloseMethod(this.changeLblConnectionStatus);
                    this.Invoke(method, key);
                }
                else
                    this.changeLblConnectionStatus(key);
            }
        }

        /// <summary>
        /// Shows a modal box with the resource Error title, blocking the calling handler until the
        /// user closes it.
        /// </summary>
        private void showMessageError(string message)
        {
            MessageBox.Show(
                message,
                Properties.Resource.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
