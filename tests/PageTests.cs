/*
 * Each test opens a page the way a user would (Ui.StartApp, a click on the page's link, then the
 * page fetched from its MainApp field), changes some controls and clicks Apply. It then checks the
 * values that Apply wrote to the registry or the commands it recorded. A second page is made with
 * new and never shown, and its Get...Settings method is called directly, so its controls hold only
 * what that method reads back; this proves that each setting survives the round trip. Some tests
 * seed or delete a registry value first, so the outcome does not depend on earlier runs. Others
 * click buttonRecommended and Apply again to check the defaults that page restores. IExplorer7 has
 * no link, so it is shown on a bare Form through Ui.Show.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using VistaTweaker.Pages;
using Xunit;

namespace VistaTweaker.Tests
{
    // Each page opened through its MainApp link, a setting changed, Apply, and a fresh page reads it back.
    public class PageTests
    {
        /// <summary>
        /// Shared by the Security test for both the write check and the direct overwrite that
        /// follows it.
        /// </summary>
        private const string ExplorerPolicies = @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer";

        [Fact]
        public void PersonalizationAppliesWithTheDefaultWindowPadding()
        {
            using (MainApp app = Ui.StartApp())
            {
                Ui.Click(app, "lnkPersonalization");
                Personalize page = Ui.Field<Personalize>(app, "pPersonalize");
                // The padding box is left unchecked, yet Apply still writes a padding width: the
                // default.
                Ui.Check(page, "checkBoxChangePaddingSize", false);
                Ui.Check(page, "checkBoxShowMenuBar", true);
                Ui.Click(page, "buttonApply");

                // The width is stored as the string "-60", not as a number, so the comparison is
                // between strings.
                Assert.Equal("-60", Ui.Value(Registry.CurrentUser, @"Control Panel\Desktop\WindowMetrics", "PaddedBorderWidth"));
                // The fresh page is never shown, so its boxes hold only what
                // GetPersonalizeSettings loads.
                Personalize fresh = new Personalize();
                fresh.GetPersonalizeSettings();
                Assert.True(Ui.IsChecked(fresh, "checkBoxShowMenuBar"));
                Assert.False(Ui.IsChecked(fresh, "checkBoxChangePaddingSize"));
            }
        }

        [Fact]
        public void NetworkTweaksApplyAndRestoreDefaults()
        {
            const string internetSettings = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";
            // The key is seeded with 16 before the page loads, and the HTTP 1.1 box is still
            // expected to read 10; Recommended later overwrites the 16 with 2.
            Registry.CurrentUser.CreateSubKey(internetSettings).SetValue("MaxConnectionsPerServer", 16, RegistryValueKind.DWord);
            using (MainApp app = Ui.StartApp())
            {
                Ui.Click(app, "lnkNetworks");
                Networks page = Ui.Field<Networks>(app, "pNetworks");
                Assert.Equal(10, Ui.Field<NumericUpDown>(page, "numericUpDownHTTP11").Value);
                Ui.Check(page, "checkBoxHidefromGenBrowserList", true);
                Ui.Click(page, "buttonApply");
                Networks fresh = new Networks();
                fresh.GetNetworksSettings();
                Assert.True(Ui.IsChecked(fresh, "checkBoxHidefromGenBrowserList"));

                // Recommended resets the page and Apply writes the defaults: Hidden becomes 0, the
                // per-server limits become 4 and 2, and the bandwidth choice goes back to index 0.
                Ui.Click(page, "buttonRecommended");
                Ui.Click(page, "buttonApply");
                Assert.Equal(0, Ui.Value(Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Services\LanmanServer\Parameters", "Hidden"));
                Assert.Equal(4, Ui.Value(Registry.CurrentUser, internetSettings, "MaxConnectionsPer1_0Server"));
                Assert.Equal(2, Ui.Value(Registry.CurrentUser, internetSettings, "MaxConnectionsPerServer"));
                Assert.Equal(0, Ui.Field<ComboBox>(page, "comboBoxBandwidthSettings").SelectedIndex);
                // Calling the Get method again on the same instance reloads from the registry, so
                // the box turns unchecked after the reset.
                fresh.GetNetworksSettings();
                Assert.False(Ui.IsChecked(fresh, "checkBoxHidefromGenBrowserList"));
            }
        }

        [Fact]
        public void InternetExplorer8KeepsATitleAndDeletesTheDefaultOne()
        {
            const string phishingFilter = @"Software\Microsoft\Internet Explorer\PhishingFilter";
            // EnabledV8 is removed first (false keeps it from throwing when absent), so the later
            // Null check shows that Apply does not create it.
            Registry.CurrentUser.CreateSubKey(phishingFilter).DeleteValue("EnabledV8", false);
            using (MainApp app = Ui.StartApp())
            {
                Ui.Click(app, "lnkIE");
                IExplorer8 page = Ui.Field<IExplorer8>(app, "pIExplorer8");
                Ui.Field<TextBox>(page, "textBoxTitleIE").Text = "Tweaked Explorer";
                Ui.Click(page, "buttonApply");
                Assert.Null(Ui.Value(Registry.CurrentUser, phishingFilter, "EnabledV8")); // an unset SmartScreen filter stays unset
                IExplorer8 fresh = new IExplorer8();
                fresh.GetIE8Settings();
                Assert.Equal("Tweaked Explorer", Ui.Field<TextBox>(fresh, "textBoxTitleIE").Text);

                // Setting the title to this text makes Apply delete the Window Title value instead
                // of storing the text.
                Ui.Field<TextBox>(page, "textBoxTitleIE").Text = "Windows Internet Explorer";
                Ui.Click(page, "buttonApply");
                Assert.Null(Ui.Value(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Main", "Window Title"));
            }
        }

        [Fact]
        public void AdditionalOptionsApplyRunsPowercfg()
        {
            using (MainApp app = Ui.StartApp())
            {
                Ui.Click(app, "lnkAddOptions");
                AddOptions page = Ui.Field<AddOptions>(app, "pAddOptions");
                Ui.Check(page, "checkBoxDisableLowDiskSpaceChecks", true);
                Ui.Check(page, "checkBoxDisableHibernation", true);
                Ui.Click(page, "buttonApply");

                // The hibernation box takes effect through a recorded command, while the low-disk
                // box is read back from the registry by the fresh page.
                Assert.Contains("powercfg -h off", Ui.Commands());
                AddOptions fresh = new AddOptions();
                fresh.GetAddOptionsSettings();
                Assert.True(Ui.IsChecked(fresh, "checkBoxDisableLowDiskSpaceChecks"));
            }
        }

        [Fact]
        public void UserAccountsSwitchesAccountsThroughNetUser()
        {
            using (MainApp app = Ui.StartApp())
            {
                Ui.Click(app, "lnkUserAccounts");
                UserAccounts page = Ui.Field<UserAccounts>(app, "pUserAccounts");
                // Index 0 of the Guest box turns the account off and index 1 of the Administrator
                // box turns it on, so the two expected commands are /active:no and /active:yes.
                Ui.Field<ComboBox>(page, "comboBoxSetGuestStatus").SelectedIndex = 0;
                Ui.Field<ComboBox>(page, "comboBoxSetAdminStatus").SelectedIndex = 1;
                Ui.Click(page, "buttonApply");

                Assert.Contains("net user Guest /active:no", Ui.Commands());
                Assert.Contains("net user Administrator /active:yes", Ui.Commands());
                // The fresh page reads the account states back through the Win32_UserAccount query
                // of System.Management and shows them as "Disabled" and "Enabled".
                UserAccounts fresh = new UserAccounts();
                fresh.GetUserAccountsSettings();
                Assert.Equal("Disabled", Ui.Field<ComboBox>(fresh, "comboBoxSetGuestStatus").Text);
                Assert.Equal("Enabled", Ui.Field<ComboBox>(fresh, "comboBoxSetAdminStatus").Text);
            }
        }

        [Fact]
        public void UserAccountControlSliderPositionsReadBack()
        {
            const string policies = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System";
            // One row per slider position, traced: position 0 writes 1 and 1, position 1 writes 2
            // and 1, position 2 writes 0 and 1, and position 3 writes no
            // ConsentPromptBehaviorAdmin (null) and EnableLUA 0.
            object[,] expected = { { 1, 1 }, { 2, 1 }, { 0, 1 }, { null, 0 } }; // ConsentPromptBehaviorAdmin, EnableLUA
            using (MainApp app = Ui.StartApp())
            {
                Ui.Click(app, "lnkUserAccounts");
                UserAccounts page = Ui.Field<UserAccounts>(app, "pUserAccounts");
                UserAccounts fresh = new UserAccounts();
                for (int position = 0; position <= 3; position++)
                {
                    // ConsentPromptBehaviorAdmin is cleared before each Apply, so position 3's
                    // null shows that Apply wrote nothing, not a value left over from position 2.
                    Registry.LocalMachine.CreateSubKey(policies).DeleteValue("ConsentPromptBehaviorAdmin", false);
                    Ui.Field<TrackBar>(page, "trackBarUACStatus").Value = position;
                    Ui.Click(page, "buttonApply");
                    Assert.Equal(expected[position, 0], Ui.Value(Registry.LocalMachine, policies, "ConsentPromptBehaviorAdmin"));
                    Assert.Equal(expected[position, 1], Ui.Value(Registry.LocalMachine, policies, "EnableLUA"));
                    fresh.GetUserAccountsSettings();
                    // One fresh page is reused for all four positions; each reload must land the
                    // slider on the same position, which shows the mapping runs both ways.
                    Assert.Equal(position, Ui.Field<TrackBar>(fresh, "trackBarUACStatus").Value);
                }
            }
        }

        [Fact]
        public void SystemPerformanceWritesAutoEndTasksAsAString()
        {
            using (MainApp app = Ui.StartApp())
            {
                Ui.Click(app, "lnkSystemPerf");
                SysPerformance page = Ui.Field<SysPerformance>(app, "pSysPerformance");
                Ui.Check(page, "checkBoxDisablePagingExecutive", true);
                Ui.Check(page, "checkBoxAutoEndTasks", true);
                Ui.Click(page, "buttonApply");

                // AutoEndTasks is written as the string "1", not as a DWORD.
                Assert.Equal("1", Ui.Value(Registry.CurrentUser, @"Control Panel\Desktop", "AutoEndTasks"));
                SysPerformance fresh = new SysPerformance();
                fresh.GetSysPeformanceSettings();
                Assert.True(Ui.IsChecked(fresh, "checkBoxDisablePagingExecutive"));
                Assert.True(Ui.IsChecked(fresh, "checkBoxAutoEndTasks"));
            }
        }

        [Fact]
        public void SecurityDisablesAutoRunOnlyWith255()
        {
            using (MainApp app = Ui.StartApp())
            {
                Ui.Click(app, "lnkSecurity");
                Security page = Ui.Field<Security>(app, "pSecurity");
                Security fresh = new Security();
                Ui.Check(page, "checkBoxDisableAutoRun", true);
                Ui.Check(page, "checkBoxDisableScriptHost", true);
                Ui.Click(page, "buttonApply");
                // Disabling AutoRun writes 255 to the user's Explorer policies, and disabling the
                // script host writes Enabled 0 under the machine's Windows Script Host settings.
                Assert.Equal(255, Ui.Value(Registry.CurrentUser, ExplorerPolicies, "NoDriveTypeAutoRun"));
                Assert.Equal(0, Ui.Value(Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows Script Host\Settings", "Enabled"));
                fresh.GetSecuritySettings();
                Assert.True(Ui.IsChecked(fresh, "checkBoxDisableAutoRun"));
                Assert.True(Ui.IsChecked(fresh, "checkBoxDisableScriptHost"));

                Ui.Click(page, "buttonRecommended");
                Ui.Click(page, "buttonApply");
                // After Recommended, Apply writes 145.
                Assert.Equal(145, Ui.Value(Registry.CurrentUser, ExplorerPolicies, "NoDriveTypeAutoRun"));
                // A value written directly, other than 255, must read back as unchecked: only 255
                // counts as AutoRun disabled.
                Registry.CurrentUser.CreateSubKey(ExplorerPolicies).SetValue("NoDriveTypeAutoRun", 149, RegistryValueKind.DWord);
                fresh.GetSecuritySettings();
                Assert.False(Ui.IsChecked(fresh, "checkBoxDisableAutoRun"));
                Assert.False(Ui.IsChecked(fresh, "checkBoxDisableScriptHost"));
            }
        }

        [Fact]
        public void AboutStoresNoShutdown()
        {
            using (MainApp app = Ui.StartApp())
            {
                Ui.Click(app, "lnkAbout");
                About page = Ui.Field<About>(app, "pAbout");
                Assert.Equal("Vista Tweaker", Ui.Field<Label>(page, "labelProductName").Text);
                About fresh = new About();
                // Both states are applied in turn on the same page, so NoShutdown must flip to 0
                // and then to 1, and the fresh page must follow each time.
                foreach (bool state in new[] { false, true })
                {
                    Ui.Check(page, "checkBoxNoShutdown", state);
                    Ui.Click(page, "buttonApply");
                    Assert.Equal(state ? 1 : 0, Ui.Value(Registry.CurrentUser, @"Software\TweakUI", "NoShutdown"));
                    fresh.GetAboutSettings();
                    Assert.Equal(state, Ui.IsChecked(fresh, "checkBoxNoShutdown"));
                }
            }
        }

        [Fact]
        public void InternetExplorer7ShowsAndAppliesItsSettings()
        {
            // UseClearType is seeded as the string "yes" before the page is made; the ClearType
            // box is then expected to be checked as soon as the page is shown.
            Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main").SetValue("UseClearType", "yes");
            using (Form host = new Form())
            {
                IExplorer7 page = Ui.Show(new IExplorer7(), host);
                Assert.True(Ui.IsChecked(page, "checkBoxEnableClearType"));
                Ui.Check(page, "checkBoxTurnOffRSS", true);
                Ui.Click(page, "buttonApply");
                // Turning off RSS writes Enabled 0 under Feed Discovery.
                Assert.Equal(0, Ui.Value(Registry.CurrentUser, @"Software\Microsoft\Internet Explorer\Feed Discovery", "Enabled"));
                IExplorer7 fresh = new IExplorer7();
                fresh.GetIE7Settings();
                Assert.True(Ui.IsChecked(fresh, "checkBoxTurnOffRSS"));
            }
        }
    }
}
