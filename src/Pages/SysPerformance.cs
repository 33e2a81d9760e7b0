/*
 * Shows five memory and file system options as check boxes, filled from the registry when the
 * control loads and written back only when Apply is clicked. Four values live under the local
 * machine hive and one under the current user hive. Restore Defaults changes only the check boxes,
 * so nothing reaches the registry until Apply runs.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using VistaTweaker.Modules;

namespace VistaTweaker.Pages
{
    public partial class SysPerformance : UserControl
    {
        public SysPerformance()
        {
            InitializeComponent();
        }

        private void SysPerformance_Load(object sender, EventArgs e)
        {
            GetSysPeformanceSettings();
        }

        /// <summary>
        /// Reads each value through MainFun.GetBoolState with the same trailing arguments. It is
        /// public, so the check boxes can be reloaded outside the Load event.
        /// </summary>
        public void GetSysPeformanceSettings()
        {
            checkBoxDisablePagingExecutive.Checked = MainFun.GetBoolState(Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management", "DisablePagingExecutive", 0, true);
            checkBoxClearPageFile.Checked = MainFun.GetBoolState(Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management", "ClearPageFileAtShutdown", 0, true);
            checkBoxLargeSystemCache.Checked = MainFun.GetBoolState(Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management", "LargeSystemCache", 0, true);
            checkBoxDisableLastAccess.Checked = MainFun.GetBoolState(Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Control\FileSystem", "NtfsDisableLastAccessUpdate", 0, true);
            checkBoxAutoEndTasks.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Control Panel\Desktop", "AutoEndTasks", 0, true);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Exits the whole application, not just this page, so unapplied check box changes are
            // lost.
            Application.Exit();
        }

        private void buttonCreateSystemRestorePoint_Click(object sender, EventArgs e)
        {
            MainFun.CreateSystemRestorePoint();
        }

        private void buttonRecommended_Click(object sender, EventArgs e)
        {
            // Only the last access option ends up checked; the other four are cleared.
            checkBoxDisablePagingExecutive.Checked = false;
            checkBoxClearPageFile.Checked = false;
            checkBoxLargeSystemCache.Checked = false;
            checkBoxDisableLastAccess.Checked = true;
            checkBoxAutoEndTasks.Checked = false;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Each box is written as DWord 1 or 0 under the same key and name it is read from in
            // GetSysPeformanceSettings, so a later load shows the saved state.
            MainFun.WriteRegValue(Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management", "DisablePagingExecutive", checkBoxDisablePagingExecutive.Checked ? 1 : 0, RegistryValueKind.DWord);
            MainFun.WriteRegValue(Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management", "ClearPageFileAtShutdown", checkBoxClearPageFile.Checked ? 1 : 0, RegistryValueKind.DWord);
            MainFun.WriteRegValue(Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management", "LargeSystemCache", checkBoxLargeSystemCache.Checked ? 1 : 0, RegistryValueKind.DWord);
            MainFun.WriteRegValue(Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Control\FileSystem", "NtfsDisableLastAccessUpdate", checkBoxDisableLastAccess.Checked ? 1 : 0, RegistryValueKind.DWord);
            // AutoEndTasks is stored as the string "1" or "0" rather than a DWord, unlike the
            // other four values.
            MainFun.WriteRegValue(Registry.CurrentUser, @"Control Panel\Desktop", "AutoEndTasks", checkBoxAutoEndTasks.Checked ? "1" : "0", RegistryValueKind.String);

            // Memory settings take effect after a restart
            RefreshDesktop.RefreshExplorer();
            MainFun.RestratEx();
        }
    }
}
