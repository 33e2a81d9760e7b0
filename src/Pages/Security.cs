/*
 * Reads five restriction policies into check boxes when the page loads, and Recommended clears
 * every box. Apply writes all five back, then restarts Explorer and calls LogOffEx. Four settings
 * sit under the current user's Policies keys. The script host switch lives under
 * HKEY_LOCAL_MACHINE and is stored as the opposite of its box.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using VistaTweaker.Modules;

namespace VistaTweaker.Pages
{
    public partial class Security : UserControl
    {
        public Security()
        {
            InitializeComponent();
        }

        private void Security_Load(object sender, EventArgs e)
        {
            GetSecuritySettings();
        }

        public void GetSecuritySettings()
        {
            checkBoxDisableTaskMgr.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\System", "DisableTaskMgr", 0, true);
            checkBoxDisableRegistryTools.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\System", "DisableRegistryTools", 0, true);
            checkBoxDisableControlPanel.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoControlPanel", 0, true);
            // AutoRun is off on all drives only with 255, Windows' default is 145
            checkBoxDisableAutoRun.Checked = Convert.ToString(MainFun.ReadRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoDriveTypeAutoRun", 145)) == "255";
            // Unlike the other reads, this one passes false. Apply stores the opposite of the box,
            // writing Enabled = 0 when Disable is checked.
            checkBoxDisableScriptHost.Checked = MainFun.GetBoolState(Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows Script Host\Settings", "Enabled", 1, false);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void buttonCreateSystemRestorePoint_Click(object sender, EventArgs e)
        {
            MainFun.CreateSystemRestorePoint();
        }

        private void buttonRecommended_Click(object sender, EventArgs e)
        {
            checkBoxDisableTaskMgr.Checked = false;
            checkBoxDisableRegistryTools.Checked = false;
            checkBoxDisableControlPanel.Checked = false;
            // Clearing AutoRun makes Apply write 145 rather than remove the value, and clearing
            // Script Host writes Enabled = 1.
            checkBoxDisableAutoRun.Checked = false;
            checkBoxDisableScriptHost.Checked = false;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\System", "DisableTaskMgr", checkBoxDisableTaskMgr.Checked ? 1 : 0, RegistryValueKind.DWord);
            MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\System", "DisableRegistryTools", checkBoxDisableRegistryTools.Checked ? 1 : 0, RegistryValueKind.DWord);
            MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoControlPanel", checkBoxDisableControlPanel.Checked ? 1 : 0, RegistryValueKind.DWord);
            // Any stored value other than 255, such as 181, shows unchecked. It is then replaced
            // by 145 when Apply runs with the box clear.
            MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoDriveTypeAutoRun", checkBoxDisableAutoRun.Checked ? 255 : 145, RegistryValueKind.DWord);
            MainFun.WriteRegValue(Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows Script Host\Settings", "Enabled", checkBoxDisableScriptHost.Checked ? 0 : 1, RegistryValueKind.DWord);

            // Explorer restarts only after all five writes, and LogOffEx follows it.
            RefreshDesktop.RefreshExplorer();
            MainFun.LogOffEx();
        }
    }
}
