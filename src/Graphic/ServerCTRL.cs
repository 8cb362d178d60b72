using System;
using System.Windows.Forms;
using NetworkTester.Server;

namespace NetworkTester.Graphic
{
    /// <summary>
    /// Control to manage the event servers listening for the device's events
    /// </summary>
    public partial class ServerCTRL : UserControl
    {
        public ServerCTRL()
        {
            InitializeComponent();

            //GUI Initialisation
            this.gbServer.Text = Properties.Resource.Server;
            this.lblServerPort.Text = Properties.Resource.Port;
            this.gbServerStatus.Text = Properties.Resource.State;

            this.btnNewServer.Text = Properties.Resource.NewServer;
            this.btnRemoveServer.Text = Properties.Resource.Delete;
            this.btnStartServer.Text = Properties.Resource.Start;
            this.btnStopServer.Text = Properties.Resource.Stop;
        }

        /// <summary>
        /// Matches showMessageError so the call can go through Invoke.
        /// </summary>
        private delegate void ServerErrorMethod(string message);

        /// <summary>
        /// Show the status of the selected server and set it as the current one
        /// </summary>
        private void refreshServerStatus()
        {
            if (this.listServer.SelectedItem == null)
            {
                EventServerMng.Instance.SetCurrentServer(-1);
                this.lblServerStatus.Text = string.Empty;
                this.btnStartServer.Enabled = false;
                this.btnStopServer.Enabled = false;
            }
            else
            {
                int port = (int)this.listServer.SelectedItem;
                bool active = EventServerMng.Instance.IsActive(port);

                EventServerMng.Instance.SetCurrentServer(port);
                this.lblServerStatus.Text = active ? Properties.Resource.ServerRun : Properties.Resource.ServerNotRun;
                this.btnStartServer.Enabled = !active;
                this.btnStopServer.Enabled = active;
            }
        }

        private void listServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.refreshServerStatus();
        }

        private void btnNewServer_Click(object sender, EventArgs e)
        {
            try
            {
                int port = Convert.ToInt32(this.txtServerPort.Text);

                if (!EventServerMng.Instance.EventServers.ContainsKey(port))
                {
                    EventServerMng.Instance.CreateServer(port);
                    EventServerMng.Instance.EventServers[port].ErrorEvent += new EventServer.Error(handleServerError);

                    this.listServer.Items.Add(port);
                    this.listServer.SelectedIndex = this.listServer.Items.Count - 1;
                }
                else
                {
                    this.showMessageError(Properties.Resource.ServerExists);
                }
            }
            catch (Exception ex)
            {
                this.showMessageError(ex.Message);
            }
        }

        private void btnRemoveServer_Click(object sender, EventArgs e)
        {
            if (this.listServer.SelectedItem != null)
            {
                int port = (int)this.listServer.SelectedItem;

                //cannot remove a running server
                if (EventServerMng.Instance.IsActive(port))
                {
                    this.showMessageError(Properties.Resource.ServerRunning);
                }
                else
                {
                    EventServerMng.Instance.RemoveServer(port);
                    this.listServer.Items.Remove(port);
                    this.refreshServerStatus();
                }
            }
            else
                this.showMessageError(Properties.Resource.SelectPort);
        }

        private void btnStartServer_Click(object sender, EventArgs e)
        {
            if (this.listServer.SelectedItem != null)
            {
                EventServerMng.Instance.StartServer((int)this.listServer.SelectedItem);
                this.refreshServerStatus();
            }
            else
                this.showMessageError(Properties.Resource.SelectPort);
        }

        private void btnStopServer_Click(object sender, EventArgs e)
        {
            if (this.listServer.SelectedItem != null)
            {
                EventServerMng.Instance.StopServer((int)this.listServer.SelectedItem);
                this.refreshServerStatus();
            }
            else
                this.showMessageError(Properties.Resource.SelectPort);
        }

        /// <summary>
        /// Handle a server error, raised on the server's own thread
        /// </summary>
        /// <param name="message">error message</param>
        private void handleServerError(string message)
        {
            if (this.InvokeRequired)
                this.Invoke(new ServerErrorMethod(this.showMessageError), message);
            else
                this.showMessageError(message);
        }

        private void showMessageError(string message)
        {
            MessageBox.Show(
                message,
                Properties.Resource.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
