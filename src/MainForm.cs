using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using NetworkTester.Connection;
using NetworkTester.Properties;
using NetworkTester.Server;

namespace Evlarix_test
{
    /// <summary>
    /// Main window: connections and servers, commands, events and logo tabs
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// True once the main window is closing
        /// </summary>
        public static bool SHUTDOWN = false;

        public MainForm()
        {
            InitializeComponent();

            this.Text = Resource.NetworkTester;
            this.tabConnections.Text = Resource.ConnectionsAndServers;
            this.tabCommands.Text = Resource.CommandsManagement;
            this.tabEvents.Text = Resource.Events;
            this.tabLogo.Text = Resource.LogoManagement;
            this.showCurrentConnection(ConnectionMng.Instance.Current);
            this.showCurrentServer(EventServerMng.Instance.Current);

            ConnectionMng.Instance.ChangeCurrent += Instance_ChangeCurrentConnection;
            EventServerMng.Instance.ChangeCurrent += Instance_ChangeCurrentServer;
        }

        void Instance_ChangeCurrentConnection(ConnectionObj OldConnection, ConnectionObj NewConnection)
        {
            this.showCurrentConnection(NewConnection);
        }

        void Instance_ChangeCurrentServer(EventServer OldServer, EventServer NewServer)
        {
            this.showCurrentServer(NewServer);
        }

        private void showCurrentConnection(ConnectionObj connObj)
        {
            this.lblCurrentConnection.Text = Resource.CurrentConnection + (connObj != null ? connObj.Key : string.Empty);
        }

        private void showCurrentServer(EventServer server)
        {
            this.lblCurrentServer.Text = Resource.Server + " : " + (server != null ? Convert.ToString(server.Port) : string.Empty);
        }

        /// <summary>
        /// Disconnect every connection, stop every server and keep the connections and the command directories in the user settings
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SHUTDOWN = true;

            StringCollection connections = new StringCollection();
            foreach (ConnectionObj connObj in ConnectionMng.Instance.connections.Values)
            {
                if (connObj.isConnected())
                    connObj.Disconnect();
                connections.Add(connObj.SettingKey);
            }
            EventServerMng.Instance.StopAllServers();

            Settings.Default.Connections = connections;
            // CommandCTRL changes Directories in place; assigned back, Mono saves what it holds
            Settings.Default.Directories = Settings.Default.Directories;
            Settings.Default.Save();
        }
    }
}
