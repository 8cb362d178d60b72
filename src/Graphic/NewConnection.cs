using System;
using System.Windows.Forms;

namespace NetworkTester.Graphic
{
    /// <summary>
    /// Dialog asking the address, the port and the timeout of a new connection
    /// </summary>
    public partial class NewConnection : Form
    {
        public NewConnection()
        {
            InitializeComponent();

            this.Text = Properties.Resource.NewConnection;
            this.lblConnectionIp.Text = Properties.Resource.IPAddress;
            this.lblConnectionPort.Text = Properties.Resource.Port;
        }
    }
}
