/*
 * A settings page that shows logon-screen and UAC options from HKLM policy values and the state of
 * the built-in accounts, lets the user edit them, and writes them back. On Load,
 * GetUserAccountsSettings fills each check box, both combo boxes and the four-position slider from
 * the registry and from MainFun.UserAccountStatus, and writes nothing. Restore Defaults changes
 * only the controls, so its values take effect only when Apply is pressed. Apply writes every
 * setting in turn as a DWord or runs a net user command, then calls RefreshDesktop.RefreshExplorer
 * and MainFun.RestratEx. Cancel ends the whole application rather than resetting the page.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;
using VistaTweaker.Modules;

namespace VistaTweaker.Pages
{
	public class UserAccounts : UserControl
	{
		/// <summary>
		/// Owns the ToolTip created with it, so Dispose releases the tooltip through this
		/// container.
		/// </summary>
		private System.ComponentModel.IContainer components ;

		private GroupBox groupBox2;

		private CheckBox checkBoxEnableAdminModeForBuiltInAdmin;
        private Panel panel2;
		private Label lblUACInfo;
		private Label label5;
		private Label label4;
		/// <summary>
		/// Positions run from 0 (Minimum left at its default) to Maximum 3: 0 always notify, 1
		/// default, 2 custom, 3 never notify. Load, Scroll and Apply all rely on this numbering.
		/// </summary>
		private TrackBar trackBarUACStatus;
		private Label label3;
		private Label label2;
		private CheckBox checkBoxDisableSwitchingSecureDesktop;

		private GroupBox groupBox1;

		/// <summary>
		/// Items are fixed as index 0 "Disabled" and index 1 "Enabled". Load and Apply both work by
		/// index, so reordering the items changes which net user command runs.
		/// </summary>
		private ComboBox comboBoxSetAdminStatus;
		private CheckBox checkBoxEnableVerboseStatus;
		private CheckBox checkBoxDisableShowLastLoggedUserName;
		private Label label1;
		private CheckBox checkBoxRequireCAD;
		private CheckBox checkBoxEnableShutdownTasks;
		private ComboBox comboBoxSetGuestStatus;
		private Label label6;
		private Button buttonCancel;
		private Button buttonApply;
		private Button buttonRecommended;
		private Button buttonCreateSystemRestorePoint;
		private CheckBox checkBoxEnableDetectionsInstallationsPromptUAC;
		private CheckBox checkBoxEnableVirtualizefileRegistryWriteFailures;
		/// <summary>
		/// Created with components so it is disposed along with them; InitializeComponent attaches
		/// tips to four of the welcome-screen check boxes.
		/// </summary>
		private ToolTip toolTipUserAccounts;

		/// <summary>
		/// components is assigned only inside InitializeComponent, so the null check covers a
		/// control whose initialization never ran.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended on the containers, and the track bar is put in BeginInit before
		/// children are added and sized, then both are resumed at the end so positions are computed
		/// once. This is also where Scroll, the four button clicks and Load are wired to the
		/// handlers below.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.groupBox2 = new GroupBox();
            this.checkBoxEnableDetectionsInstallationsPromptUAC = new CheckBox();
            this.checkBoxEnableVirtualizefileRegistryWriteFailures = new CheckBox();
            this.checkBoxEnableAdminModeForBuiltInAdmin = new CheckBox();
            this.panel2 = new Panel();
            this.lblUACInfo = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.trackBarUACStatus = new TrackBar();
            this.label3 = new Label();
            this.label2 = new Label();
            this.checkBoxDisableSwitchingSecureDesktop = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.comboBoxSetGuestStatus = new ComboBox();
            this.label6 = new Label();
            this.comboBoxSetAdminStatus = new ComboBox();
            this.checkBoxEnableVerboseStatus = new CheckBox();
            this.checkBoxDisableShowLastLoggedUserName = new CheckBox();
            this.label1 = new Label();
            this.checkBoxRequireCAD = new CheckBox();
            this.checkBoxEnableShutdownTasks = new CheckBox();
            this.buttonCancel = new Button();
            this.buttonApply = new Button();
            this.buttonRecommended = new Button();
            this.buttonCreateSystemRestorePoint = new Button();
            this.toolTipUserAccounts = new ToolTip(this.components);
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarUACStatus)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxEnableDetectionsInstallationsPromptUAC);
            this.groupBox2.Controls.Add(this.checkBoxEnableVirtualizefileRegistryWriteFailures);
            this.groupBox2.Controls.Add(this.checkBoxEnableAdminModeForBuiltInAdmin);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.trackBarUACStatus);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.checkBoxDisableSwitchingSecureDesktop);
            this.groupBox2.Location = new System.Drawing.Point(13, 197);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(664, 320);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "User Account Control";
            // 
            // checkBoxEnableDetectionsInstallationsPromptUAC
            // 
            this.checkBoxEnableDetectionsInstallationsPromptUAC.AutoSize = true;
            this.checkBoxEnableDetectionsInstallationsPromptUAC.Location = new System.Drawing.Point(10, 95);
            this.checkBoxEnableDetectionsInstallationsPromptUAC.Name = "checkBoxEnableDetectionsInstallationsPromptUAC";
            this.checkBoxEnableDetectionsInstallationsPromptUAC.Size = new System.Drawing.Size(396, 19);
            this.checkBoxEnableDetectionsInstallationsPromptUAC.TabIndex = 3;
            this.checkBoxEnableDetectionsInstallationsPromptUAC.Text = "Enable detections of application installations and prompt for elevation";
            this.checkBoxEnableDetectionsInstallationsPromptUAC.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableVirtualizefileRegistryWriteFailures
            // 
            this.checkBoxEnableVirtualizefileRegistryWriteFailures.AutoSize = true;
            this.checkBoxEnableVirtualizefileRegistryWriteFailures.Location = new System.Drawing.Point(10, 70);
            this.checkBoxEnableVirtualizefileRegistryWriteFailures.Name = "checkBoxEnableVirtualizefileRegistryWriteFailures";
            this.checkBoxEnableVirtualizefileRegistryWriteFailures.Size = new System.Drawing.Size(377, 19);
            this.checkBoxEnableVirtualizefileRegistryWriteFailures.TabIndex = 2;
            this.checkBoxEnableVirtualizefileRegistryWriteFailures.Text = "Enable virtualize file and registry write failures to per-user locations";
            this.checkBoxEnableVirtualizefileRegistryWriteFailures.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableAdminModeForBuiltInAdmin
            // 
            this.checkBoxEnableAdminModeForBuiltInAdmin.AutoSize = true;
            this.checkBoxEnableAdminModeForBuiltInAdmin.Location = new System.Drawing.Point(10, 45);
            this.checkBoxEnableAdminModeForBuiltInAdmin.Name = "checkBoxEnableAdminModeForBuiltInAdmin";
            this.checkBoxEnableAdminModeForBuiltInAdmin.Size = new System.Drawing.Size(381, 19);
            this.checkBoxEnableAdminModeForBuiltInAdmin.TabIndex = 1;
            this.checkBoxEnableAdminModeForBuiltInAdmin.Text = "Enable admin approval mode for the built-in administrator account";
            this.checkBoxEnableAdminModeForBuiltInAdmin.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Info;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblUACInfo);
            this.panel2.Location = new System.Drawing.Point(6, 257);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(652, 55);
            this.panel2.TabIndex = 7;
            // 
            // lblUACInfo
            // 
            this.lblUACInfo.AutoSize = true;
            this.lblUACInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUACInfo.Location = new System.Drawing.Point(10, 8);
            this.lblUACInfo.Name = "lblUACInfo";
            this.lblUACInfo.Size = new System.Drawing.Size(92, 15);
            this.lblUACInfo.TabIndex = 0;
            this.lblUACInfo.Text = "UAC status info";
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(586, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 15);
            this.label5.TabIndex = 6;
            this.label5.Text = "Never notify";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 188);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 15);
            this.label4.TabIndex = 5;
            this.label4.Text = "Always notify";
            // 
            // trackBarUACStatus
            // 
            this.trackBarUACStatus.LargeChange = 1;
            this.trackBarUACStatus.Location = new System.Drawing.Point(6, 206);
            this.trackBarUACStatus.Maximum = 3;
            this.trackBarUACStatus.Name = "trackBarUACStatus";
            this.trackBarUACStatus.Size = new System.Drawing.Size(652, 45);
            this.trackBarUACStatus.TabIndex = 4;
            this.trackBarUACStatus.TickStyle = TickStyle.Both;
            this.trackBarUACStatus.Scroll += new EventHandler(this.trackBarUACStatus_Scroll);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 157);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(585, 15);
            this.label3.TabIndex = 3;
            this.label3.Text = "User Account Control helps to prevent potentially harmful programs from making ch" +
    "anges to your computer.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 132);
            this.label2.Margin = new Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(422, 25);
            this.label2.TabIndex = 2;
            this.label2.Text = "Choose when to be notified about changes to your computer";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // checkBoxDisableSwitchingSecureDesktop
            // 
            this.checkBoxDisableSwitchingSecureDesktop.AutoSize = true;
            this.checkBoxDisableSwitchingSecureDesktop.Location = new System.Drawing.Point(10, 20);
            this.checkBoxDisableSwitchingSecureDesktop.Name = "checkBoxDisableSwitchingSecureDesktop";
            this.checkBoxDisableSwitchingSecureDesktop.Size = new System.Drawing.Size(296, 19);
            this.checkBoxDisableSwitchingSecureDesktop.TabIndex = 0;
            this.checkBoxDisableSwitchingSecureDesktop.Text = "Disable switching to secure desktop while elevating";
            this.checkBoxDisableSwitchingSecureDesktop.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxSetGuestStatus);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.comboBoxSetAdminStatus);
            this.groupBox1.Controls.Add(this.checkBoxEnableVerboseStatus);
            this.groupBox1.Controls.Add(this.checkBoxDisableShowLastLoggedUserName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.checkBoxRequireCAD);
            this.groupBox1.Controls.Add(this.checkBoxEnableShutdownTasks);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(664, 178);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Welcome screen tweaks";
            // 
            // comboBoxSetGuestStatus
            // 
            this.comboBoxSetGuestStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSetGuestStatus.FormattingEnabled = true;
            this.comboBoxSetGuestStatus.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.comboBoxSetGuestStatus.Location = new System.Drawing.Point(274, 146);
            this.comboBoxSetGuestStatus.Name = "comboBoxSetGuestStatus";
            this.comboBoxSetGuestStatus.Size = new System.Drawing.Size(100, 23);
            this.comboBoxSetGuestStatus.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(219, 15);
            this.label6.TabIndex = 6;
            this.label6.Text = "Enable or disable built-in guest account:";
            // 
            // comboBoxSetAdminStatus
            // 
            this.comboBoxSetAdminStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSetAdminStatus.FormattingEnabled = true;
            this.comboBoxSetAdminStatus.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.comboBoxSetAdminStatus.Location = new System.Drawing.Point(274, 117);
            this.comboBoxSetAdminStatus.Name = "comboBoxSetAdminStatus";
            this.comboBoxSetAdminStatus.Size = new System.Drawing.Size(100, 23);
            this.comboBoxSetAdminStatus.TabIndex = 4;
            // 
            // checkBoxEnableVerboseStatus
            // 
            this.checkBoxEnableVerboseStatus.AutoSize = true;
            this.checkBoxEnableVerboseStatus.Location = new System.Drawing.Point(10, 20);
            this.checkBoxEnableVerboseStatus.Name = "checkBoxEnableVerboseStatus";
            this.checkBoxEnableVerboseStatus.Size = new System.Drawing.Size(188, 19);
            this.checkBoxEnableVerboseStatus.TabIndex = 0;
            this.checkBoxEnableVerboseStatus.Text = "Enable verbose status message";
            this.toolTipUserAccounts.SetToolTip(this.checkBoxEnableVerboseStatus, "Enable Verbose Startup, Shutdown, Logon, Logoff Status Messages \r\nduring Logon an" +
        "d Shutdown process.");
            this.checkBoxEnableVerboseStatus.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableShowLastLoggedUserName
            // 
            this.checkBoxDisableShowLastLoggedUserName.AutoSize = true;
            this.checkBoxDisableShowLastLoggedUserName.Location = new System.Drawing.Point(10, 45);
            this.checkBoxDisableShowLastLoggedUserName.Name = "checkBoxDisableShowLastLoggedUserName";
            this.checkBoxDisableShowLastLoggedUserName.Size = new System.Drawing.Size(243, 19);
            this.checkBoxDisableShowLastLoggedUserName.TabIndex = 1;
            this.checkBoxDisableShowLastLoggedUserName.Text = "Disable to show last logged-in user name";
            this.toolTipUserAccounts.SetToolTip(this.checkBoxDisableShowLastLoggedUserName, "Disable to show last logged-in user name at welcome screen.");
            this.checkBoxDisableShowLastLoggedUserName.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(261, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "Enable or disable built-in administrator account:";
            // 
            // checkBoxRequireCAD
            // 
            this.checkBoxRequireCAD.AutoSize = true;
            this.checkBoxRequireCAD.Location = new System.Drawing.Point(10, 70);
            this.checkBoxRequireCAD.Name = "checkBoxRequireCAD";
            this.checkBoxRequireCAD.Size = new System.Drawing.Size(270, 19);
            this.checkBoxRequireCAD.TabIndex = 2;
            this.checkBoxRequireCAD.Text = "Require user to press CTRL+ALT+DEL at logon";
            this.toolTipUserAccounts.SetToolTip(this.checkBoxRequireCAD, "Windows displays the logon dialog and accepts credentials without \r\nfirst requiri" +
        "ng CTRL+ALT+DEL.");
            this.checkBoxRequireCAD.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableShutdownTasks
            // 
            this.checkBoxEnableShutdownTasks.AutoSize = true;
            this.checkBoxEnableShutdownTasks.Location = new System.Drawing.Point(10, 95);
            this.checkBoxEnableShutdownTasks.Name = "checkBoxEnableShutdownTasks";
            this.checkBoxEnableShutdownTasks.Size = new System.Drawing.Size(251, 19);
            this.checkBoxEnableShutdownTasks.TabIndex = 3;
            this.checkBoxEnableShutdownTasks.Text = "Enable shutdown tasks on welcome screen";
            this.toolTipUserAccounts.SetToolTip(this.checkBoxEnableShutdownTasks, "The tweak enables/disables shutdown button on welcome screen.");
            this.checkBoxEnableShutdownTasks.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(521, 532);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonApply.Location = new System.Drawing.Point(602, 532);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 25);
            this.buttonApply.TabIndex = 2;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new EventHandler(this.buttonApply_Click);
            // 
            // buttonRecommended
            // 
            this.buttonRecommended.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonRecommended.Location = new System.Drawing.Point(410, 532);
            this.buttonRecommended.Name = "buttonRecommended";
            this.buttonRecommended.Size = new System.Drawing.Size(105, 25);
            this.buttonRecommended.TabIndex = 4;
            this.buttonRecommended.Text = "Restore Defaults";
            this.buttonRecommended.UseVisualStyleBackColor = true;
            this.buttonRecommended.Click += new EventHandler(this.buttonRecommended_Click);
            // 
            // buttonCreateSystemRestorePoint
            // 
            this.buttonCreateSystemRestorePoint.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonCreateSystemRestorePoint.Location = new System.Drawing.Point(13, 532);
            this.buttonCreateSystemRestorePoint.Name = "buttonCreateSystemRestorePoint";
            this.buttonCreateSystemRestorePoint.Size = new System.Drawing.Size(175, 25);
            this.buttonCreateSystemRestorePoint.TabIndex = 5;
            this.buttonCreateSystemRestorePoint.Text = "Create System Restore Point";
            this.buttonCreateSystemRestorePoint.UseVisualStyleBackColor = true;
            this.buttonCreateSystemRestorePoint.Click += new EventHandler(this.buttonCreateSystemRestorePoint_Click);
            // 
            // UserAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonRecommended);
            this.Controls.Add(this.buttonCreateSystemRestorePoint);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UserAccounts";
            this.Padding = new Padding(10);
            this.Size = new System.Drawing.Size(690, 570);
            this.Load += new EventHandler(this.UserAccounts_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarUACStatus)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}

		public UserAccounts()
		{
            this.InitializeComponent();
		}

        /// <summary>
        /// When the control first loads, copies the machine's current settings into the controls.
        /// </summary>
        private void UserAccounts_Load(object sender, EventArgs e)
        {
            this.GetUserAccountsSettings();
        }

        /// <summary>
        /// Public, so it can be called again to re-read the registry into the controls. Each
        /// GetBoolState call passes hive, key, value name, 0 and a flag. The flag is false for
        /// DisableCAD and PromptOnSecureDesktop, which Apply writes as 0 when their boxes are
        /// checked, and for EnableLUA.
        /// </summary>
        public void GetUserAccountsSettings()
        {
			checkBoxEnableVerboseStatus.Checked = MainFun.GetBoolState(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "VerboseStatus", 0, true);
			checkBoxDisableShowLastLoggedUserName.Checked = MainFun.GetBoolState(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "DontDisplayLastUserName", 0, true);
			checkBoxRequireCAD.Checked = MainFun.GetBoolState(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Winlogon", "DisableCAD", 0, false);
			checkBoxEnableShutdownTasks.Checked = MainFun.GetBoolState(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "ShutdownWithoutLogon", 0, true);
			// A true result selects index 0, the "Disabled" item, and false selects "Enabled";
			// Apply maps these same indexes back to /active:no and /active:yes.
			bool adminStatus = MainFun.UserAccountStatus("Administrator");
			if (adminStatus)
			{
				comboBoxSetAdminStatus.SelectedIndex = 0;
			}
			else
			{
				comboBoxSetAdminStatus.SelectedIndex = 1;
			}
            // The Guest account follows the same index mapping as Administrator.
            bool guestStatus = MainFun.UserAccountStatus("Guest");
			if (guestStatus)
			{
				comboBoxSetGuestStatus.SelectedIndex = 0;
			}
			else
			{
				comboBoxSetGuestStatus.SelectedIndex = 1;
			}

			checkBoxDisableSwitchingSecureDesktop.Checked = MainFun.GetBoolState(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "PromptOnSecureDesktop", 0, false);
			checkBoxEnableAdminModeForBuiltInAdmin.Checked = MainFun.GetBoolState(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "FilterAdministratorToken", 0, true);
			checkBoxEnableVirtualizefileRegistryWriteFailures.Checked = MainFun.GetBoolState(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableVirtualization", 0, true);
			checkBoxEnableDetectionsInstallationsPromptUAC.Checked = MainFun.GetBoolState(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableInstallerDetection", 0, true);
			// The registry state is first reduced to a string tag and only then turned into a
			// slider position, so the reading step and the slider numbering stay separate.
			string uacStatusValue = null;
			bool enableLUA = MainFun.GetBoolState(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableLUA", 0, false);
			// When GetBoolState reports true for EnableLUA, the slider goes straight to position 3
			// and ConsentPromptBehaviorAdmin is never read.
			if (enableLUA)
			{
				uacStatusValue = "NeverNotify";
			}
			else
			{
				// 9 is passed to ReadRegValue along with the value name. A result that cannot
				// convert to ushort makes Convert.ToUInt16 throw, which aborts the rest of this
				// method.
				ushort consentPromptBehaviorAdmin = Convert.ToUInt16(MainFun.ReadRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "ConsentPromptBehaviorAdmin", 9));
				// Worked example: ConsentPromptBehaviorAdmin 2 gives "Default", which puts the
				// slider at 1; 1 gives position 0; 0 gives position 2; and 5, like any other
				// value, falls to the default branch and gives position 3.
				switch (consentPromptBehaviorAdmin)
				{
					case 0:
					{
						uacStatusValue = "CustomUAC";
						break;
					}
					case 1:
					{
						uacStatusValue = "AlwaysNotify";
						break;
					}
					case 2:
					{
						uacStatusValue = "Default";
						break;
					}
					default:
					{
						uacStatusValue = "NeverNotify";
						break;
					}
				}
			}
			// Every branch above assigns one of the four tags, and each tag has a case here.
			if (uacStatusValue != null)
			{
				switch (uacStatusValue)
				{
					case "NeverNotify":
					{
						trackBarUACStatus.Value = 3;
						break;
					}
					case "CustomUAC":
					{
						trackBarUACStatus.Value = 2;
						break;
					}
					case "Default":
					{
						trackBarUACStatus.Value = 1;
						break;
					}
					case "AlwaysNotify":
					{
						trackBarUACStatus.Value = 0;
						break;
					}
				}
			}
			// The label is filled here because setting Value in code does not raise Scroll, so
			// trackBarUACStatus_Scroll does not run during loading. These texts mirror the ones in
			// that handler, so editing only one set makes the label read differently after a load
			// than after a slider move.
			switch (trackBarUACStatus.Value)
			{
				case 0:
				{
					lblUACInfo.Text = "Always notify me when Admin tries to install software or make changes to computer setting. Non-admin \naccounts will be notified too w/ password.";
					break;
				}
				case 1:
				{
					lblUACInfo.Text = "Notify me when Admin tries to install software or make changes to computer setting. Non-admin accounts \nwill be notified too w/ password.";
					break;
				}
				case 2:
				{
                    lblUACInfo.Text = "Notify me only when Non-admin acccounts try to install software or make changes to my computer setting. \nElevation prompt is surpressed for Admins.";
					break;
				}
				case 3:
				{
					lblUACInfo.Text = "Never notify: User Account Control is disabled";
					break;
				}
            }
        }

        /// <summary>
        /// Runs only when the user moves the slider by mouse or keyboard. It updates the label and
        /// writes nothing until Apply.
        /// </summary>
        private void trackBarUACStatus_Scroll(object sender, EventArgs e)
        {
			switch (trackBarUACStatus.Value)
			{
				case 0:
				{
					lblUACInfo.Text = "Always notify me when Admin try to install software or make changes to computer setting. Non-admin \naccounts will be notified too w/ password.";
					break;
				}
				case 1:
				{
					lblUACInfo.Text = "Notify me when Admin try to install software or make changes to computer setting. Non-admin accounts \nwill be notified too w/ password.";
					break;
				}
				case 2:
				{
					lblUACInfo.Text = "Notify me only when Non-admin acccounts try to install software or make changes to my computer setting. \nElevation prompt is surpressed for Admins.";
					break;
				}
				case 3:
				{
					lblUACInfo.Text = "Never notify: User Account Control is disabled";
					break;
				}
			}
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Ends the entire application, not just this page, and discards any edits that were
            // not applied.
            Application.Exit();
        }

        private void buttonCreateSystemRestorePoint_Click(object sender, EventArgs e)
        {
            // Independent of Apply; nothing in this class calls it before writing settings.
            MainFun.CreateSystemRestorePoint();
        }

        /// <summary>
        /// Sets the controls only; the registry and the accounts change only when Apply runs
        /// afterwards. Both account combos go to index 0, the "Disabled" item.
        /// </summary>
        private void buttonRecommended_Click(object sender, EventArgs e)
        {
			checkBoxEnableVerboseStatus.Checked = false;
			checkBoxDisableShowLastLoggedUserName.Checked = false;
			checkBoxRequireCAD.Checked = false;
			checkBoxEnableShutdownTasks.Checked = true;
			comboBoxSetAdminStatus.SelectedIndex = 0;
			comboBoxSetGuestStatus.SelectedIndex = 0;
			checkBoxDisableSwitchingSecureDesktop.Checked = false;
			checkBoxEnableAdminModeForBuiltInAdmin.Checked = false;
			checkBoxEnableVirtualizefileRegistryWriteFailures.Checked = true;
			checkBoxEnableDetectionsInstallationsPromptUAC.Checked = true;
			// Assigning Value does not raise Scroll, so lblUACInfo keeps its previous text until
			// the slider is moved or the settings are reloaded.
			trackBarUACStatus.Value = 1;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Every setting is written on each Apply, changed or not, in the order shown. A
            // checked box writes 1 and a cleared box writes 0, except for DisableCAD and
            // PromptOnSecureDesktop.
            if (checkBoxEnableVerboseStatus.Checked)
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "VerboseStatus", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "VerboseStatus", 0, RegistryValueKind.DWord);
            }
            if (checkBoxDisableShowLastLoggedUserName.Checked)
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "DontDisplayLastUserName", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "DontDisplayLastUserName", 0, RegistryValueKind.DWord);
            }
            if (checkBoxRequireCAD.Checked)
            {
                // Inverted: requiring CTRL+ALT+DEL writes DisableCAD as 0, and clearing the box
                // writes 1.
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Winlogon", "DisableCAD", 0, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Winlogon", "DisableCAD", 1, RegistryValueKind.DWord);
            }
            if (checkBoxEnableShutdownTasks.Checked)
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "ShutdownWithoutLogon", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "ShutdownWithoutLogon", 0, RegistryValueKind.DWord);
            }
            // Index 0 ("Disabled") runs /active:no, index 1 runs /active:yes, and -1 (no
            // selection) runs no command at all.
            int adminSelectedIndex = comboBoxSetAdminStatus.SelectedIndex;
            if (adminSelectedIndex != 0)
            {
                if (adminSelectedIndex == 1)
                {
                    MainFun.ExecuteCommandSync("net user Administrator /active:yes");
                }
            }
            else
            {
                MainFun.ExecuteCommandSync("net user Administrator /active:no");
            }
            int guestSelectedIndex = this.comboBoxSetGuestStatus.SelectedIndex;
            if (guestSelectedIndex != 0)
            {
                if (guestSelectedIndex == 1)
                {
                    MainFun.ExecuteCommandSync("net user Guest /active:yes");
                }
            }
            else
            {
                MainFun.ExecuteCommandSync("net user Guest /active:no");
            }
            if (this.checkBoxDisableSwitchingSecureDesktop.Checked)
            {
                // Inverted like DisableCAD: checking the Disable box writes PromptOnSecureDesktop
                // as 0.
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "PromptOnSecureDesktop", 0, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "PromptOnSecureDesktop", 1, RegistryValueKind.DWord);
            }
            if (this.checkBoxEnableAdminModeForBuiltInAdmin.Checked)
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "FilterAdministratorToken", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "FilterAdministratorToken", 0, RegistryValueKind.DWord);
            }
            if (this.checkBoxEnableVirtualizefileRegistryWriteFailures.Checked)
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableVirtualization", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableVirtualization", 0, RegistryValueKind.DWord);
            }
            if (this.checkBoxEnableDetectionsInstallationsPromptUAC.Checked)
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableInstallerDetection", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableInstallerDetection", 0, RegistryValueKind.DWord);
            }
            // Slider to registry: position 0 writes ConsentPromptBehaviorAdmin 1, position 1
            // writes 2 and position 2 writes 0, each together with EnableLUA 1. Position 3 writes
            // only EnableLUA 0 and leaves ConsentPromptBehaviorAdmin as it was.
            int uacStatus = trackBarUACStatus.Value;
            if (uacStatus == 0)
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "ConsentPromptBehaviorAdmin", 1, RegistryValueKind.DWord);
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableLUA", 1, RegistryValueKind.DWord);
            }
            else if (uacStatus == 1)
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "ConsentPromptBehaviorAdmin", 2, RegistryValueKind.DWord);
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableLUA", 1, RegistryValueKind.DWord);
            }
            else if (uacStatus == 2)
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "ConsentPromptBehaviorAdmin", 0, RegistryValueKind.DWord);
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableLUA", 1, RegistryValueKind.DWord);
            }
            else if (uacStatus == 3)
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", "EnableLUA", 0, RegistryValueKind.DWord);
            }
            // Reached only after every write and command above; an exception in any earlier step
            // skips both of these calls.
            RefreshDesktop.RefreshExplorer();
            MainFun.RestratEx();
        }
    }
}
