/*
 * Loads Internet Explorer 7 settings from the current user's registry into the page controls when
 * it loads. Recommended resets only the controls and writes nothing. Apply writes every control
 * back, then restarts Explorer and calls LogOffEx. Most options are DWORD 0/1 values, but
 * ClearType is stored as the strings yes and no, and the window title as a plain string.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using VistaTweaker.Modules;

namespace VistaTweaker.Pages
{
    public partial class IExplorer7 : UserControl
    {
        public IExplorer7()
        {
            InitializeComponent();
        }

        private void IExplorer7_Load(object sender, EventArgs e)
        {
            GetIE7Settings();
        }

        // Get the IE 7 Settings, the ones IE 7 has among those of the IE 8 page
        public void GetIE7Settings()
        {
            // The fourth argument is the same title that Apply checks for. If no Window Title
            // value exists, the box shows that title, and a later Apply deletes the value instead
            // of writing it.
            textBoxTitleIE.Text = Convert.ToString(MainFun.ReadRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "Window Title", "Windows Internet Explorer"));
            checkBoxEnableTabBrowsing.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "Enabled", 1, true);
            checkBoxSwitchToNewTab.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "OpenInForeground", 0, true);
            checkBoxWarnCloseTab.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "WarnOnClose", 1, true);
            // The box means feeds are turned off, so it is the opposite of Enabled; Apply writes 0
            // when it is checked.
            checkBoxTurnOffRSS.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Feed Discovery", "Enabled", 0, false);
            // ClearType is a string setting, and the comparison is exact. Only the text yes checks
            // the box, while Yes or any other text leaves it clear.
            checkBoxEnableClearType.Checked = Convert.ToString(MainFun.ReadRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "UseClearType", "no")) == "yes";
            checkBoxEnableSmoothScrolling.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "SmoothScroll", 0, true);
        }

        // Exit from the Vista Tweaker Application
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void buttonCreateSystemRestorePoint_Click(object sender, EventArgs e)
        {
            MainFun.CreateSystemRestorePoint();
        }

        // Restore the IE's defaults.
        private void buttonRecommended_Click(object sender, EventArgs e)
        {
            // This exact text makes Apply delete the Window Title value instead of storing it.
            textBoxTitleIE.Text = "Windows Internet Explorer";
            checkBoxEnableTabBrowsing.Checked = true;
            checkBoxSwitchToNewTab.Checked = false;
            checkBoxWarnCloseTab.Checked = true;
            checkBoxTurnOffRSS.Checked = false;
            checkBoxEnableClearType.Checked = false;
            checkBoxEnableSmoothScrolling.Checked = true;
        }

        // Apply IE's Settings.
        private void buttonApply_Click(object sender, EventArgs e)
        {
            // The comparison is exact, so a title differing only in case or spaces is still
            // written as a custom value.
            if (textBoxTitleIE.Text == @"Windows Internet Explorer")
            {
                MainFun.DeleteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "Window Title");
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "Window Title", textBoxTitleIE.Text, RegistryValueKind.String);
            }
            MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "Enabled", checkBoxEnableTabBrowsing.Checked ? 1 : 0, RegistryValueKind.DWord);
            MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "OpenInForeground", checkBoxSwitchToNewTab.Checked ? 1 : 0, RegistryValueKind.DWord);
            MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "WarnOnClose", checkBoxWarnCloseTab.Checked ? 1 : 0, RegistryValueKind.DWord);
            // The inversion here mirrors the read: a checked Turn Off RSS box stores Enabled = 0.
            MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Feed Discovery", "Enabled", checkBoxTurnOffRSS.Checked ? 0 : 1, RegistryValueKind.DWord);
            MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "UseClearType", checkBoxEnableClearType.Checked ? "yes" : "no", RegistryValueKind.String);
            MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "SmoothScroll", checkBoxEnableSmoothScrolling.Checked ? 1 : 0, RegistryValueKind.DWord);

            // Explorer is restarted only after every value has been written, and LogOffEx is
            // called last.
            RefreshDesktop.RefreshExplorer();
            MainFun.LogOffEx();
        }
    }
}
