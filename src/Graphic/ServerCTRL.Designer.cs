namespace NetworkTester.Graphic
{
    partial class ServerCTRL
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
            this.gbServer = new System.Windows.Forms.GroupBox();
            this.lblServerPort = new System.Windows.Forms.Label();
            this.txtServerPort = new System.Windows.Forms.TextBox();
            this.btnNewServer = new System.Windows.Forms.Button();
            this.btnRemoveServer = new System.Windows.Forms.Button();
            this.btnStartServer = new System.Windows.Forms.Button();
            this.btnStopServer = new System.Windows.Forms.Button();
            this.gbServerStatus = new System.Windows.Forms.GroupBox();
            this.lblServerStatus = new System.Windows.Forms.Label();
            this.listServer = new System.Windows.Forms.ListBox();
            this.gbServer.SuspendLayout();
            this.gbServerStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbServer
            // 
            this.gbServer.Controls.Add(this.lblServerPort);
            this.gbServer.Controls.Add(this.txtServerPort);
            this.gbServer.Controls.Add(this.btnNewServer);
            this.gbServer.Controls.Add(this.btnRemoveServer);
            this.gbServer.Controls.Add(this.btnStartServer);
            this.gbServer.Controls.Add(this.btnStopServer);
            this.gbServer.Controls.Add(this.gbServerStatus);
            this.gbServer.Controls.Add(this.listServer);
            this.gbServer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbServer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gbServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbServer.Location = new System.Drawing.Point(0, 0);
            this.gbServer.Name = "gbServer";
            this.gbServer.Size = new System.Drawing.Size(700, 240);
            this.gbServer.TabIndex = 0;
            this.gbServer.TabStop = false;
            this.gbServer.Text = "SERVER";
            // 
            // lblServerPort
            // 
            this.lblServerPort.Location = new System.Drawing.Point(20, 30);
            this.lblServerPort.Name = "lblServerPort";
            this.lblServerPort.Size = new System.Drawing.Size(80, 22);
            this.lblServerPort.TabIndex = 0;
            this.lblServerPort.Text = "Port";
            this.lblServerPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtServerPort
            // 
            this.txtServerPort.Location = new System.Drawing.Point(100, 30);
            this.txtServerPort.Name = "txtServerPort";
            this.txtServerPort.Size = new System.Drawing.Size(185, 22);
            this.txtServerPort.TabIndex = 1;
            // 
            // btnNewServer
            // 
            this.btnNewServer.Location = new System.Drawing.Point(312, 24);
            this.btnNewServer.Name = "btnNewServer";
            this.btnNewServer.Size = new System.Drawing.Size(254, 34);
            this.btnNewServer.TabIndex = 2;
            this.btnNewServer.Text = "New Server";
            this.btnNewServer.UseVisualStyleBackColor = true;
            this.btnNewServer.Click += new System.EventHandler(this.btnNewServer_Click);
            // 
            // listServer
            // 
            this.listServer.FormattingEnabled = true;
            this.listServer.ItemHeight = 16;
            this.listServer.Location = new System.Drawing.Point(20, 64);
            this.listServer.Name = "listServer";
            this.listServer.Size = new System.Drawing.Size(265, 116);
            this.listServer.TabIndex = 3;
            this.listServer.SelectedIndexChanged += new System.EventHandler(this.listServer_SelectedIndexChanged);
            // 
            // btnRemoveServer
            // 
            this.btnRemoveServer.Location = new System.Drawing.Point(20, 184);
            this.btnRemoveServer.Name = "btnRemoveServer";
            this.btnRemoveServer.Size = new System.Drawing.Size(265, 34);
            this.btnRemoveServer.TabIndex = 4;
            this.btnRemoveServer.Text = "Delete";
            this.btnRemoveServer.UseVisualStyleBackColor = true;
            this.btnRemoveServer.Click += new System.EventHandler(this.btnRemoveServer_Click);
            // 
            // gbServerStatus
            // 
            this.gbServerStatus.Controls.Add(this.lblServerStatus);
            this.gbServerStatus.Location = new System.Drawing.Point(312, 64);
            this.gbServerStatus.Name = "gbServerStatus";
            this.gbServerStatus.Size = new System.Drawing.Size(254, 55);
            this.gbServerStatus.TabIndex = 5;
            this.gbServerStatus.TabStop = false;
            this.gbServerStatus.Text = "Status";
            // 
            // lblServerStatus
            // 
            this.lblServerStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblServerStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServerStatus.Location = new System.Drawing.Point(3, 18);
            this.lblServerStatus.Name = "lblServerStatus";
            this.lblServerStatus.Size = new System.Drawing.Size(248, 34);
            this.lblServerStatus.TabIndex = 0;
            this.lblServerStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStartServer
            // 
            this.btnStartServer.Enabled = false;
            this.btnStartServer.Location = new System.Drawing.Point(312, 127);
            this.btnStartServer.Name = "btnStartServer";
            this.btnStartServer.Size = new System.Drawing.Size(254, 34);
            this.btnStartServer.TabIndex = 6;
            this.btnStartServer.Text = "Start";
            this.btnStartServer.UseVisualStyleBackColor = true;
            this.btnStartServer.Click += new System.EventHandler(this.btnStartServer_Click);
            // 
            // btnStopServer
            // 
            this.btnStopServer.Enabled = false;
            this.btnStopServer.Location = new System.Drawing.Point(312, 169);
            this.btnStopServer.Name = "btnStopServer";
            this.btnStopServer.Size = new System.Drawing.Size(254, 34);
            this.btnStopServer.TabIndex = 7;
            this.btnStopServer.Text = "Stop";
            this.btnStopServer.UseVisualStyleBackColor = true;
            this.btnStopServer.Click += new System.EventHandler(this.btnStopServer_Click);
            // 
            // ServerCTRL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gbServer);
            this.Name = "ServerCTRL";
            this.Size = new System.Drawing.Size(700, 240);
            this.gbServer.ResumeLayout(false);
            this.gbServer.PerformLayout();
            this.gbServerStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbServer;
        private System.Windows.Forms.Label lblServerPort;
        private System.Windows.Forms.TextBox txtServerPort;
        private System.Windows.Forms.Button btnNewServer;
        private System.Windows.Forms.ListBox listServer;
        private System.Windows.Forms.Button btnRemoveServer;
        private System.Windows.Forms.GroupBox gbServerStatus;
        private System.Windows.Forms.Label lblServerStatus;
        private System.Windows.Forms.Button btnStartServer;
        private System.Windows.Forms.Button btnStopServer;
    }
}
