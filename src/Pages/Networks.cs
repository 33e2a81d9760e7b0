/*
 * A settings page for network and bandwidth tweaks that are stored in the Windows registry, built
 * on the MainFun helper methods. When the control loads, GetNetworksSettings reads each value and
 * sets the matching check box or number box. The combo box and the QoS check box only switch which
 * inputs can be edited. Nothing is written until Apply, which writes every setting whatever its
 * state, then calls RefreshDesktop.RefreshExplorer and then MainFun.LogOffEx. Restore Defaults
 * only resets the controls, so it has no effect until Apply is pressed.
 */
using System;
using System.Windows.Forms;
using VistaTweaker.Modules;

namespace VistaTweaker.Pages
{
    /// <summary>
    /// A page that holds its settings in WinForms controls and keeps no state of its own, so the
    /// controls are the only copy of the values between loading and Apply.
    /// </summary>
    public class Networks : UserControl
    {
        /// <summary>
        /// Container that owns toolTipNetworks; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Value is written as NonBestEffortLimit. The designer sets a step of 10 and leaves the
        /// WinForms default range of 0 to 100.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownQoSValue;
        /// <summary>
        /// Value is written as MaxConnectionsPerServer. The designer caps it at 10, and loading
        /// clamps to that cap.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownHTTP11;
        /// <summary>
        /// Value is written as MaxConnectionsPer1_0Server, with the same cap of 10 as
        /// numericUpDownHTTP11.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownHTTP1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Index 0 is the 4/2 connection preset, index 1 is the 10/4 preset, and index 2 is manual
        /// entry; the HTTP number boxes can be edited only at index 2.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxBandwidthSettings;
        private System.Windows.Forms.CheckBox checkBoxChangeQoSBandwidth;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxSetOffline;
        private System.Windows.Forms.CheckBox checkBoxEnableNTLM2;
        private System.Windows.Forms.CheckBox checkBoxDisableAutoDiscovertMediaContent;
        private System.Windows.Forms.CheckBox checkBoxRestrictIPSShare;
        private System.Windows.Forms.CheckBox checkBoxHideFromNwk;
        private System.Windows.Forms.CheckBox checkBoxDisableRemoteSharing;
        private System.Windows.Forms.CheckBox checkBoxDisableAdminDiskShare;
        private System.Windows.Forms.CheckBox checkBoxDisableRecentShares;
        private System.Windows.Forms.CheckBox checkBoxHidefromGenBrowserList;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonRecommended;
        private System.Windows.Forms.Button buttonCreateSystemRestorePoint;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTipNetworks;

        public Networks()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the Load event wired in InitializeComponent, so the controls show the registry
        /// state before the user can edit anything.
        /// </summary>
        private void Networks_Load(object sender, EventArgs e)
        {
            GetNetworksSettings();
        }

        #region "Get Networks Settings"

