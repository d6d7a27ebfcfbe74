namespace WindowsFormsApplication1
{
    partial class mainFrm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.manuallyBtn = new System.Windows.Forms.Button();
            this.conRadio = new System.Windows.Forms.RadioButton();
            this.pcRadio = new System.Windows.Forms.RadioButton();
            this.noRadio = new System.Windows.Forms.RadioButton();
            this.actionLbl = new System.Windows.Forms.Label();
            this.autoCheck = new System.Windows.Forms.CheckBox();
            this.failInfoLbl = new System.Windows.Forms.Label();
            this.failuresLbl = new System.Windows.Forms.Label();
            this.exitBtn = new System.Windows.Forms.Button();
            this.aboutBtn = new System.Windows.Forms.Button();
            this.secondaryActionLbl = new System.Windows.Forms.Label();
            this.noRadio2 = new System.Windows.Forms.RadioButton();
            this.pcRadio2 = new System.Windows.Forms.RadioButton();
            this.conRadio2 = new System.Windows.Forms.RadioButton();
            this.primaryGroup = new System.Windows.Forms.GroupBox();
            this.secondaryGroup = new System.Windows.Forms.GroupBox();
            this.cLogBtn = new System.Windows.Forms.Button();
            this.sLogBtn = new System.Windows.Forms.Button();
            this.settingsBtn = new System.Windows.Forms.Button();
            this.licenceBox = new System.Windows.Forms.PictureBox();
            this.LicenceLbl = new System.Windows.Forms.Label();
            this.rightsLbl = new System.Windows.Forms.Label();
            this.feedbackBtn = new System.Windows.Forms.Button();
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuHideRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShowLog = new System.Windows.Forms.ToolStripMenuItem();
            this.menuManualCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAutoCheckConnection = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAutoCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNotifications = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBalloonCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.donateBtn = new System.Windows.Forms.Button();
            this.silentStateBtn = new System.Windows.Forms.Button();
            this.snakedTimer = new System.Windows.Forms.Timer(this.components);
            this.saveBtn = new System.Windows.Forms.Button();
            this.primaryGroup.SuspendLayout();
            this.secondaryGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.licenceBox)).BeginInit();
            this.trayMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // manuallyBtn
            // 
            this.manuallyBtn.Location = new System.Drawing.Point(12, 49);
            this.manuallyBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.manuallyBtn.Name = "manuallyBtn";
            this.manuallyBtn.Size = new System.Drawing.Size(515, 30);
            this.manuallyBtn.TabIndex = 0;
            this.manuallyBtn.Text = "&Manually Check Connection (Auto-Check wil be disabled)";
            this.manuallyBtn.UseVisualStyleBackColor = true;
            this.manuallyBtn.Click += new System.EventHandler(this.manuallyBtn_Click);
            // 
            // conRadio
            // 
            this.conRadio.AutoSize = true;
            this.conRadio.Checked = true;
            this.conRadio.Location = new System.Drawing.Point(21, 25);
            this.conRadio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.conRadio.Name = "conRadio";
            this.conRadio.Size = new System.Drawing.Size(113, 17);
            this.conRadio.TabIndex = 1;
            this.conRadio.TabStop = true;
            this.conRadio.Text = "Repair &Connection";
            this.conRadio.UseVisualStyleBackColor = true;
            // 
            // pcRadio
            // 
            this.pcRadio.AutoSize = true;
            this.pcRadio.Location = new System.Drawing.Point(21, 54);
            this.pcRadio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pcRadio.Name = "pcRadio";
            this.pcRadio.Size = new System.Drawing.Size(76, 17);
            this.pcRadio.TabIndex = 2;
            this.pcRadio.Text = "Restart &PC";
            this.pcRadio.UseVisualStyleBackColor = true;
            // 
            // noRadio
            // 
            this.noRadio.AutoSize = true;
            this.noRadio.Location = new System.Drawing.Point(21, 83);
            this.noRadio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.noRadio.Name = "noRadio";
            this.noRadio.Size = new System.Drawing.Size(72, 17);
            this.noRadio.TabIndex = 3;
            this.noRadio.Text = "&No Action";
            this.noRadio.UseVisualStyleBackColor = true;
            // 
            // actionLbl
            // 
            this.actionLbl.AutoSize = true;
            this.actionLbl.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.actionLbl.Location = new System.Drawing.Point(12, 139);
            this.actionLbl.Name = "actionLbl";
            this.actionLbl.Size = new System.Drawing.Size(272, 17);
            this.actionLbl.TabIndex = 4;
            this.actionLbl.Text = "Action taken in case connection is Inactive :";
            // 
            // autoCheck
            // 
            this.autoCheck.AutoSize = true;
            this.autoCheck.Checked = true;
            this.autoCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoCheck.Location = new System.Drawing.Point(12, 87);
            this.autoCheck.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.autoCheck.Name = "autoCheck";
            this.autoCheck.Size = new System.Drawing.Size(517, 21);
            this.autoCheck.TabIndex = 5;
            this.autoCheck.Text = "&Auto-Check - Automatically check Network Connection over time. (Every 30 Seconds)";
            this.autoCheck.UseVisualStyleBackColor = true;
            this.autoCheck.Click += new System.EventHandler(this.autoCheck_Click);
            // 
            // failInfoLbl
            // 
            this.failInfoLbl.AutoSize = true;
            this.failInfoLbl.Location = new System.Drawing.Point(26, 112);
            this.failInfoLbl.Name = "failInfoLbl";
            this.failInfoLbl.Size = new System.Drawing.Size(125, 17);
            this.failInfoLbl.TabIndex = 6;
            this.failInfoLbl.Text = "Number of failures :";
            // 
            // failuresLbl
            // 
            this.failuresLbl.AutoSize = true;
            this.failuresLbl.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.failuresLbl.ForeColor = System.Drawing.Color.DarkRed;
            this.failuresLbl.Location = new System.Drawing.Point(157, 109);
            this.failuresLbl.Name = "failuresLbl";
            this.failuresLbl.Size = new System.Drawing.Size(19, 21);
            this.failuresLbl.TabIndex = 7;
            this.failuresLbl.Text = "0";
            // 
            // exitBtn
            // 
            this.exitBtn.Location = new System.Drawing.Point(380, 435);
            this.exitBtn.Name = "exitBtn";
            this.exitBtn.Size = new System.Drawing.Size(147, 32);
            this.exitBtn.TabIndex = 8;
            this.exitBtn.Text = "E&xit";
            this.exitBtn.UseVisualStyleBackColor = true;
            this.exitBtn.Click += new System.EventHandler(this.exitBtn_Click);
            // 
            // aboutBtn
            // 
            this.aboutBtn.Location = new System.Drawing.Point(380, 359);
            this.aboutBtn.Name = "aboutBtn";
            this.aboutBtn.Size = new System.Drawing.Size(147, 32);
            this.aboutBtn.TabIndex = 9;
            this.aboutBtn.Text = "&Information";
            this.aboutBtn.UseVisualStyleBackColor = true;
            this.aboutBtn.Click += new System.EventHandler(this.aboutBtn_Click);
            // 
            // secondaryActionLbl
            // 
            this.secondaryActionLbl.AutoSize = true;
            this.secondaryActionLbl.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.secondaryActionLbl.Location = new System.Drawing.Point(12, 291);
            this.secondaryActionLbl.Name = "secondaryActionLbl";
            this.secondaryActionLbl.Size = new System.Drawing.Size(258, 17);
            this.secondaryActionLbl.TabIndex = 11;
            this.secondaryActionLbl.Text = "Action taken in case Primary Action fails :";
            // 
            // noRadio2
            // 
            this.noRadio2.AutoSize = true;
            this.noRadio2.Location = new System.Drawing.Point(21, 83);
            this.noRadio2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.noRadio2.Name = "noRadio2";
            this.noRadio2.Size = new System.Drawing.Size(72, 17);
            this.noRadio2.TabIndex = 14;
            this.noRadio2.Text = "N&o Action";
            this.noRadio2.UseVisualStyleBackColor = true;
            // 
            // pcRadio2
            // 
            this.pcRadio2.AutoSize = true;
            this.pcRadio2.Checked = true;
            this.pcRadio2.Location = new System.Drawing.Point(21, 54);
            this.pcRadio2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pcRadio2.Name = "pcRadio2";
            this.pcRadio2.Size = new System.Drawing.Size(76, 17);
            this.pcRadio2.TabIndex = 13;
            this.pcRadio2.TabStop = true;
            this.pcRadio2.Text = "Restar&t PC";
            this.pcRadio2.UseVisualStyleBackColor = true;
            // 
            // conRadio2
            // 
            this.conRadio2.AutoSize = true;
            this.conRadio2.Location = new System.Drawing.Point(21, 25);
            this.conRadio2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.conRadio2.Name = "conRadio2";
            this.conRadio2.Size = new System.Drawing.Size(113, 17);
            this.conRadio2.TabIndex = 12;
            this.conRadio2.Text = "&Repair Connection";
            this.conRadio2.UseVisualStyleBackColor = true;
            // 
            // primaryGroup
            // 
            this.primaryGroup.Controls.Add(this.conRadio);
            this.primaryGroup.Controls.Add(this.pcRadio);
            this.primaryGroup.Controls.Add(this.noRadio);
            this.primaryGroup.Location = new System.Drawing.Point(44, 169);
            this.primaryGroup.Name = "primaryGroup";
            this.primaryGroup.Size = new System.Drawing.Size(163, 112);
            this.primaryGroup.TabIndex = 15;
            this.primaryGroup.TabStop = false;
            this.primaryGroup.Text = "Primary Action";
            // 
            // secondaryGroup
            // 
            this.secondaryGroup.Controls.Add(this.conRadio2);
            this.secondaryGroup.Controls.Add(this.pcRadio2);
            this.secondaryGroup.Controls.Add(this.noRadio2);
            this.secondaryGroup.Location = new System.Drawing.Point(44, 319);
            this.secondaryGroup.Name = "secondaryGroup";
            this.secondaryGroup.Size = new System.Drawing.Size(163, 112);
            this.secondaryGroup.TabIndex = 16;
            this.secondaryGroup.TabStop = false;
            this.secondaryGroup.Text = "Secondary Action";
            // 
            // cLogBtn
            // 
            this.cLogBtn.Location = new System.Drawing.Point(380, 283);
            this.cLogBtn.Name = "cLogBtn";
            this.cLogBtn.Size = new System.Drawing.Size(147, 32);
            this.cLogBtn.TabIndex = 17;
            this.cLogBtn.Text = "&Clear Log";
            this.cLogBtn.UseVisualStyleBackColor = true;
            this.cLogBtn.Click += new System.EventHandler(this.cLogBtn_Click);
            // 
            // sLogBtn
            // 
            this.sLogBtn.Location = new System.Drawing.Point(381, 245);
            this.sLogBtn.Name = "sLogBtn";
            this.sLogBtn.Size = new System.Drawing.Size(147, 32);
            this.sLogBtn.TabIndex = 18;
            this.sLogBtn.Text = "&Show Log";
            this.sLogBtn.UseVisualStyleBackColor = true;
            this.sLogBtn.Click += new System.EventHandler(this.sLogBtn_Click);
            // 
            // settingsBtn
            // 
            this.settingsBtn.Location = new System.Drawing.Point(12, 12);
            this.settingsBtn.Name = "settingsBtn";
            this.settingsBtn.Size = new System.Drawing.Size(515, 30);
            this.settingsBtn.TabIndex = 19;
            this.settingsBtn.Text = "C&hange Settings (Timer will reset)";
            this.settingsBtn.UseVisualStyleBackColor = true;
            this.settingsBtn.Click += new System.EventHandler(this.settingsBtn_Click);
            // 
            // licenceBox
            // 
            this.licenceBox.AccessibleDescription = "Hello";
            this.licenceBox.Location = new System.Drawing.Point(380, 473);
            this.licenceBox.Name = "licenceBox";
            this.licenceBox.Size = new System.Drawing.Size(147, 51);
            this.licenceBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.licenceBox.TabIndex = 20;
            this.licenceBox.TabStop = false;
            this.licenceBox.Click += new System.EventHandler(this.licenceBox_Click);
            // 
            // LicenceLbl
            // 
            this.LicenceLbl.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.LicenceLbl.Location = new System.Drawing.Point(12, 502);
            this.LicenceLbl.Name = "LicenceLbl";
            this.LicenceLbl.Size = new System.Drawing.Size(342, 25);
            this.LicenceLbl.TabIndex = 21;
            this.LicenceLbl.Text = "Copyright 2012 Jordan Miller aka Night Owl";
            this.LicenceLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rightsLbl
            // 
            this.rightsLbl.AutoSize = true;
            this.rightsLbl.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.rightsLbl.Location = new System.Drawing.Point(12, 485);
            this.rightsLbl.Name = "rightsLbl";
            this.rightsLbl.Size = new System.Drawing.Size(121, 17);
            this.rightsLbl.TabIndex = 22;
            this.rightsLbl.Text = "All rights reserved.";
            // 
            // feedbackBtn
            // 
            this.feedbackBtn.Location = new System.Drawing.Point(380, 321);
            this.feedbackBtn.Name = "feedbackBtn";
            this.feedbackBtn.Size = new System.Drawing.Size(147, 32);
            this.feedbackBtn.TabIndex = 23;
            this.feedbackBtn.Text = "Leave &Feedback";
            this.feedbackBtn.UseVisualStyleBackColor = true;
            this.feedbackBtn.Click += new System.EventHandler(this.feedbackBtn_Click);
            // 
            // trayMenu
            // 
            this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHideRestore,
            this.menuShowLog,
            this.menuManualCheck,
            this.menuAutoCheckConnection,
            this.menuNotifications,
            this.menuExit});
            this.trayMenu.Name = "trayMenu";
            this.trayMenu.Size = new System.Drawing.Size(225, 136);
            // 
            // menuHideRestore
            // 
            this.menuHideRestore.Name = "menuHideRestore";
            this.menuHideRestore.Size = new System.Drawing.Size(224, 22);
            this.menuHideRestore.Text = "Hide / Restore Window";
            this.menuHideRestore.Click += new System.EventHandler(this.hideRestoreToolStripMenuItem_Click);
            // 
            // menuShowLog
            // 
            this.menuShowLog.Name = "menuShowLog";
            this.menuShowLog.Size = new System.Drawing.Size(224, 22);
            this.menuShowLog.Text = "Show Log";
            this.menuShowLog.Click += new System.EventHandler(this.menuShowLog_Click);
            // 
            // menuManualCheck
            // 
            this.menuManualCheck.Name = "menuManualCheck";
            this.menuManualCheck.Size = new System.Drawing.Size(224, 22);
            this.menuManualCheck.Text = "Manually Check Connection";
            this.menuManualCheck.Click += new System.EventHandler(this.menuManualCheck_Click);
            // 
            // menuAutoCheckConnection
            // 
            this.menuAutoCheckConnection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAutoCheck});
            this.menuAutoCheckConnection.Name = "menuAutoCheckConnection";
            this.menuAutoCheckConnection.Size = new System.Drawing.Size(224, 22);
            this.menuAutoCheckConnection.Text = "Auto-Check Connection";
            // 
            // menuAutoCheck
            // 
            this.menuAutoCheck.Name = "menuAutoCheck";
            this.menuAutoCheck.Size = new System.Drawing.Size(116, 22);
            this.menuAutoCheck.Text = "Enabled";
            this.menuAutoCheck.Click += new System.EventHandler(this.menuAutoCheck_Click);
            // 
            // menuNotifications
            // 
            this.menuNotifications.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuBalloonCheck});
            this.menuNotifications.Name = "menuNotifications";
            this.menuNotifications.Size = new System.Drawing.Size(224, 22);
            this.menuNotifications.Text = "Ballon Notifications";
            this.menuNotifications.MouseHover += new System.EventHandler(this.menuNotifications_MouseHover);
            // 
            // menuBalloonCheck
            // 
            this.menuBalloonCheck.Name = "menuBalloonCheck";
            this.menuBalloonCheck.Size = new System.Drawing.Size(116, 22);
            this.menuBalloonCheck.Text = "Enabled";
            this.menuBalloonCheck.Click += new System.EventHandler(this.menuBalloonCheck_Click);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(224, 22);
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // donateBtn
            // 
            this.donateBtn.FlatAppearance.BorderSize = 0;
            this.donateBtn.Location = new System.Drawing.Point(381, 397);
            this.donateBtn.Name = "donateBtn";
            this.donateBtn.Size = new System.Drawing.Size(146, 32);
            this.donateBtn.TabIndex = 24;
            this.donateBtn.UseVisualStyleBackColor = false;
            this.donateBtn.Click += new System.EventHandler(this.donateBtn_Click);
            // 
            // silentStateBtn
            // 
            this.silentStateBtn.Location = new System.Drawing.Point(380, 207);
            this.silentStateBtn.Name = "silentStateBtn";
            this.silentStateBtn.Size = new System.Drawing.Size(146, 32);
            this.silentStateBtn.TabIndex = 25;
            this.silentStateBtn.Text = "\"Si&lent State\"";
            this.silentStateBtn.UseVisualStyleBackColor = true;
            this.silentStateBtn.Click += new System.EventHandler(this.silentStateBtn_Click);
            // 
            // snakedTimer
            // 
            this.snakedTimer.Interval = 30000;
            this.snakedTimer.Tick += new System.EventHandler(this.snakedTimer_Tick);
            // 
            // saveBtn
            // 
            this.saveBtn.Location = new System.Drawing.Point(44, 437);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(163, 30);
            this.saveBtn.TabIndex = 26;
            this.saveBtn.Text = "Save Actions";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // mainFrm
            // 
            this.AcceptButton = this.sLogBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(539, 536);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.donateBtn);
            this.Controls.Add(this.settingsBtn);
            this.Controls.Add(this.rightsLbl);
            this.Controls.Add(this.feedbackBtn);
            this.Controls.Add(this.LicenceLbl);
            this.Controls.Add(this.licenceBox);
            this.Controls.Add(this.silentStateBtn);
            this.Controls.Add(this.sLogBtn);
            this.Controls.Add(this.cLogBtn);
            this.Controls.Add(this.secondaryGroup);
            this.Controls.Add(this.primaryGroup);
            this.Controls.Add(this.failuresLbl);
            this.Controls.Add(this.secondaryActionLbl);
            this.Controls.Add(this.failInfoLbl);
            this.Controls.Add(this.autoCheck);
            this.Controls.Add(this.manuallyBtn);
            this.Controls.Add(this.aboutBtn);
            this.Controls.Add(this.exitBtn);
            this.Controls.Add(this.actionLbl);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "mainFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GalraBex v.1.1";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mainFrm_FormClosed);
            this.Load += new System.EventHandler(this.mainFrm_Load);
            this.primaryGroup.ResumeLayout(false);
            this.primaryGroup.PerformLayout();
            this.secondaryGroup.ResumeLayout(false);
            this.secondaryGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.licenceBox)).EndInit();
            this.trayMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button manuallyBtn;
        private System.Windows.Forms.RadioButton conRadio;
        private System.Windows.Forms.RadioButton pcRadio;
        private System.Windows.Forms.RadioButton noRadio;
        private System.Windows.Forms.Label actionLbl;
        private System.Windows.Forms.CheckBox autoCheck;
        private System.Windows.Forms.Label failInfoLbl;
        private System.Windows.Forms.Label failuresLbl;
        private System.Windows.Forms.Button exitBtn;
        private System.Windows.Forms.Button aboutBtn;
        private System.Windows.Forms.Label secondaryActionLbl;
        private System.Windows.Forms.RadioButton noRadio2;
        private System.Windows.Forms.RadioButton pcRadio2;
        private System.Windows.Forms.RadioButton conRadio2;
        private System.Windows.Forms.GroupBox primaryGroup;
        private System.Windows.Forms.GroupBox secondaryGroup;
        private System.Windows.Forms.Button cLogBtn;
        private System.Windows.Forms.Button sLogBtn;
        private System.Windows.Forms.Button settingsBtn;
        private System.Windows.Forms.PictureBox licenceBox;
        private System.Windows.Forms.Label LicenceLbl;
        private System.Windows.Forms.Label rightsLbl;
        private System.Windows.Forms.Button feedbackBtn;
        private System.Windows.Forms.ContextMenuStrip trayMenu;
        private System.Windows.Forms.ToolStripMenuItem menuHideRestore;
        private System.Windows.Forms.ToolStripMenuItem menuManualCheck;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.Button donateBtn;
        private System.Windows.Forms.ToolStripMenuItem menuAutoCheckConnection;
        private System.Windows.Forms.Button silentStateBtn;
        private System.Windows.Forms.ToolStripMenuItem menuShowLog;
        private System.Windows.Forms.ToolStripMenuItem menuNotifications;
        private System.Windows.Forms.ToolStripMenuItem menuAutoCheck;
        private System.Windows.Forms.ToolStripMenuItem menuBalloonCheck;
        private System.Windows.Forms.Timer snakedTimer;
        private System.Windows.Forms.Button saveBtn;
    }
}
