/*
 * Loads Internet Explorer 8 preferences from the current user's registry into this page's
 * controls, and writes them back when Apply is clicked. The Load handler calls GetIE8Settings,
 * which reads each value through MainFun with a fallback and turns it into a check state, some
 * text or a list index. buttonApply_Click does the reverse mapping, and it deletes a value where
 * the control shows the default title or has no selection. Restore Defaults only changes the
 * controls, so nothing reaches the registry until Apply runs. The other buttons run side tasks: a
 * restore point, a DNS flush, a folder picker and a history dialog.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using System.ComponentModel;
using VistaTweaker.Modules;


namespace VistaTweaker.Pages
{
    public partial class IExplorer8 : UserControl
    {
        public IExplorer8()
        {
            // InitializeComponent creates every control, fills the three-item and two-item
            // drop-down lists and hooks IExplorer8_Load. The list items must exist before
            // GetIE8Settings sets SelectedIndex on them, or those assignments would throw
            // ArgumentOutOfRangeException.
            InitializeComponent();
        }

        private void IExplorer8_Load(object sender, EventArgs e)
        {
            // Settings are read on Load rather than in the constructor, so the controls show the
            // registry state when the page is first shown. GetIE8Settings is public, so calling it
            // again replaces any unapplied edits with the stored values.
            GetIE8Settings();
        }

        // Get all IE 8 Settings
        public void GetIE8Settings()
        {
            //Get Advanced Caret Browsing Status from registry :D
            checkBoxEnableCaretBrowsing.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\CaretBrowsing", "EnableOnStartup", 0, true);
            //Get enable suggestd sites status from registry :D
            checkBoxEnableSuggestedSites.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Suggested Sites", "Enabled", 0, true);
            //Get IE's Title :D
            textBoxTitleIE.Text = Convert.ToString(MainFun.ReadRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "Window Title", "Windows Internet Explorer"));
            //Get Default Download Directory of Internet Explorer
            textBoxIEDownloadDir.Text = Convert.ToString(MainFun.ReadRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer", "Download Directory", null));

            //Get the index value of Tab browsing
            //New tab settings
            UInt16 iNewTabValue = Convert.ToUInt16(MainFun.ReadRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "NewTabPageShow", 9));
            // NewTabPageShow does not follow the list order. Stored 0 selects index 0 (A blank
            // page), 1 selects index 2 (Your first home page) and 2 selects index 1 (The new tab
            // page). A missing value comes back as the fallback 9 and, like any other unknown
            // number, lands on index 1. buttonApply_Click reverses this mapping, so index 2 writes
            // 1 again.
            switch (iNewTabValue)
            {
                case 0:
                    comboBoxNewTabBehavior.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxNewTabBehavior.SelectedIndex = 2;
                    break;
                case 2:
                    comboBoxNewTabBehavior.SelectedIndex = 1;
                    break;
                default:
                    comboBoxNewTabBehavior.SelectedIndex = 1;
                    break;
            }
            //Pop up behavior settings
            UInt16 iPopUpValue = Convert.ToUInt16(MainFun.ReadRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "PopupsUseNewWindow", 9));
            // Here stored values 0 to 2 match the list positions directly. Any other value,
            // including the missing-value fallback 9, selects index 1, Open in a new window. A
            // stored number below 0 or above 65535 would make Convert.ToUInt16 throw before the
            // switch is reached.
            switch (iPopUpValue)
            {
                case 0:
                    comboBoxPopUpBehavior.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPopUpBehavior.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxPopUpBehavior.SelectedIndex = 2;
                    break;
                default:
                    comboBoxPopUpBehavior.SelectedIndex = 1;
                    break;
            }
            //Links behavior settings
            UInt16 iLinksBehaviorValue = Convert.ToUInt16(MainFun.ReadRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "ShortcutBehavior", 9));
            // ShortcutBehavior also maps one to one onto the three list entries. Unknown or
            // missing values select index 1, A new tab in current window.
            switch (iLinksBehaviorValue)
            {
                case 0:
                    comboBoxLinksBehavior.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxLinksBehavior.SelectedIndex = 1;
                    break;
                case 2:
                    comboBoxLinksBehavior.SelectedIndex = 2;
                    break;
                default:
                    comboBoxLinksBehavior.SelectedIndex = 1;
                    break;
            }
            //Enable Tab Browsing
            checkBoxEnableTabBrowsing.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "Enabled", 1, true);
            //Always Switch to new tab
            checkBoxSwitchToNewTab.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "OpenInForeground", 0, true);
            //Warn on Close tabs
            checkBoxWarnCloseTab.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "WarnOnClose", 1, true);
            //Open First Home page on Startup
            checkBoxOpenHomePage.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "OpenAllHomePages", 0, true);
            //Disable RSS Feed
            checkBoxTurnOffRSS.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Feed Discovery", "Enabled", 0, false);
            //Disable IE auto update check
            checkBoxDisableIEUpdates.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "NoUpdateCheck", 0, true);
            //Disable IE Crash detection Feature
            checkBoxDisableCrashDetection.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoCrashDetection", 0, true);
            //Enable ClearType for HTML :D
            String ieClearType = Convert.ToString(MainFun.ReadRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "UseClearType", "no"));
            // Unlike the DWORD flags, UseClearType holds a string. Only the exact text yes ticks
            // the box, so a missing value (fallback no) or any other spelling leaves it clear.
            // Apply writes back yes or no as strings, keeping the same form.
            if (ieClearType == "yes")
            { checkBoxEnableClearType.Checked = true; }
            else
            { checkBoxEnableClearType.Checked = false; }
            //Enable/Disbale SmartScreen filter :D
            UInt16 iPhishingFilter = Convert.ToUInt16(MainFun.ReadRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\PhishingFilter", "EnabledV8", 9));
            // EnabledV8 maps 0 and 1 to Turned off and Turned on. Anything else, including the
            // fallback 9 when the value is absent, sets SelectedIndex to -1, which leaves the
            // drop-down empty. Apply then deletes the value instead of writing one.
            switch (iPhishingFilter)
            {
                case 0:
                    comboBoxPhishingSetting.SelectedIndex = 0;
                    break;
                case 1:
                    comboBoxPhishingSetting.SelectedIndex = 1;
                    break;
                default:
                    comboBoxPhishingSetting.SelectedIndex = (-1);
                    break;
            }
            //Smooth Scrolling :D
            checkBoxEnableSmoothScrolling.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "SmoothScroll", 0, true);
            //Download Complete ? Open, Run, Cancel, Save
            String ieNotifyDlp = (String)MainFun.ReadRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "NotifyDownloadComplete", "no");
            // NotifyDownloadComplete is read with a direct string cast rather than
            // Convert.ToString, so the stored value is expected to be a string. Only yes ticks the
            // box.
            if (ieNotifyDlp == "yes")
            { checkBoxNotifyDownloadComplete.Checked = true; }
            else
            { checkBoxNotifyDownloadComplete.Checked = false; }
            //Check Exe Signature ?
            String ieChkExeSignature = (String)MainFun.ReadRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Download", "CheckExeSignatures", "no");
            // CheckExeSignatures follows the same yes/no string rule. It sits under the Download
            // key, which RunInvalidSignatures also uses as a DWORD.
            if (ieChkExeSignature == "yes")
            { checkBoxCheckExeSignature.Checked = true; }
            else
            { checkBoxCheckExeSignature.Checked = false; }
            //Run Invalid Signatures ?
            checkBoxRunInvalidSignature.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Download", "RunInvalidSignatures", 0, true);
        }


        // Exit from the Vista Tweaker Application
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Application.Exit closes the whole program, not just this page. Registry writes
            // happen only in buttonApply_Click, so any edits made on the page since it loaded are
            // not stored.
            Application.Exit();
        }

        // Create Restore Point of Windows 7 or Vista.
        private void buttonCreateSystemRestorePoint_Click(object sender, EventArgs e)
        {
            // Restore point creation is handed to MainFun. The handler takes no result from it and
            // changes no controls.
            MainFun.CreateSystemRestorePoint();
        }

        // Locate IE Download Directory.
        private void buttonLocateIEDownloadDir_Click(object sender, EventArgs e)
        {
            // A new dialog is created on each click and disposed at the end. Choosing a folder
            // only fills textBoxIEDownloadDir; the path reaches the registry when Apply writes
            // Download Directory. Cancelling leaves the text box unchanged.
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            // Descripton text for the dialogbox.
            dlg.Description = "Browse for a folder to locate the download directory used by Internet Explorer";

            // Instruct the user to pick a folder.
            dlg.RootFolder = Environment.SpecialFolder.MyComputer;

            // The user can make new folders.
            dlg.ShowNewFolderButton = true;

            // Show the Dialog it is Modal.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                //Display the Selected FolderPath
                textBoxIEDownloadDir.Text = dlg.SelectedPath;
            }
            // Dispose releases the dialog's resources once the modal call has returned and the
            // selected path has been copied.
            dlg.Dispose();
        }

        // Purge DNS Cache of the Computer.
        private void btnPurgeCache_Click(object sender, EventArgs e)
        {
            // Function to Purge or flush the DNS Name Cache
            MainFun.ExecuteCommandSync("ipconfig /flushdns");
            // The confirmation appears after ExecuteCommandSync returns. The handler reads no
            // output from the command.
            MessageBox.Show("DNS cache has been cleared successfully.");
        }

        // Restore the IE's defaults.
        private void buttonRecommended_Click(object sender, EventArgs e)
        {
            // Restore Defaults only sets the controls; nothing is written until Apply. Each list
            // index here goes through the Apply mapping: new-tab index 1 stores NewTabPageShow 2,
            // pop-up index 1 stores 1, links index 1 stores 1, and SmartScreen index 1 stores
            // EnabledV8 1. The default title equals the text that Apply treats as unset, so Apply
            // deletes Window Title rather than writing it.
            checkBoxEnableCaretBrowsing.Checked = false;
            checkBoxEnableSuggestedSites.Checked = true;
            textBoxTitleIE.Text = "Windows Internet Explorer";
            comboBoxNewTabBehavior.SelectedIndex = 1;
            comboBoxPopUpBehavior.SelectedIndex = 1;
            comboBoxLinksBehavior.SelectedIndex = 1;
            checkBoxEnableTabBrowsing.Checked = true;
            checkBoxSwitchToNewTab.Checked = false;
            checkBoxWarnCloseTab.Checked = true;
            checkBoxOpenHomePage.Checked = false;
            checkBoxTurnOffRSS.Checked = false;
            checkBoxDisableIEUpdates.Checked = true;
            checkBoxDisableCrashDetection.Checked = false;
            checkBoxEnableClearType.Checked = false;
            comboBoxPhishingSetting.SelectedIndex = 1;
            checkBoxEnableSmoothScrolling.Checked = true;
            checkBoxNotifyDownloadComplete.Checked = true;
            checkBoxCheckExeSignature.Checked = true;
            checkBoxRunInvalidSignature.Checked = false;
        }

        // Apply IE's Settings.
        private void buttonApply_Click(object sender, EventArgs e)
        {
            //Check IE Title
            if (textBoxTitleIE.Text == null || textBoxTitleIE.Text == @"Windows Internet Explorer")
            {
                // Text equal to the read fallback is saved by removing the value. The registry
                // therefore holds Window Title only when the text differs from the default, and
                // GetIE8Settings shows the same default text when the value is absent.
                MainFun.DeleteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "Window Title");
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "Window Title", textBoxTitleIE.Text, RegistryValueKind.String);
            }

            //Set Download Directory of IE
            MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer", "Download Directory", textBoxIEDownloadDir.Text, RegistryValueKind.String);

            //Check for Suggested Sites :D
            if (checkBoxEnableSuggestedSites.Checked)
            {
                // Each check box becomes a DWORD 1 or 0. The value is written in both states, so
                // an unchecked box leaves an explicit 0 rather than an absent value.
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Suggested Sites", "Enabled", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Suggested Sites", "Enabled", 0, RegistryValueKind.DWord);
            }

            //Check for Caret Browsing :D
            if (checkBoxEnableCaretBrowsing.Checked)
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\CaretBrowsing", "EnableOnStartup", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\CaretBrowsing", "EnableOnStartup", 0, RegistryValueKind.DWord);
            }
            // Indexes 1 and 2 swap on the way out, mirroring the read in GetIE8Settings. The new
            // tab page (index 1) stores 2, and Your first home page (index 2) stores 1. No
            // selection (-1) deletes NewTabPageShow.
            int iNewTabIndex = comboBoxNewTabBehavior.SelectedIndex;
            switch (iNewTabIndex)
            {
                case 0: MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "NewTabPageShow", 0, RegistryValueKind.DWord);
                    break;
                case 1: MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "NewTabPageShow", 2, RegistryValueKind.DWord);
                    break;
                case 2: MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "NewTabPageShow", 1, RegistryValueKind.DWord);
                    break;
                default: MainFun.DeleteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "NewTabPageShow");
                    break;
            }
            // Pop-up and link indexes are written as the same number they were read from. A stored
            // 2 reads as index 2 and writes 2 again, and no selection deletes the value.
            int iPopUpIndex = comboBoxPopUpBehavior.SelectedIndex;
            switch (iPopUpIndex)
            {
                case 0: MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "PopupsUseNewWindow", 0, RegistryValueKind.DWord);
                    break;
                case 1: MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "PopupsUseNewWindow", 1, RegistryValueKind.DWord);
                    break;
                case 2: MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "PopupsUseNewWindow", 2, RegistryValueKind.DWord);
                    break;
                default: MainFun.DeleteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "PopupsUseNewWindow");
                    break;
            }
            int iLinksIndex = comboBoxLinksBehavior.SelectedIndex;
            switch (iLinksIndex)
            {
                case 0: MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "ShortcutBehavior", 0, RegistryValueKind.DWord);
                    break;
                case 1: MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "ShortcutBehavior", 1, RegistryValueKind.DWord);
                    break;
                case 2: MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "ShortcutBehavior", 2, RegistryValueKind.DWord);
                    break;
                default: MainFun.DeleteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "ShortcutBehavior");
                    break;
            }
            if (checkBoxEnableTabBrowsing.Checked)
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "Enabled", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "Enabled", 0, RegistryValueKind.DWord);
            }
            if (checkBoxSwitchToNewTab.Checked)
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "OpenInForeground", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "OpenInForeground", 0, RegistryValueKind.DWord);
            }
            if (checkBoxWarnCloseTab.Checked)
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "WarnOnClose", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "WarnOnClose", 0, RegistryValueKind.DWord);
            }
            if (checkBoxOpenHomePage.Checked)
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "OpenAllHomePages", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\TabbedBrowsing", "OpenAllHomePages", 0, RegistryValueKind.DWord);
            }
            // This box says discovery is turned off, so its meaning is inverted. Checked writes
            // Feed Discovery Enabled 0 and unchecked writes 1, the reverse of the other check
            // boxes. GetIE8Settings passes false as the last GetBoolState argument only for this
            // value.
            if (checkBoxTurnOffRSS.Checked)
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Feed Discovery", "Enabled", 0, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Feed Discovery", "Enabled", 1, RegistryValueKind.DWord);
            }
            if (checkBoxDisableIEUpdates.Checked)
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "NoUpdateCheck", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "NoUpdateCheck", 0, RegistryValueKind.DWord);
            }
            // NoCrashDetection is written under the current user's Policies branch rather than the
            // Internet Explorer settings key. This is the same path that GetIE8Settings reads
            // from.
            if (checkBoxDisableCrashDetection.Checked)
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoCrashDetection", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Policies\Microsoft\Internet Explorer\Restrictions", "NoCrashDetection", 0, RegistryValueKind.DWord);
            }
            if (checkBoxEnableClearType.Checked)
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "UseClearType", "yes", RegistryValueKind.String);
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "UseClearType", "no", RegistryValueKind.String);
            }
            // Only Turned off and Turned on write EnabledV8. An empty selection, left by an
            // unrecognised or missing stored value, deletes it, so a page that showed no choice
            // stores none.
            switch (comboBoxPhishingSetting.SelectedIndex)
            {
                case 0:
                    MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\PhishingFilter", "EnabledV8", 0, RegistryValueKind.DWord);
                    break;
                case 1:
                    MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\PhishingFilter", "EnabledV8", 1, RegistryValueKind.DWord);
                    break;
                default:
                    MainFun.DeleteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\PhishingFilter", "EnabledV8");
                    break;
            }
            if (checkBoxEnableSmoothScrolling.Checked)
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "SmoothScroll", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "SmoothScroll", 0, RegistryValueKind.DWord);
            }
            // NotifyDownloadComplete and CheckExeSignatures store the strings yes and no, matching
            // the string comparisons used when they are read. RunInvalidSignatures below is a
            // DWORD 1 or 0.
            if (checkBoxNotifyDownloadComplete.Checked)
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "NotifyDownloadComplete", "yes", RegistryValueKind.String);
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "NotifyDownloadComplete", "no", RegistryValueKind.String);
            }
            if (checkBoxCheckExeSignature.Checked)
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Download", "CheckExeSignatures", "yes", RegistryValueKind.String);
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Download", "CheckExeSignatures", "no", RegistryValueKind.String);
            }
            if (checkBoxRunInvalidSignature.Checked)
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Download", "RunInvalidSignatures", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Download", "RunInvalidSignatures", 0, RegistryValueKind.DWord);
            }

            // Both calls come after every registry write, so they act on the complete set of new
            // values. Moving them earlier would run them before some settings are stored.
            RefreshDesktop.RefreshExplorer();
            MainFun.LogOffEx();
        }

        // Delete IE History
        private void btnDelHistory_Click(object sender, EventArgs e)
        {
            // The history dialog is modal, so this handler waits until the dialog closes. A form
            // shown with ShowDialog is not disposed when it closes, which is why Dispose is called
            // explicitly.
            DeleleteHistory del = new DeleleteHistory();
            del.ShowDialog();
            del.Dispose();
        }
    }
}