        /// <summary>
        /// Public so that callers can read the registry into the page again. Setting Checked and
        /// SelectedIndex here raises the CheckedChanged and SelectedIndexChanged handlers, which
        /// set Enabled to the same result this method sets explicitly.
        /// </summary>
        public void GetNetworksSettings()
        {
            // Hide from general browsing list
            checkBoxHidefromGenBrowserList.Checked = MainFun.GetBoolState(Microsoft.Win32.Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Services\LanmanServer\Parameters", "Hidden", 0, true);

            // Hide entire network from network neighbour
            bool hidenwk1 = MainFun.GetBoolState(Microsoft.Win32.Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Network", "NoEntireNetwork", 0, true);
            // The same policy is read from both CurrentUser and LocalMachine. The box is ticked
            // only when both read true, so a mixed state shows as unticked, and the next Apply
            // writes the same value to both.
            bool hidenwk2 = MainFun.GetBoolState(Microsoft.Win32.Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\Network", "NoEntireNetwork", 0, true);

            if (hidenwk1 == true && hidenwk2 == true)
            {
                checkBoxHideFromNwk.Checked = true;
            }
            else
            {
                checkBoxHideFromNwk.Checked = false;
            }

            // Disable remote desktop sharing
            checkBoxDisableRemoteSharing.Checked = MainFun.GetBoolState(Microsoft.Win32.Registry.LocalMachine, @"SOFTWARE\Policies\Microsoft\Windows NT\Terminal Services", "fDenyTSConnections", 0, true);

            // Disable admin and disk share drive
            bool DisableAdminShare = MainFun.GetBoolState(Microsoft.Win32.Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Services\LanManServer\Parameters", "AutoShareServer", 0, true);
            // AutoShareServer and AutoShareWks share one check box; both must read true for it to
            // be ticked, and Apply always writes them as a pair.
            bool DisableDiskShare = MainFun.GetBoolState(Microsoft.Win32.Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Services\LanManServer\Parameters", "AutoShareWks", 0, true);

            if (DisableAdminShare == true && DisableDiskShare == true)
            {
                checkBoxDisableAdminDiskShare.Checked = true;
            }
            else
            {
                checkBoxDisableAdminDiskShare.Checked = false;
            }

            // Restrict */IPC$ from anonymous users
            checkBoxRestrictIPSShare.Checked = MainFun.GetBoolState(Microsoft.Win32.Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Control\LSA", "RestrictAnonymous", 0, true);

            // Disable recent shares in network places
            bool recentshare1 = MainFun.GetBoolState(Microsoft.Win32.Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoRecentDocsNetHood", 0, true);
            // Same two-hive rule as NoEntireNetwork: the box is ticked only when both the user and
            // machine values read true.
            bool recentshare2 = MainFun.GetBoolState(Microsoft.Win32.Registry.LocalMachine, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoRecentDocsNetHood", 0, true);
            if (recentshare1 == true && recentshare2 == true)
            {
                checkBoxDisableRecentShares.Checked = true;
            }
            else
            {
                checkBoxDisableRecentShares.Checked = false;
            }

            // Disable auto-discovery of media content
            checkBoxDisableAutoDiscovertMediaContent.Checked = MainFun.GetBoolState(Microsoft.Win32.Registry.CurrentUser, @"Software\Microsoft\MediaPlayer\Preferences\HME", "DisableDiscovery", 0, true);

            // Send NTLM 2 response only
            string ntlm2 = Convert.ToString(MainFun.ReadRegValue(
                Microsoft.Win32.Registry.LocalMachine,
                @"SYSTEM\CurrentControlSet\Control\Lsa",
                "LmCompatibilityLevel", null));

            // Convert.ToString gives an empty string for null, so a missing value reads as
            // unticked. Only the exact text "1" ticks the box; any other level, including the 3
            // that Apply writes when unticked, reads as unticked.
            if (ntlm2 == "1")
            {
                checkBoxEnableNTLM2.Checked = true;
            }
            else
            {
                checkBoxEnableNTLM2.Checked = false;
            }

            // Offline network global settings
            checkBoxSetOffline.Checked = MainFun.GetBoolState(Microsoft.Win32.Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Internet Settings", "GlobalUserOffline", 0, true);

            // Change QoS reserved Bandwidth
            checkBoxChangeQoSBandwidth.Checked = MainFun.GetBoolState(Microsoft.Win32.Registry.LocalMachine, @"SOFTWARE\Policies\Microsoft\Windows\Psched", "NonBestEffortLimit", 0, true);

            // Setting 20 before the check means the disabled box still shows 20 when the policy is
            // off, and Apply writes that 20 if the user later ticks the box without changing it.
            numericUpDownQoSValue.Value = 20;

            if (checkBoxChangeQoSBandwidth.Checked)
            {
                numericUpDownQoSValue.Enabled = true;
                // Runs only when GetBoolState reported the policy as on; the stored number
                // replaces the 20 shown by default.
                numericUpDownQoSValue.Value = Convert.ToDecimal(MainFun.ReadRegValue(
                    Microsoft.Win32.Registry.LocalMachine,
                    @"SOFTWARE\Policies\Microsoft\Windows\Psched",
                    "NonBestEffortLimit", 20));
            }
            else
            {
                numericUpDownQoSValue.Enabled = false;
            }
            
            // Clamped to the designer Maximum of 10. For example, a stored 16 is shown as 10
            // instead of being assigned above the limit, and Apply would then write back 10.
            numericUpDownHTTP1.Value = Math.Min(numericUpDownHTTP1.Maximum, Convert.ToDecimal(MainFun.ReadRegValue(
                    Microsoft.Win32.Registry.CurrentUser,
                    @"Software\Microsoft\Windows\CurrentVersion\Internet Settings",
                    "MaxConnectionsPer1_0Server", 0)));

            numericUpDownHTTP11.Value = Math.Min(numericUpDownHTTP11.Maximum, Convert.ToDecimal(MainFun.ReadRegValue(
                    Microsoft.Win32.Registry.CurrentUser,
                    @"Software\Microsoft\Windows\CurrentVersion\Internet Settings",
                    "MaxConnectionsPerServer", 0)));

            // Bandwidth settings combo box
            if (numericUpDownHTTP1.Value == 4 && numericUpDownHTTP11.Value == 2)
            {
                // The pair 4 and 2 matches the low-bandwidth preset, so the combo box selects it
                // and the number boxes are locked.
                comboBoxBandwidthSettings.SelectedIndex = 0;
                numericUpDownHTTP1.Enabled = false;
                numericUpDownHTTP11.Enabled = false;
            }
            else if (numericUpDownHTTP1.Value == 10 && numericUpDownHTTP11.Value == 4)
            {
                // The pair 10 and 4 matches the high-bandwidth preset.
                comboBoxBandwidthSettings.SelectedIndex = 1;
                numericUpDownHTTP1.Enabled = false;
                numericUpDownHTTP11.Enabled = false;
            }
            else
            {
                // Any other pair, including 0 and 0 from missing values, is shown as manual so
                // that the user can edit it.
                comboBoxBandwidthSettings.SelectedIndex = 2;
                numericUpDownHTTP1.Enabled = true;
                numericUpDownHTTP11.Enabled = true;
            }
        }

        #endregion

        /// <summary>
        /// Indexes 0 and 1 lock the number boxes and load their preset pairs. Index 2 only unlocks
        /// them and keeps the current numbers, so switching to manual starts from the last preset.
        /// </summary>
        private void comboBoxBandwidthSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxBandwidthSettings.SelectedIndex == 0)
            {
                numericUpDownHTTP1.Enabled = false;
                numericUpDownHTTP11.Enabled = false;

                numericUpDownHTTP1.Value = 4;
                numericUpDownHTTP11.Value = 2;
            }

            if (comboBoxBandwidthSettings.SelectedIndex == 1)
            {
                numericUpDownHTTP1.Enabled = false;
                numericUpDownHTTP11.Enabled = false;

                numericUpDownHTTP1.Value = 10;
                numericUpDownHTTP11.Value = 4;
            }
            // An index of -1 matches none of the branches and leaves the number boxes unchanged.
            if (comboBoxBandwidthSettings.SelectedIndex == 2)
            {
                numericUpDownHTTP1.Enabled = true;
                numericUpDownHTTP11.Enabled = true;
            }
        }

        /// <summary>
        /// Only toggles whether the number box can be edited; the registry is changed by Apply,
        /// which writes the number when the box is ticked and deletes the value when it is not.
        /// </summary>
        private void checkBoxChangeQoSBandwidth_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxChangeQoSBandwidth.Checked)
            {
                numericUpDownQoSValue.Enabled = true;
            }
            else
            {
                numericUpDownQoSValue.Enabled = false;
            }
        }

        /// <summary>
        /// Ends the whole application rather than only this page, so nothing left in the controls
        /// is written.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Exit application
            Application.Exit();
        }

        private void buttonCreateSystemRestorePoint_Click(object sender, EventArgs e)
        {
            // Create New Restore Point
            MainFun.CreateSystemRestorePoint();
        }
        
        /// <summary>
        /// Resets the controls only. After Apply, this state writes 0 for most flags,
        /// LmCompatibilityLevel 3, 4 and 2 connections, and deletes the media and QoS values.
        /// </summary>
        private void buttonRecommended_Click(object sender, EventArgs e)
        {
            // Default Network Settings
            checkBoxHidefromGenBrowserList.Checked = false;
            checkBoxHideFromNwk.Checked = false;
            checkBoxDisableRemoteSharing.Checked = false;
            checkBoxDisableAdminDiskShare.Checked = false;
            checkBoxRestrictIPSShare.Checked = false;
            checkBoxDisableRecentShares.Checked = false;
            checkBoxDisableAutoDiscovertMediaContent.Checked = false;
            checkBoxEnableNTLM2.Checked = false;
            checkBoxSetOffline.Checked = false;
            checkBoxChangeQoSBandwidth.Checked = false;

            numericUpDownQoSValue.Value = 20;
            numericUpDownHTTP1.Value = 4;
            numericUpDownHTTP11.Value = 2;
            // Setting the index last raises SelectedIndexChanged when the index changes, which
            // locks the number boxes. If the index was already 0, no event fires, but the values
            // were set directly above and the boxes are already locked at index 0.
            comboBoxBandwidthSettings.SelectedIndex = 0;
        }

        /// <summary>
        /// Writes every setting on each click, not just the ones that changed. Each branch writes
        /// an explicit value or deletes it, so the registry ends up matching the controls exactly.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Hide from general browsing list
            if (checkBoxHidefromGenBrowserList.Checked)
            {
                MainFun.WriteRegValue(Microsoft.Win32.Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Services\LanmanServer\Parameters", "Hidden", 1, Microsoft.Win32.RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Microsoft.Win32.Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Services\LanmanServer\Parameters", "Hidden", 0, Microsoft.Win32.RegistryValueKind.DWord);
            }

            // Hide from neighbour network
            if (checkBoxHideFromNwk.Checked)
            {
                MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Network", "NoEntireNetwork", 1, Microsoft.Win32.RegistryValueKind.DWord);
                // Writes the same value to both hives, which keeps the pair consistent with the
                // both-must-be-true rule used when loading.
                MainFun.WriteRegValue(Microsoft.Win32.Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\Network", "NoEntireNetwork", 1, Microsoft.Win32.RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Network", "NoEntireNetwork", 0, Microsoft.Win32.RegistryValueKind.DWord);
                MainFun.WriteRegValue(Microsoft.Win32.Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\Network", "NoEntireNetwork", 0, Microsoft.Win32.RegistryValueKind.DWord);
            }

            // Disable remote desktop sharing
            if (checkBoxDisableRemoteSharing.Checked)
            {
                MainFun.WriteRegValue(Microsoft.Win32.Registry.LocalMachine, @"SOFTWARE\Policies\Microsoft\Windows NT\Terminal Services", "fDenyTSConnections", 1, Microsoft.Win32.RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Microsoft.Win32.Registry.LocalMachine, @"SOFTWARE\Policies\Microsoft\Windows NT\Terminal Services", "fDenyTSConnections", 0, Microsoft.Win32.RegistryValueKind.DWord);
            }

            // Disable default admin share drive
            if (checkBoxDisableAdminDiskShare.Checked)
            {
                // Both share values go together, matching the single check box on load.
                MainFun.WriteRegValue(Microsoft.Win32.Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Services\LanManServer\Parameters", "AutoShareServer", 1, Microsoft.Win32.RegistryValueKind.DWord);
                MainFun.WriteRegValue(Microsoft.Win32.Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Services\LanManServer\Parameters", "AutoShareWks", 1, Microsoft.Win32.RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Microsoft.Win32.Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Services\LanManServer\Parameters", "AutoShareServer", 0, Microsoft.Win32.RegistryValueKind.DWord);
                MainFun.WriteRegValue(Microsoft.Win32.Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Services\LanManServer\Parameters", "AutoShareWks", 0, Microsoft.Win32.RegistryValueKind.DWord);
            }
            
            // Restrict */IPC$ from anonymous users
            if (checkBoxRestrictIPSShare.Checked)
            {
                MainFun.WriteRegValue(Microsoft.Win32.Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Control\LSA", "RestrictAnonymous", 1, Microsoft.Win32.RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Microsoft.Win32.Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Control\LSA", "RestrictAnonymous", 0, Microsoft.Win32.RegistryValueKind.DWord);
            }

            // Disable recent shares in network places
            if (checkBoxDisableRecentShares.Checked)
            {
                MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoRecentDocsNetHood", 1, Microsoft.Win32.RegistryValueKind.DWord);
                MainFun.WriteRegValue(Microsoft.Win32.Registry.LocalMachine, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoRecentDocsNetHood", 1, Microsoft.Win32.RegistryValueKind.DWord);
            } 
            else
            {
                MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoRecentDocsNetHood", 0, Microsoft.Win32.RegistryValueKind.DWord);
                MainFun.WriteRegValue(Microsoft.Win32.Registry.LocalMachine, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoRecentDocsNetHood", 0, Microsoft.Win32.RegistryValueKind.DWord);
            }

            // Disable auto-discovery of media content
            if (checkBoxDisableAutoDiscovertMediaContent.Checked)
            {
                // Ticked writes DisableBrowse as 1 and DisableDiscovery as 2; loading checks only
                // DisableDiscovery.
                MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\Microsoft\MediaPlayer\Preferences\HME", "DisableBrowse", 1, Microsoft.Win32.RegistryValueKind.DWord);
                MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\Microsoft\MediaPlayer\Preferences\HME", "DisableDiscovery", 2, Microsoft.Win32.RegistryValueKind.DWord);
            }
            else
            {
                // Unticked deletes both values instead of writing 0.
                MainFun.DeleteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\Microsoft\MediaPlayer\Preferences\HME", "DisableBrowse");
                MainFun.DeleteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\Microsoft\MediaPlayer\Preferences\HME", "DisableDiscovery");
            }

            // Send NTLM 2 response only
            if (checkBoxEnableNTLM2.Checked)
            {
                // Writes 1 when ticked and 3 when unticked, and loading ticks the box only for 1.
                MainFun.WriteRegValue(Microsoft.Win32.Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Control\Lsa", "LmCompatibilityLevel", 1, Microsoft.Win32.RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Microsoft.Win32.Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Control\Lsa", "LmCompatibilityLevel", 3, Microsoft.Win32.RegistryValueKind.DWord);
            }

            // Offline network global settings
            if (checkBoxSetOffline.Checked)
            {
                MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Internet Settings", "GlobalUserOffline", 1, Microsoft.Win32.RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Internet Settings", "GlobalUserOffline", 0, Microsoft.Win32.RegistryValueKind.DWord);
            }

            // Change max Qos Bandwidth value
            if (checkBoxChangeQoSBandwidth.Checked)
            {
                // The decimal from the number box is passed as the value, with DWord as the kind.
                MainFun.WriteRegValue(Microsoft.Win32.Registry.LocalMachine, @"SOFTWARE\Policies\Microsoft\Windows\Psched", "NonBestEffortLimit", numericUpDownQoSValue.Value, Microsoft.Win32.RegistryValueKind.DWord);
            }
            else
            {
                // Deleting the value instead of writing a number leaves no NonBestEffortLimit, so
                // the next load shows the box unticked with 20.
                MainFun.DeleteRegValue(Microsoft.Win32.Registry.LocalMachine, @"SOFTWARE\Policies\Microsoft\Windows\Psched", "NonBestEffortLimit");
            }

            // Windows network settings
            MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Internet Settings", "MaxConnectionsPer1_0Server", numericUpDownHTTP1.Value, Microsoft.Win32.RegistryValueKind.DWord);
            // The connection counts are written unconditionally, whether they came from a preset
            // or manual entry.
            MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Internet Settings", "MaxConnectionsPerServer", numericUpDownHTTP11.Value, Microsoft.Win32.RegistryValueKind.DWord);

            // Runs only after all registry writes are done. MainFun.LogOffEx is called last, so
            // nothing in this handler follows it.
            RefreshDesktop.RefreshExplorer();

            MainFun.LogOffEx();
        }
/// <summary>
/// Standard WinForms disposal: the components container, which holds the tooltip, is released only
/// on an explicit dispose, then the base control is disposed.
/// </summary>
protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls, sets their limits and tooltips, and wires the four click handlers,
        /// the combo box and QoS handlers, and the Load handler. Layout is suspended while controls
        /// are added and resumed at the end, and BeginInit and EndInit bracket the setup of the
        /// number boxes.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Networks));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownQoSValue = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHTTP11 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHTTP1 = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxBandwidthSettings = new System.Windows.Forms.ComboBox();
            this.checkBoxChangeQoSBandwidth = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxSetOffline = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableNTLM2 = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableAutoDiscovertMediaContent = new System.Windows.Forms.CheckBox();
            this.checkBoxRestrictIPSShare = new System.Windows.Forms.CheckBox();
            this.checkBoxHideFromNwk = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableRemoteSharing = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableAdminDiskShare = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableRecentShares = new System.Windows.Forms.CheckBox();
            this.checkBoxHidefromGenBrowserList = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonRecommended = new System.Windows.Forms.Button();
            this.buttonCreateSystemRestorePoint = new System.Windows.Forms.Button();
            this.toolTipNetworks = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQoSValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHTTP11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHTTP1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.numericUpDownQoSValue);
            this.groupBox2.Controls.Add(this.numericUpDownHTTP11);
            this.groupBox2.Controls.Add(this.numericUpDownHTTP1);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.comboBoxBandwidthSettings);
            this.groupBox2.Controls.Add(this.checkBoxChangeQoSBandwidth);
            this.groupBox2.Location = new System.Drawing.Point(13, 269);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(664, 140);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Bandwidth optimization";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 48);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(447, 25);
            this.label2.TabIndex = 25;
            this.label2.Text = "Choose bandwidth setting according to your internet connection";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // numericUpDownQoSValue
            // 
            this.numericUpDownQoSValue.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownQoSValue.Location = new System.Drawing.Point(312, 19);
            this.numericUpDownQoSValue.Name = "numericUpDownQoSValue";
            this.numericUpDownQoSValue.Size = new System.Drawing.Size(43, 23);
            this.numericUpDownQoSValue.TabIndex = 11;
            this.toolTipNetworks.SetToolTip(this.numericUpDownQoSValue, "Windows reserves 20% of the connection bandwidth for QoS traffic. \r\nCustomize acc" +
                    "ording to your need and free your Internet bandwidth.");
            // 
            // numericUpDownHTTP11
            // 
            this.numericUpDownHTTP11.Location = new System.Drawing.Point(274, 101);
            this.numericUpDownHTTP11.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownHTTP11.Name = "numericUpDownHTTP11";
            this.numericUpDownHTTP11.Size = new System.Drawing.Size(43, 23);
            this.numericUpDownHTTP11.TabIndex = 14;
            // 
            // numericUpDownHTTP1
            // 
            this.numericUpDownHTTP1.Location = new System.Drawing.Point(116, 101);
            this.numericUpDownHTTP1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownHTTP1.Name = "numericUpDownHTTP1";
            this.numericUpDownHTTP1.Size = new System.Drawing.Size(43, 23);
            this.numericUpDownHTTP1.TabIndex = 13;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(165, 103);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(103, 15);
            this.label11.TabIndex = 41;
            this.label11.Text = "HTTP 1.1 protocol";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 103);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(103, 15);
            this.label10.TabIndex = 40;
            this.label10.Text = "HTTP 1.0 protocol";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 15);
            this.label9.TabIndex = 39;
            this.label9.Text = "Settings:";
            // 
            // comboBoxBandwidthSettings
            // 
            this.comboBoxBandwidthSettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBandwidthSettings.FormattingEnabled = true;
            this.comboBoxBandwidthSettings.Items.AddRange(new object[] {
            "Low bandwidth connection (analog, ISDN)",
            "High bandwidth connection (DSL, cable, satelllite)",
            "Manual Settings"});
            this.comboBoxBandwidthSettings.Location = new System.Drawing.Point(65, 73);
            this.comboBoxBandwidthSettings.Name = "comboBoxBandwidthSettings";
            this.comboBoxBandwidthSettings.Size = new System.Drawing.Size(287, 23);
            this.comboBoxBandwidthSettings.TabIndex = 12;
            this.comboBoxBandwidthSettings.SelectedIndexChanged += new System.EventHandler(this.comboBoxBandwidthSettings_SelectedIndexChanged);
            // 
            // checkBoxChangeQoSBandwidth
            // 
            this.checkBoxChangeQoSBandwidth.AutoSize = true;
            this.checkBoxChangeQoSBandwidth.Location = new System.Drawing.Point(10, 20);
            this.checkBoxChangeQoSBandwidth.Name = "checkBoxChangeQoSBandwidth";
            this.checkBoxChangeQoSBandwidth.Size = new System.Drawing.Size(296, 19);
            this.checkBoxChangeQoSBandwidth.TabIndex = 10;
            this.checkBoxChangeQoSBandwidth.Text = "Limit reserved bandwidth for QoS scheduler service";
            this.toolTipNetworks.SetToolTip(this.checkBoxChangeQoSBandwidth, "Windows reserves 20% of the connection bandwidth for QoS traffic. \r\nCustomize acc" +
                    "ording to your need and free your Internet bandwidth.");
            this.checkBoxChangeQoSBandwidth.UseVisualStyleBackColor = true;
            this.checkBoxChangeQoSBandwidth.CheckedChanged += new System.EventHandler(this.checkBoxChangeQoSBandwidth_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxSetOffline);
            this.groupBox1.Controls.Add(this.checkBoxEnableNTLM2);
            this.groupBox1.Controls.Add(this.checkBoxDisableAutoDiscovertMediaContent);
            this.groupBox1.Controls.Add(this.checkBoxRestrictIPSShare);
            this.groupBox1.Controls.Add(this.checkBoxHideFromNwk);
            this.groupBox1.Controls.Add(this.checkBoxDisableRemoteSharing);
            this.groupBox1.Controls.Add(this.checkBoxDisableAdminDiskShare);
            this.groupBox1.Controls.Add(this.checkBoxDisableRecentShares);
            this.groupBox1.Controls.Add(this.checkBoxHidefromGenBrowserList);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(664, 250);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Network security";
            // 
            // checkBoxSetOffline
            // 
            this.checkBoxSetOffline.AutoSize = true;
            this.checkBoxSetOffline.Location = new System.Drawing.Point(10, 220);
            this.checkBoxSetOffline.Name = "checkBoxSetOffline";
            this.checkBoxSetOffline.Size = new System.Drawing.Size(207, 19);
            this.checkBoxSetOffline.TabIndex = 9;
            this.checkBoxSetOffline.Text = "Set global network/internet offline";
            this.toolTipNetworks.SetToolTip(this.checkBoxSetOffline, "Allows to set network/internet offline, after it you won\'t\r\nbe able to access net" +
                    "work/internet via Windows applications.");
            this.checkBoxSetOffline.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableNTLM2
            // 
            this.checkBoxEnableNTLM2.AutoSize = true;
            this.checkBoxEnableNTLM2.Location = new System.Drawing.Point(10, 195);
            this.checkBoxEnableNTLM2.Name = "checkBoxEnableNTLM2";
            this.checkBoxEnableNTLM2.Size = new System.Drawing.Size(150, 19);
            this.checkBoxEnableNTLM2.TabIndex = 8;
            this.checkBoxEnableNTLM2.Text = "Enable NTLM 2 support";
            this.toolTipNetworks.SetToolTip(this.checkBoxEnableNTLM2, "If you\'re not able to authenticate to a shared folder from a Windows \r\nVista-base" +
                    "d Computer. Enable NTLM 2 support on the computer or \r\ndevice to attempting to " +
                    "connect.");
            this.checkBoxEnableNTLM2.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableAutoDiscovertMediaContent
            // 
            this.checkBoxDisableAutoDiscovertMediaContent.AutoSize = true;
            this.checkBoxDisableAutoDiscovertMediaContent.Location = new System.Drawing.Point(10, 170);
            this.checkBoxDisableAutoDiscovertMediaContent.Name = "checkBoxDisableAutoDiscovertMediaContent";
            this.checkBoxDisableAutoDiscovertMediaContent.Size = new System.Drawing.Size(481, 19);
            this.checkBoxDisableAutoDiscovertMediaContent.TabIndex = 7;
            this.checkBoxDisableAutoDiscovertMediaContent.Text = "Disable auto-discovery of media contents in shared network by Windows Media Player" +
                "";
            this.toolTipNetworks.SetToolTip(this.checkBoxDisableAutoDiscovertMediaContent, resources.GetString("checkBoxDisableAutoDiscovertMediaContent.ToolTip"));
            this.checkBoxDisableAutoDiscovertMediaContent.UseVisualStyleBackColor = true;
            // 
            // checkBoxRestrictIPSShare
            // 
            this.checkBoxRestrictIPSShare.AutoSize = true;
            this.checkBoxRestrictIPSShare.Location = new System.Drawing.Point(10, 120);
            this.checkBoxRestrictIPSShare.Name = "checkBoxRestrictIPSShare";
            this.checkBoxRestrictIPSShare.Size = new System.Drawing.Size(257, 19);
            this.checkBoxRestrictIPSShare.TabIndex = 5;
            this.checkBoxRestrictIPSShare.Text = "Restrict access of IPC$ for anonymous users";
            this.toolTipNetworks.SetToolTip(this.checkBoxRestrictIPSShare, "Its default administrative shares to enables communication \r\nbetween network proc" +
                    "esses. Its strongly recommended to \r\ndisable, if you do not trust the network u" +
                    "sers.");
            this.checkBoxRestrictIPSShare.UseVisualStyleBackColor = true;
            // 
            // checkBoxHideFromNwk
            // 
            this.checkBoxHideFromNwk.AutoSize = true;
            this.checkBoxHideFromNwk.Location = new System.Drawing.Point(10, 45);
            this.checkBoxHideFromNwk.Name = "checkBoxHideFromNwk";
            this.checkBoxHideFromNwk.Size = new System.Drawing.Size(288, 19);
            this.checkBoxHideFromNwk.TabIndex = 1;
            this.checkBoxHideFromNwk.Text = "Hide entire network from Network Neighborhood";
            this.toolTipNetworks.SetToolTip(this.checkBoxHideFromNwk, "Hide entire network from Network Neighborhood");
            this.checkBoxHideFromNwk.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableRemoteSharing
            // 
            this.checkBoxDisableRemoteSharing.AutoSize = true;
            this.checkBoxDisableRemoteSharing.Location = new System.Drawing.Point(10, 70);
            this.checkBoxDisableRemoteSharing.Name = "checkBoxDisableRemoteSharing";
            this.checkBoxDisableRemoteSharing.Size = new System.Drawing.Size(343, 19);
            this.checkBoxDisableRemoteSharing.TabIndex = 3;
            this.checkBoxDisableRemoteSharing.Text = "Disable Remote Desktop Sharing in the domain and network";
            this.toolTipNetworks.SetToolTip(this.checkBoxDisableRemoteSharing, "Disable Remote Desktop Sharing in the domain and network");
            this.checkBoxDisableRemoteSharing.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableAdminDiskShare
            // 
            this.checkBoxDisableAdminDiskShare.AutoSize = true;
            this.checkBoxDisableAdminDiskShare.Location = new System.Drawing.Point(10, 95);
            this.checkBoxDisableAdminDiskShare.Name = "checkBoxDisableAdminDiskShare";
            this.checkBoxDisableAdminDiskShare.Size = new System.Drawing.Size(285, 19);
            this.checkBoxDisableAdminDiskShare.TabIndex = 4;
            this.checkBoxDisableAdminDiskShare.Text = "Disable default Admin and Disk drive share server";
            this.toolTipNetworks.SetToolTip(this.checkBoxDisableAdminDiskShare, resources.GetString("checkBoxDisableAdminDiskShare.ToolTip"));
            this.checkBoxDisableAdminDiskShare.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableRecentShares
            // 
            this.checkBoxDisableRecentShares.AutoSize = true;
            this.checkBoxDisableRecentShares.Location = new System.Drawing.Point(10, 145);
            this.checkBoxDisableRecentShares.Name = "checkBoxDisableRecentShares";
            this.checkBoxDisableRecentShares.Size = new System.Drawing.Size(233, 19);
            this.checkBoxDisableRecentShares.TabIndex = 6;
            this.checkBoxDisableRecentShares.Text = "Disable recent shares in Network Places";
            this.toolTipNetworks.SetToolTip(this.checkBoxDisableRecentShares, "Disable recent shares in Network Places");
            this.checkBoxDisableRecentShares.UseVisualStyleBackColor = true;
            // 
            // checkBoxHidefromGenBrowserList
            // 
            this.checkBoxHidefromGenBrowserList.AutoSize = true;
            this.checkBoxHidefromGenBrowserList.Location = new System.Drawing.Point(10, 20);
            this.checkBoxHidefromGenBrowserList.Name = "checkBoxHidefromGenBrowserList";
            this.checkBoxHidefromGenBrowserList.Size = new System.Drawing.Size(325, 19);
            this.checkBoxHidefromGenBrowserList.TabIndex = 0;
            this.checkBoxHidefromGenBrowserList.Text = "Hide your server or workstation from general browser list";
            this.toolTipNetworks.SetToolTip(this.checkBoxHidefromGenBrowserList, "Hide your server or workstation from general browser list");
            this.checkBoxHidefromGenBrowserList.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.Location = new System.Drawing.Point(521, 532);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonApply.Location = new System.Drawing.Point(602, 532);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 25);
            this.buttonApply.TabIndex = 2;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonRecommended
            // 
            this.buttonRecommended.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonRecommended.Location = new System.Drawing.Point(410, 532);
            this.buttonRecommended.Name = "buttonRecommended";
            this.buttonRecommended.Size = new System.Drawing.Size(105, 25);
            this.buttonRecommended.TabIndex = 4;
            this.buttonRecommended.Text = "Restore Defaults";
            this.buttonRecommended.UseVisualStyleBackColor = true;
            this.buttonRecommended.Click += new System.EventHandler(this.buttonRecommended_Click);
            // 
            // buttonCreateSystemRestorePoint
            // 
            this.buttonCreateSystemRestorePoint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.buttonCreateSystemRestorePoint.Location = new System.Drawing.Point(13, 532);
            this.buttonCreateSystemRestorePoint.Name = "buttonCreateSystemRestorePoint";
            this.buttonCreateSystemRestorePoint.Size = new System.Drawing.Size(175, 25);
            this.buttonCreateSystemRestorePoint.TabIndex = 5;
            this.buttonCreateSystemRestorePoint.Text = "Create System Restore Point";
            this.buttonCreateSystemRestorePoint.UseVisualStyleBackColor = true;
            this.buttonCreateSystemRestorePoint.Click += new System.EventHandler(this.buttonCreateSystemRestorePoint_Click);
            // 
            // Networks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonRecommended);
            this.Controls.Add(this.buttonCreateSystemRestorePoint);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Networks";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(690, 570);
            this.Load += new System.EventHandler(this.Networks_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQoSValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHTTP11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHTTP1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
