namespace NetworkTester.Graphic
{
    partial class ClientCTRL
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbClient = new System.Windows.Forms.GroupBox();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.btnRemoveConnection = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnAddConnection = new System.Windows.Forms.Button();
            this.gbStatusConn2 = new System.Windows.Forms.GroupBox();
            this.lblConnectionStatus = new System.Windows.Forms.Label();
            this.listConnection = new System.Windows.Forms.ListBox();
            this.gbClient.SuspendLayout();
            this.gbStatusConn2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbClient
            // 
            this.gbClient.Controls.Add(this.btnDisconnect);
            this.gbClient.Controls.Add(this.btnRemoveConnection);
            this.gbClient.Controls.Add(this.btnConnect);
            this.gbClient.Controls.Add(this.btnAddConnection);
            this.gbClient.Controls.Add(this.gbStatusConn2);
            this.gbClient.Controls.Add(this.listConnection);
            this.gbClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbClient.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gbClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbClient.Location = new System.Drawing.Point(0, 0);
            this.gbClient.Name = "gbClient";
            this.gbClient.Size = new System.Drawing.Size(700, 240);
            this.gbClient.TabIndex = 2;
            this.gbClient.TabStop = false;
            this.gbClient.Text = "CLIENT";
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Enabled = false;
            this.btnDisconnect.Location = new System.Drawing.Point(312, 135);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(254, 34);
            this.btnDisconnect.TabIndex = 5;
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // btnRemoveConnection
            // 
            this.btnRemoveConnection.Location = new System.Drawing.Point(20, 178);
            this.btnRemoveConnection.Name = "btnRemoveConnection";
            this.btnRemoveConnection.Size = new System.Drawing.Size(265, 34);
            this.btnRemoveConnection.TabIndex = 12;
            this.btnRemoveConnection.Text = "Remove";
            this.btnRemoveConnection.UseVisualStyleBackColor = true;
            this.btnRemoveConnection.Click += new System.EventHandler(this.btnRemoveConnection_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Enabled = false;
            this.btnConnect.Location = new System.Drawing.Point(312, 93);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(254, 34);
            this.btnConnect.TabIndex = 4;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnAddConnection
            // 
            this.btnAddConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddConnection.Location = new System.Drawing.Point(20, 144);
            this.btnAddConnection.Name = "btnAddConnection";
            this.btnAddConnection.Size = new System.Drawing.Size(265, 34);
            this.btnAddConnection.TabIndex = 9;
            this.btnAddConnection.Text = "Add";
            this.btnAddConnection.UseVisualStyleBackColor = true;
            this.btnAddConnection.Click += new System.EventHandler(this.btnAddConnection_Click);
            // 
            // gbStatusConn2
            // 
            this.gbStatusConn2.Controls.Add(this.lblConnectionStatus);
            this.gbStatusConn2.Location = new System.Drawing.Point(312, 30);
            this.gbStatusConn2.Name = "gbStatusConn2";
            this.gbStatusConn2.Size = new System.Drawing.Size(254, 55);
            this.gbStatusConn2.TabIndex = 11;
            this.gbStatusConn2.TabStop = false;
            this.gbStatusConn2.Text = "Status";
            // 
            // lblConnectionStatus
            // 
            this.lblConnectionStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblConnectionStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnectionStatus.Location = new System.Drawing.Point(3, 18);
            this.lblConnectionStatus.Name = "lblConnectionStatus";
            this.lblConnectionStatus.Size = new System.Drawing.Size(248, 34);
            this.lblConnectionStatus.TabIndex = 7;
            this.lblConnectionStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listConnection
            // 
            this.listConnection.FormattingEnabled = true;
            this.listConnection.ItemHeight = 16;
            this.listConnection.Location = new System.Drawing.Point(20, 28);
            this.listConnection.Name = "listConnection";
            this.listConnection.Size = new System.Drawing.Size(265, 116);
            this.listConnection.TabIndex = 10;
            this.listConnection.SelectedIndexChanged += new System.EventHandler(this.listConnection_SelectedIndexChanged);
            // 
            // ClientCTRL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gbClient);
            this.Name = "ClientCTRL";
            this.Size = new System.Drawing.Size(700, 240);
            this.gbClient.ResumeLayout(false);
            this.gbStatusConn2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbClient;
        private System.Windows.Forms.Button btnAddConnection;
        private System.Windows.Forms.ListBox listConnection;
        private System.Windows.Forms.Button btnRemoveConnection;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.GroupBox gbStatusConn2;
        private System.Windows.Forms.Label lblConnectionStatus;
    }
}
