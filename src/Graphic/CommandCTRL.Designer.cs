namespace NetworkTester.Graphic
{
    partial class CommandCTRL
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
            this.btnCleanCommand = new System.Windows.Forms.Button();
            this.btnSendCommand = new System.Windows.Forms.Button();
            this.nrIntervalSendCommand = new System.Windows.Forms.NumericUpDown();
            this.lblInterv = new System.Windows.Forms.Label();
            this.lblSendNum = new System.Windows.Forms.Label();
            this.btnSaveFile = new System.Windows.Forms.Button();
            this.nrSendCommand = new System.Windows.Forms.NumericUpDown();
            this.txtCommand = new System.Windows.Forms.TextBox();
            this.gbCommand = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.chkAddCmd = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.treeCommand = new System.Windows.Forms.TreeView();
            this.btnAddDir = new System.Windows.Forms.Button();
            this.btnDeleteSingleCommand = new System.Windows.Forms.Button();
            this.gbResponse = new System.Windows.Forms.GroupBox();
            this.txtCommandReply = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSaveReply = new System.Windows.Forms.Button();
            this.btnCleanCommandReply = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nrIntervalSendCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrSendCommand)).BeginInit();
            this.gbCommand.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbResponse.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCleanCommand
            // 
            this.btnCleanCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCleanCommand.Location = new System.Drawing.Point(3, 215);
            this.btnCleanCommand.Name = "btnCleanCommand";
            this.btnCleanCommand.Size = new System.Drawing.Size(94, 33);
            this.btnCleanCommand.TabIndex = 31;
            this.btnCleanCommand.Text = "Pulisci";
            this.btnCleanCommand.UseVisualStyleBackColor = true;
            this.btnCleanCommand.Click += new System.EventHandler(this.btnCleanCommand_Click);
            // 
            // btnSendCommand
            // 
            this.btnSendCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSendCommand.Location = new System.Drawing.Point(3, 133);
            this.btnSendCommand.Name = "btnSendCommand";
            this.btnSendCommand.Size = new System.Drawing.Size(94, 76);
            this.btnSendCommand.TabIndex = 25;
            this.btnSendCommand.Text = "Invia";
            this.btnSendCommand.UseVisualStyleBackColor = true;
            this.btnSendCommand.Click += new System.EventHandler(this.btnSendCommand_Click);
            // 
            // nrIntervalSendCommand
            // 
            this.nrIntervalSendCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrIntervalSendCommand.Location = new System.Drawing.Point(3, 107);
            this.nrIntervalSendCommand.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nrIntervalSendCommand.Name = "nrIntervalSendCommand";
            this.nrIntervalSendCommand.Size = new System.Drawing.Size(94, 22);
            this.nrIntervalSendCommand.TabIndex = 28;
            this.nrIntervalSendCommand.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblInterv
            // 
            this.lblInterv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInterv.Location = new System.Drawing.Point(3, 78);
            this.lblInterv.Name = "lblInterv";
            this.lblInterv.Size = new System.Drawing.Size(94, 26);
            this.lblInterv.TabIndex = 29;
            this.lblInterv.Text = "Intervallo (ms) ";
            this.lblInterv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSendNum
            // 
            this.lblSendNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSendNum.Location = new System.Drawing.Point(3, 26);
            this.lblSendNum.Name = "lblSendNum";
            this.lblSendNum.Size = new System.Drawing.Size(94, 26);
            this.lblSendNum.TabIndex = 27;
            this.lblSendNum.Text = "Numero invii";
            this.lblSendNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSaveFile
            // 
            this.btnSaveFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSaveFile.Location = new System.Drawing.Point(3, 254);
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.Size = new System.Drawing.Size(94, 33);
            this.btnSaveFile.TabIndex = 17;
            this.btnSaveFile.Text = "Salva";
            this.btnSaveFile.UseVisualStyleBackColor = true;
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // 
            // nrSendCommand
            // 
            this.nrSendCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrSendCommand.Location = new System.Drawing.Point(3, 55);
            this.nrSendCommand.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nrSendCommand.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nrSendCommand.Name = "nrSendCommand";
            this.nrSendCommand.Size = new System.Drawing.Size(94, 22);
            this.nrSendCommand.TabIndex = 26;
            this.nrSendCommand.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtCommand
            // 
            this.txtCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCommand.Location = new System.Drawing.Point(108, 23);
            this.txtCommand.Multiline = true;
            this.txtCommand.Name = "txtCommand";
            this.txtCommand.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCommand.Size = new System.Drawing.Size(409, 290);
            this.txtCommand.TabIndex = 12;
            // 
            // gbCommand
            // 
            this.gbCommand.Controls.Add(this.txtCommand);
            this.gbCommand.Controls.Add(this.tableLayoutPanel2);
            this.gbCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCommand.Location = new System.Drawing.Point(198, 0);
            this.gbCommand.Name = "gbCommand";
            this.gbCommand.Padding = new System.Windows.Forms.Padding(8);
            this.gbCommand.Size = new System.Drawing.Size(525, 321);
            this.gbCommand.TabIndex = 33;
            this.gbCommand.TabStop = false;
            this.gbCommand.Text = "Command";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.btnSaveFile, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.btnCleanCommand, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.btnSendCommand, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.nrIntervalSendCommand, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblInterv, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.nrSendCommand, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblSendNum, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.chkAddCmd, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel2.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(8, 23);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.75F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.75F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(100, 290);
            this.tableLayoutPanel2.TabIndex = 33;
            // 
            // chkAddCmd
            // 
            this.chkAddCmd.AutoSize = true;
            this.chkAddCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAddCmd.Location = new System.Drawing.Point(3, 3);
            this.chkAddCmd.Name = "chkAddCmd";
            this.chkAddCmd.Size = new System.Drawing.Size(94, 20);
            this.chkAddCmd.TabIndex = 32;
            this.chkAddCmd.Text = "Aggiungi";
            this.chkAddCmd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAddCmd.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.treeCommand);
            this.panel2.Controls.Add(this.btnAddDir);
            this.panel2.Controls.Add(this.btnDeleteSingleCommand);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(198, 520);
            this.panel2.TabIndex = 42;
            // 
            // treeCommand
            // 
            this.treeCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeCommand.Location = new System.Drawing.Point(0, 0);
            this.treeCommand.Name = "treeCommand";
            this.treeCommand.Size = new System.Drawing.Size(198, 474);
            this.treeCommand.TabIndex = 20;
            this.treeCommand.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeCommand_NodeMouseClick);
            // 
            // btnAddDir
            // 
            this.btnAddDir.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAddDir.Location = new System.Drawing.Point(0, 474);
            this.btnAddDir.Name = "btnAddDir";
            this.btnAddDir.Size = new System.Drawing.Size(198, 23);
            this.btnAddDir.TabIndex = 22;
            this.btnAddDir.Text = "Aggiungi directory";
            this.btnAddDir.UseVisualStyleBackColor = true;
            this.btnAddDir.Click += new System.EventHandler(this.btnAddDir_Click);
            // 
            // btnDeleteSingleCommand
            // 
            this.btnDeleteSingleCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnDeleteSingleCommand.Location = new System.Drawing.Point(0, 497);
            this.btnDeleteSingleCommand.Name = "btnDeleteSingleCommand";
            this.btnDeleteSingleCommand.Size = new System.Drawing.Size(198, 23);
            this.btnDeleteSingleCommand.TabIndex = 21;
            this.btnDeleteSingleCommand.Text = "Elimina";
            this.btnDeleteSingleCommand.UseVisualStyleBackColor = true;
            this.btnDeleteSingleCommand.Click += new System.EventHandler(this.btnDeleteSingleCommand_Click);
            // 
            // gbResponse
            // 
            this.gbResponse.Controls.Add(this.txtCommandReply);
            this.gbResponse.Controls.Add(this.tableLayoutPanel5);
            this.gbResponse.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbResponse.Location = new System.Drawing.Point(198, 321);
            this.gbResponse.Name = "gbResponse";
            this.gbResponse.Size = new System.Drawing.Size(525, 199);
            this.gbResponse.TabIndex = 43;
            this.gbResponse.TabStop = false;
            this.gbResponse.Text = "Response";
            // 
            // txtCommandReply
            // 
            this.txtCommandReply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCommandReply.Location = new System.Drawing.Point(3, 18);
            this.txtCommandReply.MaxLength = 0;
            this.txtCommandReply.Multiline = true;
            this.txtCommandReply.Name = "txtCommandReply";
            this.txtCommandReply.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCommandReply.Size = new System.Drawing.Size(519, 148);
            this.txtCommandReply.TabIndex = 33;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.btnSaveReply, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnCleanCommandReply, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 166);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(519, 30);
            this.tableLayoutPanel5.TabIndex = 37;
            // 
            // btnSaveReply
            // 
            this.btnSaveReply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSaveReply.Location = new System.Drawing.Point(3, 3);
            this.btnSaveReply.Name = "btnSaveReply";
            this.btnSaveReply.Size = new System.Drawing.Size(253, 24);
            this.btnSaveReply.TabIndex = 37;
            this.btnSaveReply.Text = "Salva";
            this.btnSaveReply.UseVisualStyleBackColor = true;
            this.btnSaveReply.Click += new System.EventHandler(this.btnSaveReply_Click);
            // 
            // btnCleanCommandReply
            // 
            this.btnCleanCommandReply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCleanCommandReply.Location = new System.Drawing.Point(262, 3);
            this.btnCleanCommandReply.Name = "btnCleanCommandReply";
            this.btnCleanCommandReply.Size = new System.Drawing.Size(254, 24);
            this.btnCleanCommandReply.TabIndex = 36;
            this.btnCleanCommandReply.Text = "Pulisci";
            this.btnCleanCommandReply.UseVisualStyleBackColor = true;
            this.btnCleanCommandReply.Click += new System.EventHandler(this.btnCleanCommandReply_Click);
            // 
            // CommandCTRL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gbCommand);
            this.Controls.Add(this.gbResponse);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CommandCTRL";
            this.Size = new System.Drawing.Size(723, 520);
            ((System.ComponentModel.ISupportInitialize)(this.nrIntervalSendCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrSendCommand)).EndInit();
            this.gbCommand.ResumeLayout(false);
            this.gbCommand.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.gbResponse.ResumeLayout(false);
            this.gbResponse.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TextBox txtCommand;
        private System.Windows.Forms.Button btnCleanCommand;
        private System.Windows.Forms.Button btnSendCommand;
        private System.Windows.Forms.NumericUpDown nrIntervalSendCommand;
        private System.Windows.Forms.Label lblInterv;
        private System.Windows.Forms.Label lblSendNum;
        private System.Windows.Forms.Button btnSaveFile;
        private System.Windows.Forms.NumericUpDown nrSendCommand;
        private System.Windows.Forms.GroupBox gbCommand;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox chkAddCmd;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TreeView treeCommand;
        private System.Windows.Forms.Button btnAddDir;
        private System.Windows.Forms.Button btnDeleteSingleCommand;
        private System.Windows.Forms.GroupBox gbResponse;
        private System.Windows.Forms.TextBox txtCommandReply;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Button btnCleanCommandReply;
        private System.Windows.Forms.Button btnSaveReply;
    }
}
