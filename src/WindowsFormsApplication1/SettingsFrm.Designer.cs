namespace WindowsFormsApplication1
{
    partial class settingsFrm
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
            this.title1Lbl = new System.Windows.Forms.Label();
            this.ipLbl = new System.Windows.Forms.Label();
            this.ipBox = new System.Windows.Forms.TextBox();
            this.primaryLbl = new System.Windows.Forms.Label();
            this.secondaryLbl = new System.Windows.Forms.Label();
            this.retriesHelpLbl = new System.Windows.Forms.Label();
            this.title2Lbl = new System.Windows.Forms.Label();
            this.pCalcLbl = new System.Windows.Forms.Label();
            this.sCalcLbl = new System.Windows.Forms.Label();
            this.returnBtn = new System.Windows.Forms.Button();
            this.defaultsBtn = new System.Windows.Forms.Button();
            this.saveBtn = new System.Windows.Forms.Button();
            this.primaryBox = new System.Windows.Forms.MaskedTextBox();
            this.secondaryBox = new System.Windows.Forms.MaskedTextBox();
            this.restoreBtn = new System.Windows.Forms.Button();
            this.title0Lbl = new System.Windows.Forms.Label();
            this.autoStartCheck = new System.Windows.Forms.CheckBox();
            this.startMinimizedCheck = new System.Windows.Forms.CheckBox();
            this.helpLbl = new System.Windows.Forms.Label();
            this.notificationsCheck = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // title1Lbl
            // 
            this.title1Lbl.AutoSize = true;
            this.title1Lbl.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.title1Lbl.Location = new System.Drawing.Point(12, 138);
            this.title1Lbl.Name = "title1Lbl";
            this.title1Lbl.Size = new System.Drawing.Size(99, 17);
            this.title1Lbl.TabIndex = 0;
            this.title1Lbl.Text = "Server Settings";
            // 
            // ipLbl
            // 
            this.ipLbl.AutoSize = true;
            this.ipLbl.Location = new System.Drawing.Point(12, 164);
            this.ipLbl.Name = "ipLbl";
            this.ipLbl.Size = new System.Drawing.Size(182, 17);
            this.ipLbl.TabIndex = 1;
            this.ipLbl.Text = "IP Address or Domain Name :";
            // 
            // ipBox
            // 
            this.ipBox.HideSelection = false;
            this.ipBox.Location = new System.Drawing.Point(200, 161);
            this.ipBox.Name = "ipBox";
            this.ipBox.Size = new System.Drawing.Size(422, 25);
            this.ipBox.TabIndex = 2;
            this.ipBox.TextChanged += new System.EventHandler(this.ipBox_TextChanged_1);
            // 
            // primaryLbl
            // 
            this.primaryLbl.AutoSize = true;
            this.primaryLbl.Location = new System.Drawing.Point(12, 300);
            this.primaryLbl.Name = "primaryLbl";
            this.primaryLbl.Size = new System.Drawing.Size(217, 17);
            this.primaryLbl.TabIndex = 3;
            this.primaryLbl.Text = "Primary Action - Number of retries :";
            // 
            // secondaryLbl
            // 
            this.secondaryLbl.AutoSize = true;
            this.secondaryLbl.Location = new System.Drawing.Point(12, 331);
            this.secondaryLbl.Name = "secondaryLbl";
            this.secondaryLbl.Size = new System.Drawing.Size(234, 17);
            this.secondaryLbl.TabIndex = 5;
            this.secondaryLbl.Text = "Secondary Action - Number of retries :";
            // 
            // retriesHelpLbl
            // 
            this.retriesHelpLbl.Location = new System.Drawing.Point(12, 228);
            this.retriesHelpLbl.Name = "retriesHelpLbl";
            this.retriesHelpLbl.Size = new System.Drawing.Size(629, 37);
            this.retriesHelpLbl.TabIndex = 7;
            this.retriesHelpLbl.Text = "Specify the number of the times the application will try to ping to the server above, before executing the following actions :";
            // 
            // title2Lbl
            // 
            this.title2Lbl.AutoSize = true;
            this.title2Lbl.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.title2Lbl.Location = new System.Drawing.Point(12, 206);
            this.title2Lbl.Name = "title2Lbl";
            this.title2Lbl.Size = new System.Drawing.Size(106, 17);
            this.title2Lbl.TabIndex = 8;
            this.title2Lbl.Text = "Actions Settings";
            // 
            // pCalcLbl
            // 
            this.pCalcLbl.AutoSize = true;
            this.pCalcLbl.Location = new System.Drawing.Point(310, 300);
            this.pCalcLbl.Name = "pCalcLbl";
            this.pCalcLbl.Size = new System.Drawing.Size(170, 17);
            this.pCalcLbl.TabIndex = 9;
            this.pCalcLbl.Text = "(Executed every 10 minutes)";
            // 
            // sCalcLbl
            // 
            this.sCalcLbl.AutoSize = true;
            this.sCalcLbl.Location = new System.Drawing.Point(310, 331);
            this.sCalcLbl.Name = "sCalcLbl";
            this.sCalcLbl.Size = new System.Drawing.Size(145, 17);
            this.sCalcLbl.TabIndex = 10;
            this.sCalcLbl.Text = "(Executed every 1 hour)";
            // 
            // returnBtn
            // 
            this.returnBtn.Location = new System.Drawing.Point(477, 369);
            this.returnBtn.Name = "returnBtn";
            this.returnBtn.Size = new System.Drawing.Size(149, 35);
            this.returnBtn.TabIndex = 11;
            this.returnBtn.Text = "Return &without saving";
            this.returnBtn.UseVisualStyleBackColor = true;
            this.returnBtn.Click += new System.EventHandler(this.returnBtn_Click);
            // 
            // defaultsBtn
            // 
            this.defaultsBtn.Location = new System.Drawing.Point(322, 369);
            this.defaultsBtn.Name = "defaultsBtn";
            this.defaultsBtn.Size = new System.Drawing.Size(149, 35);
            this.defaultsBtn.TabIndex = 12;
            this.defaultsBtn.Text = "&Defaults";
            this.defaultsBtn.UseVisualStyleBackColor = true;
            this.defaultsBtn.Click += new System.EventHandler(this.defaultsBtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.Enabled = false;
            this.saveBtn.Location = new System.Drawing.Point(12, 369);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(149, 35);
            this.saveBtn.TabIndex = 13;
            this.saveBtn.Text = "&Save Changes";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // primaryBox
            // 
            this.primaryBox.BeepOnError = true;
            this.primaryBox.HideSelection = false;
            this.primaryBox.Location = new System.Drawing.Point(252, 297);
            this.primaryBox.Mask = "00000";
            this.primaryBox.Name = "primaryBox";
            this.primaryBox.PromptChar = ' ';
            this.primaryBox.Size = new System.Drawing.Size(52, 25);
            this.primaryBox.TabIndex = 14;
            this.primaryBox.Text = "20";
            this.primaryBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.primaryBox.ValidatingType = typeof(int);
            this.primaryBox.Click += new System.EventHandler(this.primaryBox_Click);
            this.primaryBox.TextChanged += new System.EventHandler(this.primaryBox_TextChanged);
            // 
            // secondaryBox
            // 
            this.secondaryBox.BeepOnError = true;
            this.secondaryBox.HideSelection = false;
            this.secondaryBox.Location = new System.Drawing.Point(252, 328);
            this.secondaryBox.Mask = "00000";
            this.secondaryBox.Name = "secondaryBox";
            this.secondaryBox.PromptChar = ' ';
            this.secondaryBox.Size = new System.Drawing.Size(52, 25);
            this.secondaryBox.TabIndex = 15;
            this.secondaryBox.Text = "6";
            this.secondaryBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.secondaryBox.ValidatingType = typeof(int);
            this.secondaryBox.Click += new System.EventHandler(this.secondaryBox_Click);
            this.secondaryBox.TextChanged += new System.EventHandler(this.secondaryBox_TextChanged);
            // 
            // restoreBtn
            // 
            this.restoreBtn.Location = new System.Drawing.Point(167, 369);
            this.restoreBtn.Name = "restoreBtn";
            this.restoreBtn.Size = new System.Drawing.Size(149, 35);
            this.restoreBtn.TabIndex = 16;
            this.restoreBtn.Text = "&Restore";
            this.restoreBtn.UseVisualStyleBackColor = true;
            this.restoreBtn.Click += new System.EventHandler(this.restoreBtn_Click);
            // 
            // title0Lbl
            // 
            this.title0Lbl.AutoSize = true;
            this.title0Lbl.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.title0Lbl.Location = new System.Drawing.Point(12, 9);
            this.title0Lbl.Name = "title0Lbl";
            this.title0Lbl.Size = new System.Drawing.Size(129, 17);
            this.title0Lbl.TabIndex = 17;
            this.title0Lbl.Text = "Application Settings";
            // 
            // autoStartCheck
            // 
            this.autoStartCheck.AutoSize = true;
            this.autoStartCheck.Checked = true;
            this.autoStartCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoStartCheck.Location = new System.Drawing.Point(12, 38);
            this.autoStartCheck.Name = "autoStartCheck";
            this.autoStartCheck.Size = new System.Drawing.Size(240, 21);
            this.autoStartCheck.TabIndex = 18;
            this.autoStartCheck.Text = "Auto-start application with Windows.";
            this.autoStartCheck.UseVisualStyleBackColor = true;
            this.autoStartCheck.Click += new System.EventHandler(this.autoStartCheck_Click);
            // 
            // startMinimizedCheck
            // 
            this.startMinimizedCheck.AutoSize = true;
            this.startMinimizedCheck.Location = new System.Drawing.Point(12, 65);
            this.startMinimizedCheck.Name = "startMinimizedCheck";
            this.startMinimizedCheck.Size = new System.Drawing.Size(162, 21);
            this.startMinimizedCheck.TabIndex = 19;
            this.startMinimizedCheck.Text = "Start minimized to tray.";
            this.startMinimizedCheck.UseVisualStyleBackColor = true;
            this.startMinimizedCheck.Click += new System.EventHandler(this.startMinimizedCheck_Click);
            // 
            // helpLbl
            // 
            this.helpLbl.AutoSize = true;
            this.helpLbl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.helpLbl.Location = new System.Drawing.Point(147, 12);
            this.helpLbl.Name = "helpLbl";
            this.helpLbl.Size = new System.Drawing.Size(208, 13);
            this.helpLbl.TabIndex = 20;
            this.helpLbl.Text = "(These settings are automatically saved)";
            // 
            // notificationsCheck
            // 
            this.notificationsCheck.AutoSize = true;
            this.notificationsCheck.Checked = true;
            this.notificationsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.notificationsCheck.Location = new System.Drawing.Point(12, 92);
            this.notificationsCheck.Name = "notificationsCheck";
            this.notificationsCheck.Size = new System.Drawing.Size(178, 21);
            this.notificationsCheck.TabIndex = 21;
            this.notificationsCheck.Text = "Display Tray Notifications.";
            this.notificationsCheck.UseVisualStyleBackColor = true;
            this.notificationsCheck.Click += new System.EventHandler(this.notificationsCheck_Click);
            // 
            // settingsFrm
            // 
            this.AcceptButton = this.returnBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(634, 416);
            this.Controls.Add(this.notificationsCheck);
            this.Controls.Add(this.helpLbl);
            this.Controls.Add(this.startMinimizedCheck);
            this.Controls.Add(this.autoStartCheck);
            this.Controls.Add(this.title0Lbl);
            this.Controls.Add(this.restoreBtn);
            this.Controls.Add(this.secondaryBox);
            this.Controls.Add(this.primaryBox);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.defaultsBtn);
            this.Controls.Add(this.returnBtn);
            this.Controls.Add(this.sCalcLbl);
            this.Controls.Add(this.pCalcLbl);
            this.Controls.Add(this.title2Lbl);
            this.Controls.Add(this.retriesHelpLbl);
            this.Controls.Add(this.secondaryLbl);
            this.Controls.Add(this.primaryLbl);
            this.Controls.Add(this.ipBox);
            this.Controls.Add(this.ipLbl);
            this.Controls.Add(this.title1Lbl);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "settingsFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.settingsFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label title1Lbl;
        private System.Windows.Forms.Label ipLbl;
        private System.Windows.Forms.TextBox ipBox;
        private System.Windows.Forms.Label primaryLbl;
        private System.Windows.Forms.Label secondaryLbl;
        private System.Windows.Forms.Label retriesHelpLbl;
        private System.Windows.Forms.Label title2Lbl;
        private System.Windows.Forms.Label pCalcLbl;
        private System.Windows.Forms.Label sCalcLbl;
        private System.Windows.Forms.Button returnBtn;
        private System.Windows.Forms.Button defaultsBtn;
        private System.Windows.Forms.Button saveBtn;
        private System.Windows.Forms.MaskedTextBox primaryBox;
        private System.Windows.Forms.MaskedTextBox secondaryBox;
        private System.Windows.Forms.Button restoreBtn;
        private System.Windows.Forms.Label title0Lbl;
        private System.Windows.Forms.CheckBox autoStartCheck;
        private System.Windows.Forms.CheckBox startMinimizedCheck;
        private System.Windows.Forms.Label helpLbl;
        private System.Windows.Forms.CheckBox notificationsCheck;
    }
}
