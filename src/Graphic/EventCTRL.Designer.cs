namespace NetworkTester.Graphic
{
    partial class EventCTRL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gbEventReg = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblEventReq = new System.Windows.Forms.Label();
            this.lblEventRsp = new System.Windows.Forms.Label();
            this.txtEventRsp = new System.Windows.Forms.TextBox();
            this.txtEventRqs = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cbEventName = new System.Windows.Forms.ComboBox();
            this.btnEventRegister = new System.Windows.Forms.Button();
            this.lblEventName = new System.Windows.Forms.Label();
            this.btnEventUnregister = new System.Windows.Forms.Button();
            this.gbEventoRic = new System.Windows.Forms.GroupBox();
            this.txtEvent = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCleanEvent = new System.Windows.Forms.Button();
            this.eventResponseEnabled = new System.Windows.Forms.CheckBox();
            this.saveEventFileEnabled = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEventSenderIp = new System.Windows.Forms.Label();
            this.txtEventPort = new System.Windows.Forms.Label();
            this.gbEventReg.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbEventoRic.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbEventReg
            // 
            this.gbEventReg.Controls.Add(this.tableLayoutPanel2);
            this.gbEventReg.Controls.Add(this.tableLayoutPanel1);
            this.gbEventReg.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbEventReg.Location = new System.Drawing.Point(0, 0);
            this.gbEventReg.Name = "gbEventReg";
            this.gbEventReg.Size = new System.Drawing.Size(760, 200);
            this.gbEventReg.TabIndex = 13;
            this.gbEventReg.TabStop = false;
            this.gbEventReg.Text = "Registrazione Eventi";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.lblEventReq, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblEventRsp, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtEventRsp, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtEventRqs, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 53);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(754, 144);
            this.tableLayoutPanel2.TabIndex = 22;
            // 
            // lblEventReq
            // 
            this.lblEventReq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEventReq.Location = new System.Drawing.Point(4, 1);
            this.lblEventReq.Name = "lblEventReq";
            this.lblEventReq.Size = new System.Drawing.Size(370, 21);
            this.lblEventReq.TabIndex = 19;
            this.lblEventReq.Text = "Request";
            this.lblEventReq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEventRsp
            // 
            this.lblEventRsp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEventRsp.Location = new System.Drawing.Point(380, 1);
            this.lblEventRsp.Name = "lblEventRsp";
            this.lblEventRsp.Size = new System.Drawing.Size(370, 21);
            this.lblEventRsp.TabIndex = 20;
            this.lblEventRsp.Text = "Response";
            this.lblEventRsp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtEventRsp
            // 
            this.txtEventRsp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEventRsp.Location = new System.Drawing.Point(380, 25);
            this.txtEventRsp.Multiline = true;
            this.txtEventRsp.Name = "txtEventRsp";
            this.txtEventRsp.ReadOnly = true;
            this.txtEventRsp.Size = new System.Drawing.Size(370, 115);
            this.txtEventRsp.TabIndex = 18;
            this.txtEventRsp.WordWrap = false;
            // 
            // txtEventRqs
            // 
            this.txtEventRqs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEventRqs.Location = new System.Drawing.Point(4, 25);
            this.txtEventRqs.Multiline = true;
            this.txtEventRqs.Name = "txtEventRqs";
            this.txtEventRqs.ReadOnly = true;
            this.txtEventRqs.Size = new System.Drawing.Size(370, 115);
            this.txtEventRqs.TabIndex = 17;
            this.txtEventRqs.WordWrap = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.cbEventName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnEventRegister, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblEventName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnEventUnregister, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(754, 35);
            this.tableLayoutPanel1.TabIndex = 21;
            // 
            // cbEventName
            // 
            this.cbEventName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbEventName.FormattingEnabled = true;
            this.cbEventName.Items.AddRange(new object[] {
            "CbIOManager.InputEdge",
            "CBReader.Badge",
            "CORE.COM2",
            "CORE.Sealing",
            "CORE.Authentication"});
            this.cbEventName.Location = new System.Drawing.Point(153, 3);
            this.cbEventName.Name = "cbEventName";
            this.cbEventName.Size = new System.Drawing.Size(220, 24);
            this.cbEventName.TabIndex = 33;
            // 
            // btnEventRegister
            // 
            this.btnEventRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEventRegister.Location = new System.Drawing.Point(379, 3);
            this.btnEventRegister.Name = "btnEventRegister";
            this.btnEventRegister.Size = new System.Drawing.Size(182, 29);
            this.btnEventRegister.TabIndex = 10;
            this.btnEventRegister.Text = "Registra";
            this.btnEventRegister.UseVisualStyleBackColor = true;
            this.btnEventRegister.Click += new System.EventHandler(this.btnEventRegister_Click);
            // 
            // lblEventName
            // 
            this.lblEventName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEventName.Location = new System.Drawing.Point(3, 0);
            this.lblEventName.Name = "lblEventName";
            this.lblEventName.Size = new System.Drawing.Size(144, 35);
            this.lblEventName.TabIndex = 9;
            this.lblEventName.Text = "Nome Evento";
            this.lblEventName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnEventUnregister
            // 
            this.btnEventUnregister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEventUnregister.Location = new System.Drawing.Point(567, 3);
            this.btnEventUnregister.Name = "btnEventUnregister";
            this.btnEventUnregister.Size = new System.Drawing.Size(184, 29);
            this.btnEventUnregister.TabIndex = 11;
            this.btnEventUnregister.Text = "Deregistra";
            this.btnEventUnregister.UseVisualStyleBackColor = true;
            this.btnEventUnregister.Click += new System.EventHandler(this.btnEventUnregister_Click);
            // 
            // gbEventoRic
            // 
            this.gbEventoRic.Controls.Add(this.txtEvent);
            this.gbEventoRic.Controls.Add(this.tableLayoutPanel4);
            this.gbEventoRic.Controls.Add(this.tableLayoutPanel3);
            this.gbEventoRic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbEventoRic.Location = new System.Drawing.Point(0, 200);
            this.gbEventoRic.Name = "gbEventoRic";
            this.gbEventoRic.Padding = new System.Windows.Forms.Padding(3, 3, 5, 5);
            this.gbEventoRic.Size = new System.Drawing.Size(760, 300);
            this.gbEventoRic.TabIndex = 14;
            this.gbEventoRic.TabStop = false;
            this.gbEventoRic.Text = "Evento Ricevuto";
            // 
            // txtEvent
            // 
            this.txtEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEvent.Location = new System.Drawing.Point(3, 48);
            this.txtEvent.Multiline = true;
            this.txtEvent.Name = "txtEvent";
            this.txtEvent.ReadOnly = true;
            this.txtEvent.Size = new System.Drawing.Size(752, 217);
            this.txtEvent.TabIndex = 15;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel4.Controls.Add(this.btnCleanEvent, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.eventResponseEnabled, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.saveEventFileEnabled, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 265);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(752, 30);
            this.tableLayoutPanel4.TabIndex = 34;
            // 
            // btnCleanEvent
            // 
            this.btnCleanEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCleanEvent.Location = new System.Drawing.Point(453, 3);
            this.btnCleanEvent.Name = "btnCleanEvent";
            this.btnCleanEvent.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnCleanEvent.Size = new System.Drawing.Size(296, 24);
            this.btnCleanEvent.TabIndex = 31;
            this.btnCleanEvent.Text = "Pulisci";
            this.btnCleanEvent.UseVisualStyleBackColor = true;
            this.btnCleanEvent.Click += new System.EventHandler(this.btnCleanEvent_Click);
            // 
            // eventResponseEnabled
            // 
            this.eventResponseEnabled.AutoSize = true;
            this.eventResponseEnabled.Checked = true;
            this.eventResponseEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.eventResponseEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eventResponseEnabled.Location = new System.Drawing.Point(3, 3);
            this.eventResponseEnabled.Name = "eventResponseEnabled";
            this.eventResponseEnabled.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.eventResponseEnabled.Size = new System.Drawing.Size(219, 24);
            this.eventResponseEnabled.TabIndex = 30;
            this.eventResponseEnabled.Text = "Rispondi all'evento";
            this.eventResponseEnabled.UseVisualStyleBackColor = true;
            // 
            // saveEventFileEnabled
            // 
            this.saveEventFileEnabled.AutoSize = true;
            this.saveEventFileEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveEventFileEnabled.Location = new System.Drawing.Point(228, 3);
            this.saveEventFileEnabled.Name = "saveEventFileEnabled";
            this.saveEventFileEnabled.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.saveEventFileEnabled.Size = new System.Drawing.Size(219, 24);
            this.saveEventFileEnabled.TabIndex = 25;
            this.saveEventFileEnabled.Text = "Salva l'evento in un file";
            this.saveEventFileEnabled.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanel3.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label5, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtEventSenderIp, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtEventPort, 3, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 4);
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(752, 30);
            this.tableLayoutPanel3.TabIndex = 33;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(3, 2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(129, 24);
            this.label11.TabIndex = 19;
            this.label11.Text = "Indirizzo Mittente";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(378, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 24);
            this.label5.TabIndex = 17;
            this.label5.Text = "Porta";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEventSenderIp
            // 
            this.txtEventSenderIp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEventSenderIp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEventSenderIp.Location = new System.Drawing.Point(138, 2);
            this.txtEventSenderIp.Name = "txtEventSenderIp";
            this.txtEventSenderIp.Size = new System.Drawing.Size(234, 24);
            this.txtEventSenderIp.TabIndex = 20;
            this.txtEventSenderIp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtEventPort
            // 
            this.txtEventPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEventPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEventPort.Location = new System.Drawing.Point(513, 2);
            this.txtEventPort.Name = "txtEventPort";
            this.txtEventPort.Size = new System.Drawing.Size(236, 24);
            this.txtEventPort.TabIndex = 21;
            this.txtEventPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EventCTRL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gbEventoRic);
            this.Controls.Add(this.gbEventReg);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EventCTRL";
            this.Size = new System.Drawing.Size(760, 500);
            this.gbEventReg.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gbEventoRic.ResumeLayout(false);
            this.gbEventoRic.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbEventReg;
        private System.Windows.Forms.Label lblEventRsp;
        private System.Windows.Forms.Label lblEventReq;
        private System.Windows.Forms.TextBox txtEventRsp;
        private System.Windows.Forms.TextBox txtEventRqs;
        private System.Windows.Forms.Button btnEventRegister;
        private System.Windows.Forms.Button btnEventUnregister;
        private System.Windows.Forms.Label lblEventName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox gbEventoRic;
        private System.Windows.Forms.TextBox txtEvent;
        private System.Windows.Forms.Button btnCleanEvent;
        private System.Windows.Forms.CheckBox eventResponseEnabled;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox saveEventFileEnabled;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbEventName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label txtEventSenderIp;
        private System.Windows.Forms.Label txtEventPort;
    }
}
