namespace NetworkTester.Graphic
{
    partial class LogoCTRL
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

        private void InitializeComponent()
        {
            this.gbDeleteLogo = new System.Windows.Forms.GroupBox();
            this.txtLogoNameDEL = new System.Windows.Forms.TextBox();
            this.lblLogoName = new System.Windows.Forms.Label();
            this.btnDeleteLogo = new System.Windows.Forms.Button();
            this.gbLoadLogo = new System.Windows.Forms.GroupBox();
            this.btnOpenLogoFile = new System.Windows.Forms.Button();
            this.txtLogoName = new System.Windows.Forms.TextBox();
            this.txtLogoParameters = new System.Windows.Forms.TextBox();
            this.btnLoadLogo = new System.Windows.Forms.Button();
            this.gbDeleteLogo.SuspendLayout();
            this.gbLoadLogo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDeleteLogo
            // 
            this.gbDeleteLogo.Controls.Add(this.txtLogoNameDEL);
            this.gbDeleteLogo.Controls.Add(this.lblLogoName);
            this.gbDeleteLogo.Controls.Add(this.btnDeleteLogo);
            this.gbDeleteLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDeleteLogo.Location = new System.Drawing.Point(0, 453);
            this.gbDeleteLogo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gbDeleteLogo.Name = "gbDeleteLogo";
            this.gbDeleteLogo.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gbDeleteLogo.Size = new System.Drawing.Size(999, 134);
            this.gbDeleteLogo.TabIndex = 55;
            this.gbDeleteLogo.TabStop = false;
            this.gbDeleteLogo.Text = "Delete Logo";
            this.gbDeleteLogo.Visible = false;
            // 
            // txtLogoNameDEL
            // 
            this.txtLogoNameDEL.Location = new System.Drawing.Point(217, 81);
            this.txtLogoNameDEL.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtLogoNameDEL.Name = "txtLogoNameDEL";
            this.txtLogoNameDEL.Size = new System.Drawing.Size(292, 22);
            this.txtLogoNameDEL.TabIndex = 48;
            // 
            // lblLogoName
            // 
            this.lblLogoName.Location = new System.Drawing.Point(217, 54);
            this.lblLogoName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogoName.Name = "lblLogoName";
            this.lblLogoName.Size = new System.Drawing.Size(293, 27);
            this.lblLogoName.TabIndex = 49;
            this.lblLogoName.Text = "Logo Name";
            this.lblLogoName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDeleteLogo
            // 
            this.btnDeleteLogo.Location = new System.Drawing.Point(601, 59);
            this.btnDeleteLogo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDeleteLogo.Name = "btnDeleteLogo";
            this.btnDeleteLogo.Size = new System.Drawing.Size(220, 44);
            this.btnDeleteLogo.TabIndex = 47;
            this.btnDeleteLogo.Text = "Elimina";
            this.btnDeleteLogo.UseVisualStyleBackColor = true;
            this.btnDeleteLogo.Click += new System.EventHandler(this.btnDeleteLogo_Click);
            // 
            // gbLoadLogo
            // 
            this.gbLoadLogo.Controls.Add(this.btnOpenLogoFile);
            this.gbLoadLogo.Controls.Add(this.txtLogoName);
            this.gbLoadLogo.Controls.Add(this.txtLogoParameters);
            this.gbLoadLogo.Controls.Add(this.btnLoadLogo);
            this.gbLoadLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbLoadLogo.Location = new System.Drawing.Point(0, 0);
            this.gbLoadLogo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gbLoadLogo.Name = "gbLoadLogo";
            this.gbLoadLogo.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gbLoadLogo.Size = new System.Drawing.Size(999, 453);
            this.gbLoadLogo.TabIndex = 54;
            this.gbLoadLogo.TabStop = false;
            this.gbLoadLogo.Text = "Load Logo";
            this.gbLoadLogo.Visible = false;
            // 
            // btnOpenLogoFile
            // 
            this.btnOpenLogoFile.Location = new System.Drawing.Point(271, 368);
            this.btnOpenLogoFile.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnOpenLogoFile.Name = "btnOpenLogoFile";
            this.btnOpenLogoFile.Size = new System.Drawing.Size(220, 44);
            this.btnOpenLogoFile.TabIndex = 50;
            this.btnOpenLogoFile.Text = "Apri";
            this.btnOpenLogoFile.UseVisualStyleBackColor = true;
            this.btnOpenLogoFile.Click += new System.EventHandler(this.btnOpenLogoFile_Click);
            // 
            // txtLogoName
            // 
            this.txtLogoName.Location = new System.Drawing.Point(61, 39);
            this.txtLogoName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtLogoName.Name = "txtLogoName";
            this.txtLogoName.ReadOnly = true;
            this.txtLogoName.Size = new System.Drawing.Size(903, 22);
            this.txtLogoName.TabIndex = 49;
            // 
            // txtLogoParameters
            // 
            this.txtLogoParameters.Location = new System.Drawing.Point(61, 74);
            this.txtLogoParameters.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtLogoParameters.Multiline = true;
            this.txtLogoParameters.Name = "txtLogoParameters";
            this.txtLogoParameters.ReadOnly = true;
            this.txtLogoParameters.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLogoParameters.Size = new System.Drawing.Size(903, 270);
            this.txtLogoParameters.TabIndex = 45;
            this.txtLogoParameters.TextChanged += new System.EventHandler(this.txtLogoParameters_TextChanged);
            // 
            // btnLoadLogo
            // 
            this.btnLoadLogo.Enabled = false;
            this.btnLoadLogo.Location = new System.Drawing.Point(548, 368);
            this.btnLoadLogo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnLoadLogo.Name = "btnLoadLogo";
            this.btnLoadLogo.Size = new System.Drawing.Size(220, 44);
            this.btnLoadLogo.TabIndex = 46;
            this.btnLoadLogo.Text = "Carica";
            this.btnLoadLogo.UseVisualStyleBackColor = true;
            this.btnLoadLogo.Click += new System.EventHandler(this.btnLoadLogo_Click);
            // 
            // LogoCTRL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbDeleteLogo);
            this.Controls.Add(this.gbLoadLogo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "LogoCTRL";
            this.Size = new System.Drawing.Size(999, 609);
            this.gbDeleteLogo.ResumeLayout(false);
            this.gbDeleteLogo.PerformLayout();
            this.gbLoadLogo.ResumeLayout(false);
            this.gbLoadLogo.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbDeleteLogo;
        private System.Windows.Forms.TextBox txtLogoNameDEL;
        private System.Windows.Forms.Label lblLogoName;
        private System.Windows.Forms.Button btnDeleteLogo;
        private System.Windows.Forms.GroupBox gbLoadLogo;
        private System.Windows.Forms.Button btnOpenLogoFile;
        private System.Windows.Forms.TextBox txtLogoName;
        private System.Windows.Forms.TextBox txtLogoParameters;
        private System.Windows.Forms.Button btnLoadLogo;
    }
}
