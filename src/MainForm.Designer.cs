namespace Evlarix_test
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabConnections = new System.Windows.Forms.TabPage();
            this.serverCTRL = new NetworkTester.Graphic.ServerCTRL();
            this.clientCTRL = new NetworkTester.Graphic.ClientCTRL();
            this.tabCommands = new System.Windows.Forms.TabPage();
            this.commandCTRL = new NetworkTester.Graphic.CommandCTRL();
            this.tabEvents = new System.Windows.Forms.TabPage();
            this.eventCTRL = new NetworkTester.Graphic.EventCTRL();
            this.tabLogo = new System.Windows.Forms.TabPage();
            this.logoCTRL = new NetworkTester.Graphic.LogoCTRL();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblCurrentConnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCurrentServer = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabMain.SuspendLayout();
            this.tabConnections.SuspendLayout();
            this.tabCommands.SuspendLayout();
            this.tabEvents.SuspendLayout();
            this.tabLogo.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabConnections);
            this.tabMain.Controls.Add(this.tabCommands);
            this.tabMain.Controls.Add(this.tabEvents);
            this.tabMain.Controls.Add(this.tabLogo);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(1016, 650);
            this.tabMain.TabIndex = 0;
            // 
            // tabConnections
            // 
            this.tabConnections.Controls.Add(this.serverCTRL);
            this.tabConnections.Controls.Add(this.clientCTRL);
            this.tabConnections.Location = new System.Drawing.Point(4, 22);
            this.tabConnections.Name = "tabConnections";
            this.tabConnections.Size = new System.Drawing.Size(1008, 624);
            this.tabConnections.TabIndex = 0;
            this.tabConnections.Text = "Connections and Servers";
            this.tabConnections.UseVisualStyleBackColor = true;
            // 
            // clientCTRL
            // 
            this.clientCTRL.Dock = System.Windows.Forms.DockStyle.Top;
            this.clientCTRL.Location = new System.Drawing.Point(0, 0);
            this.clientCTRL.Name = "clientCTRL";
            this.clientCTRL.Size = new System.Drawing.Size(1008, 240);
            this.clientCTRL.TabIndex = 0;
            // 
            // serverCTRL
            // 
            this.serverCTRL.Dock = System.Windows.Forms.DockStyle.Top;
            this.serverCTRL.Location = new System.Drawing.Point(0, 240);
            this.serverCTRL.Name = "serverCTRL";
            this.serverCTRL.Size = new System.Drawing.Size(1008, 240);
            this.serverCTRL.TabIndex = 1;
            // 
            // tabCommands
            // 
            this.tabCommands.Controls.Add(this.commandCTRL);
            this.tabCommands.Location = new System.Drawing.Point(4, 22);
            this.tabCommands.Name = "tabCommands";
            this.tabCommands.Size = new System.Drawing.Size(1008, 624);
            this.tabCommands.TabIndex = 1;
            this.tabCommands.Text = "Commands Management";
            this.tabCommands.UseVisualStyleBackColor = true;
            // 
            // commandCTRL
            // 
            this.commandCTRL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commandCTRL.Location = new System.Drawing.Point(0, 0);
            this.commandCTRL.Name = "commandCTRL";
            this.commandCTRL.Size = new System.Drawing.Size(1008, 624);
            this.commandCTRL.TabIndex = 0;
            // 
            // tabEvents
            // 
            this.tabEvents.Controls.Add(this.eventCTRL);
            this.tabEvents.Location = new System.Drawing.Point(4, 22);
            this.tabEvents.Name = "tabEvents";
            this.tabEvents.Size = new System.Drawing.Size(1008, 624);
            this.tabEvents.TabIndex = 2;
            this.tabEvents.Text = "Events";
            this.tabEvents.UseVisualStyleBackColor = true;
            // 
            // eventCTRL
            // 
            this.eventCTRL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eventCTRL.Location = new System.Drawing.Point(0, 0);
            this.eventCTRL.Name = "eventCTRL";
            this.eventCTRL.Size = new System.Drawing.Size(1008, 624);
            this.eventCTRL.TabIndex = 0;
            // 
            // tabLogo
            // 
            this.tabLogo.Controls.Add(this.logoCTRL);
            this.tabLogo.Location = new System.Drawing.Point(4, 22);
            this.tabLogo.Name = "tabLogo";
            this.tabLogo.Size = new System.Drawing.Size(1008, 624);
            this.tabLogo.TabIndex = 3;
            this.tabLogo.Text = "Logo Management";
            this.tabLogo.UseVisualStyleBackColor = true;
            // 
            // logoCTRL
            // 
            this.logoCTRL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoCTRL.Location = new System.Drawing.Point(0, 0);
            this.logoCTRL.Name = "logoCTRL";
            this.logoCTRL.Size = new System.Drawing.Size(1008, 624);
            this.logoCTRL.TabIndex = 0;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCurrentConnection,
            this.lblCurrentServer});
            this.statusStrip.Location = new System.Drawing.Point(0, 650);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1016, 22);
            this.statusStrip.TabIndex = 1;
            // 
            // lblCurrentConnection
            // 
            this.lblCurrentConnection.Name = "lblCurrentConnection";
            this.lblCurrentConnection.Size = new System.Drawing.Size(300, 17);
            // 
            // lblCurrentServer
            // 
            this.lblCurrentServer.Name = "lblCurrentServer";
            this.lblCurrentServer.Size = new System.Drawing.Size(200, 17);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1016, 672);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.statusStrip);
            this.Name = "MainForm";
            this.Text = "Network Tester";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.tabMain.ResumeLayout(false);
            this.tabConnections.ResumeLayout(false);
            this.tabCommands.ResumeLayout(false);
            this.tabEvents.ResumeLayout(false);
            this.tabLogo.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabConnections;
        private NetworkTester.Graphic.ClientCTRL clientCTRL;
        private NetworkTester.Graphic.ServerCTRL serverCTRL;
        private System.Windows.Forms.TabPage tabCommands;
        private NetworkTester.Graphic.CommandCTRL commandCTRL;
        private System.Windows.Forms.TabPage tabEvents;
        private NetworkTester.Graphic.EventCTRL eventCTRL;
        private System.Windows.Forms.TabPage tabLogo;
        private NetworkTester.Graphic.LogoCTRL logoCTRL;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblCurrentConnection;
        private System.Windows.Forms.ToolStripStatusLabel lblCurrentServer;
    }
}
