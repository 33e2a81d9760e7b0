namespace VistaTweaker
{
    partial class MainApp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainApp));
            this.panelLeftPane = new System.Windows.Forms.Panel();
            this.linkLabelIxleNix = new System.Windows.Forms.LinkLabel();
            this.lnkSystemInfo = new System.Windows.Forms.LinkLabel();
            this.lnkAbout = new System.Windows.Forms.LinkLabel();
            this.lnkPersonalization = new System.Windows.Forms.LinkLabel();
            this.lnkAddOptions = new System.Windows.Forms.LinkLabel();
            this.lnkUserAccounts = new System.Windows.Forms.LinkLabel();
            this.lnkIE = new System.Windows.Forms.LinkLabel();
            this.lnkSystemPerf = new System.Windows.Forms.LinkLabel();
            this.lnkNetworks = new System.Windows.Forms.LinkLabel();
            this.lnkSecurity = new System.Windows.Forms.LinkLabel();
            this.panelRightPane = new System.Windows.Forms.Panel();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.systemInformatioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userAccountsUACToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemPerformanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.securitySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.networksTweaksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.internetExplorerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.additionalOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelLeftPane.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLeftPane
            // 
            this.panelLeftPane.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelLeftPane.BackgroundImage")));
            this.panelLeftPane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelLeftPane.Controls.Add(this.linkLabelIxleNix);
            this.panelLeftPane.Controls.Add(this.lnkSystemInfo);
            this.panelLeftPane.Controls.Add(this.lnkAbout);
            this.panelLeftPane.Controls.Add(this.lnkPersonalization);
            this.panelLeftPane.Controls.Add(this.lnkAddOptions);
            this.panelLeftPane.Controls.Add(this.lnkUserAccounts);
            this.panelLeftPane.Controls.Add(this.lnkIE);
            this.panelLeftPane.Controls.Add(this.lnkSystemPerf);
            this.panelLeftPane.Controls.Add(this.lnkNetworks);
            this.panelLeftPane.Controls.Add(this.lnkSecurity);
            this.panelLeftPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeftPane.Location = new System.Drawing.Point(0, 0);
            this.panelLeftPane.Name = "panelLeftPane";
            this.panelLeftPane.Size = new System.Drawing.Size(200, 570);
            this.panelLeftPane.TabIndex = 11;
            // 
            // linkLabelIxleNix
            // 
            this.linkLabelIxleNix.ActiveLinkColor = System.Drawing.Color.White;
            this.linkLabelIxleNix.AutoSize = true;
            this.linkLabelIxleNix.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelIxleNix.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelIxleNix.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelIxleNix.LinkColor = System.Drawing.Color.Black;
            this.linkLabelIxleNix.Location = new System.Drawing.Point(48, 536);
            this.linkLabelIxleNix.Name = "linkLabelIxleNix";
            this.linkLabelIxleNix.Size = new System.Drawing.Size(104, 25);
            this.linkLabelIxleNix.TabIndex = 10;
            this.linkLabelIxleNix.TabStop = true;
            this.linkLabelIxleNix.Text = "IxleNix";
            this.linkLabelIxleNix.UseCompatibleTextRendering = true;
            this.linkLabelIxleNix.VisitedLinkColor = System.Drawing.Color.White;
            this.linkLabelIxleNix.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelIxleNix_LinkClicked);
            // 
            // lnkSystemInfo
            // 
            this.lnkSystemInfo.ActiveLinkColor = System.Drawing.Color.White;
            this.lnkSystemInfo.AutoSize = true;
            this.lnkSystemInfo.BackColor = System.Drawing.Color.Transparent;
            this.lnkSystemInfo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkSystemInfo.LinkColor = System.Drawing.Color.White;
            this.lnkSystemInfo.Location = new System.Drawing.Point(15, 15);
            this.lnkSystemInfo.Name = "lnkSystemInfo";
            this.lnkSystemInfo.Size = new System.Drawing.Size(111, 15);
            this.lnkSystemInfo.TabIndex = 0;
            this.lnkSystemInfo.TabStop = true;
            this.lnkSystemInfo.Text = "System Information";
            this.lnkSystemInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSystemInfo_LinkClicked);
            // 
            // lnkAbout
            // 
            this.lnkAbout.ActiveLinkColor = System.Drawing.Color.White;
            this.lnkAbout.AutoSize = true;
            this.lnkAbout.BackColor = System.Drawing.Color.Transparent;
            this.lnkAbout.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkAbout.LinkColor = System.Drawing.Color.White;
            this.lnkAbout.Location = new System.Drawing.Point(15, 255);
            this.lnkAbout.Name = "lnkAbout";
            this.lnkAbout.Size = new System.Drawing.Size(40, 15);
            this.lnkAbout.TabIndex = 9;
            this.lnkAbout.TabStop = true;
            this.lnkAbout.Text = "About";
            this.lnkAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAbout_LinkClicked);
            // 
            // lnkPersonalization
            // 
            this.lnkPersonalization.ActiveLinkColor = System.Drawing.Color.White;
            this.lnkPersonalization.AutoSize = true;
            this.lnkPersonalization.BackColor = System.Drawing.Color.Transparent;
            this.lnkPersonalization.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkPersonalization.LinkColor = System.Drawing.Color.White;
            this.lnkPersonalization.Location = new System.Drawing.Point(15, 45);
            this.lnkPersonalization.Name = "lnkPersonalization";
            this.lnkPersonalization.Size = new System.Drawing.Size(87, 15);
            this.lnkPersonalization.TabIndex = 1;
            this.lnkPersonalization.TabStop = true;
            this.lnkPersonalization.Text = "Personalization";
            this.lnkPersonalization.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPersonalization_LinkClicked);
            // 
            // lnkAddOptions
            // 
            this.lnkAddOptions.ActiveLinkColor = System.Drawing.Color.White;
            this.lnkAddOptions.AutoSize = true;
            this.lnkAddOptions.BackColor = System.Drawing.Color.Transparent;
            this.lnkAddOptions.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkAddOptions.LinkColor = System.Drawing.Color.White;
            this.lnkAddOptions.Location = new System.Drawing.Point(15, 225);
            this.lnkAddOptions.Name = "lnkAddOptions";
            this.lnkAddOptions.Size = new System.Drawing.Size(107, 15);
            this.lnkAddOptions.TabIndex = 7;
            this.lnkAddOptions.TabStop = true;
            this.lnkAddOptions.Text = "Additional Options";
            this.lnkAddOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddOptions_LinkClicked);
            // 
            // lnkUserAccounts
            // 
            this.lnkUserAccounts.ActiveLinkColor = System.Drawing.Color.White;
            this.lnkUserAccounts.AutoSize = true;
            this.lnkUserAccounts.BackColor = System.Drawing.Color.Transparent;
            this.lnkUserAccounts.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkUserAccounts.LinkColor = System.Drawing.Color.White;
            this.lnkUserAccounts.Location = new System.Drawing.Point(15, 75);
            this.lnkUserAccounts.Name = "lnkUserAccounts";
            this.lnkUserAccounts.Size = new System.Drawing.Size(123, 15);
            this.lnkUserAccounts.TabIndex = 2;
            this.lnkUserAccounts.TabStop = true;
            this.lnkUserAccounts.Text = "User Accounts && UAC";
            this.lnkUserAccounts.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUserAccounts_LinkClicked);
            // 
            // lnkIE
            // 
            this.lnkIE.ActiveLinkColor = System.Drawing.Color.White;
            this.lnkIE.AutoSize = true;
            this.lnkIE.BackColor = System.Drawing.Color.Transparent;
            this.lnkIE.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkIE.LinkColor = System.Drawing.Color.White;
            this.lnkIE.Location = new System.Drawing.Point(15, 195);
            this.lnkIE.Name = "lnkIE";
            this.lnkIE.Size = new System.Drawing.Size(93, 15);
            this.lnkIE.TabIndex = 6;
            this.lnkIE.TabStop = true;
            this.lnkIE.Text = "Internet Explorer";
            this.lnkIE.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkIE_LinkClicked);
            // 
            // lnkSystemPerf
            // 
            this.lnkSystemPerf.ActiveLinkColor = System.Drawing.Color.White;
            this.lnkSystemPerf.AutoSize = true;
            this.lnkSystemPerf.BackColor = System.Drawing.Color.Transparent;
            this.lnkSystemPerf.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkSystemPerf.LinkColor = System.Drawing.Color.White;
            this.lnkSystemPerf.Location = new System.Drawing.Point(15, 105);
            this.lnkSystemPerf.Name = "lnkSystemPerf";
            this.lnkSystemPerf.Size = new System.Drawing.Size(116, 15);
            this.lnkSystemPerf.TabIndex = 3;
            this.lnkSystemPerf.TabStop = true;
            this.lnkSystemPerf.Text = "System Performance";
            this.lnkSystemPerf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSystemPerf_LinkClicked);
            // 
            // lnkNetworks
            // 
            this.lnkNetworks.ActiveLinkColor = System.Drawing.Color.White;
            this.lnkNetworks.AutoSize = true;
            this.lnkNetworks.BackColor = System.Drawing.Color.Transparent;
            this.lnkNetworks.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkNetworks.LinkColor = System.Drawing.Color.White;
            this.lnkNetworks.Location = new System.Drawing.Point(15, 165);
            this.lnkNetworks.Name = "lnkNetworks";
            this.lnkNetworks.Size = new System.Drawing.Size(94, 15);
            this.lnkNetworks.TabIndex = 5;
            this.lnkNetworks.TabStop = true;
            this.lnkNetworks.Text = "Network Tweaks";
            this.lnkNetworks.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNetworks_LinkClicked);
            // 
            // lnkSecurity
            // 
            this.lnkSecurity.ActiveLinkColor = System.Drawing.Color.White;
            this.lnkSecurity.AutoSize = true;
            this.lnkSecurity.BackColor = System.Drawing.Color.Transparent;
            this.lnkSecurity.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkSecurity.LinkColor = System.Drawing.Color.White;
            this.lnkSecurity.Location = new System.Drawing.Point(15, 135);
            this.lnkSecurity.Name = "lnkSecurity";
            this.lnkSecurity.Size = new System.Drawing.Size(94, 15);
            this.lnkSecurity.TabIndex = 4;
            this.lnkSecurity.TabStop = true;
            this.lnkSecurity.Text = "Security Settings";
            this.lnkSecurity.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSecurity_LinkClicked);
            // 
            // panelRightPane
            // 
            this.panelRightPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRightPane.Location = new System.Drawing.Point(200, 0);
            this.panelRightPane.Name = "panelRightPane";
            this.panelRightPane.Size = new System.Drawing.Size(690, 570);
            this.panelRightPane.TabIndex = 12;
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systemInformatioToolStripMenuItem,
            this.personalizationToolStripMenuItem,
            this.userAccountsUACToolStripMenuItem,
            this.systemPerformanceToolStripMenuItem,
            this.securitySettingsToolStripMenuItem,
            this.networksTweaksToolStripMenuItem,
            this.internetExplorerToolStripMenuItem,
            this.additionalOptionsToolStripMenuItem,
            this.toolStripSeparator1,
            this.aboutToolStripMenuItem,
            this.restoreToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(191, 274);
            // 
            // systemInformatioToolStripMenuItem
            // 
            this.systemInformatioToolStripMenuItem.Name = "systemInformatioToolStripMenuItem";
            this.systemInformatioToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.systemInformatioToolStripMenuItem.Text = "System Information";
            this.systemInformatioToolStripMenuItem.Click += new System.EventHandler(this.systemInformatioToolStripMenuItem_Click);
            // 
            // personalizationToolStripMenuItem
            // 
            this.personalizationToolStripMenuItem.Name = "personalizationToolStripMenuItem";
            this.personalizationToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.personalizationToolStripMenuItem.Text = "Personalization";
            this.personalizationToolStripMenuItem.Click += new System.EventHandler(this.personalizationToolStripMenuItem_Click);
            // 
            // userAccountsUACToolStripMenuItem
            // 
            this.userAccountsUACToolStripMenuItem.Name = "userAccountsUACToolStripMenuItem";
            this.userAccountsUACToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.userAccountsUACToolStripMenuItem.Text = "User Accounts && UAC";
            this.userAccountsUACToolStripMenuItem.Click += new System.EventHandler(this.userAccountsUACToolStripMenuItem_Click);
            // 
            // systemPerformanceToolStripMenuItem
            // 
            this.systemPerformanceToolStripMenuItem.Name = "systemPerformanceToolStripMenuItem";
            this.systemPerformanceToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.systemPerformanceToolStripMenuItem.Text = "System Performance";
            this.systemPerformanceToolStripMenuItem.Click += new System.EventHandler(this.systemPerformanceToolStripMenuItem_Click);
            // 
            // securitySettingsToolStripMenuItem
            // 
            this.securitySettingsToolStripMenuItem.Name = "securitySettingsToolStripMenuItem";
            this.securitySettingsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.securitySettingsToolStripMenuItem.Text = "Security Settings";
            this.securitySettingsToolStripMenuItem.Click += new System.EventHandler(this.securitySettingsToolStripMenuItem_Click);
            // 
            // networksTweaksToolStripMenuItem
            // 
            this.networksTweaksToolStripMenuItem.Name = "networksTweaksToolStripMenuItem";
            this.networksTweaksToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.networksTweaksToolStripMenuItem.Text = "Network Tweaks";
            this.networksTweaksToolStripMenuItem.Click += new System.EventHandler(this.networksTweaksToolStripMenuItem_Click);
            // 
            // internetExplorerToolStripMenuItem
            // 
            this.internetExplorerToolStripMenuItem.Name = "internetExplorerToolStripMenuItem";
            this.internetExplorerToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.internetExplorerToolStripMenuItem.Text = "Internet Explorer";
            this.internetExplorerToolStripMenuItem.Click += new System.EventHandler(this.internetExplorerToolStripMenuItem_Click);
            // 
            // additionalOptionsToolStripMenuItem
            // 
            this.additionalOptionsToolStripMenuItem.Name = "additionalOptionsToolStripMenuItem";
            this.additionalOptionsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.additionalOptionsToolStripMenuItem.Text = "Additional Options";
            this.additionalOptionsToolStripMenuItem.Click += new System.EventHandler(this.additionalOptionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(187, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.restoreToolStripMenuItem.Text = "Restore";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // MainApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(890, 570);
            this.Controls.Add(this.panelRightPane);
            this.Controls.Add(this.panelLeftPane);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainApp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainApp";
            this.panelLeftPane.ResumeLayout(false);
            this.panelLeftPane.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelLeftPane;
        private System.Windows.Forms.LinkLabel lnkSystemInfo;
        private System.Windows.Forms.LinkLabel lnkAbout;
        private System.Windows.Forms.LinkLabel lnkPersonalization;
        private System.Windows.Forms.LinkLabel lnkAddOptions;
        private System.Windows.Forms.LinkLabel lnkUserAccounts;
        private System.Windows.Forms.LinkLabel lnkIE;
        private System.Windows.Forms.LinkLabel lnkSystemPerf;
        private System.Windows.Forms.LinkLabel lnkNetworks;
        private System.Windows.Forms.LinkLabel lnkSecurity;
        private System.Windows.Forms.Panel panelRightPane;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem systemInformatioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userAccountsUACToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemPerformanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem securitySettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem networksTweaksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem internetExplorerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem additionalOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
        private System.Windows.Forms.LinkLabel linkLabelIxleNix;
    }
}
