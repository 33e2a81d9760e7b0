/*
 * Checks the main window: what a first run writes under Software\TweakUI and which page it opens
 * with; that each navigation link makes its own page the only visible one and bolds itself; and
 * that minimising the window moves it to the tray icon, whose menu can still switch pages. Every
 * test but the first starts the window through Ui.StartApp.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace VistaTweaker.Tests
{
    public class MainAppTests
    {
        [Fact]
        public void FirstRunRegistersTheProgramAndShowsSystemInformation()
        {
            // Removing the whole tree (false keeps it from throwing when absent) makes this a
            // first run, so RunCount must come back as 1 and NoShutdown as 0.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\TweakUI", false);
            using (MainApp app = new MainApp())
            {
                app.Show();
                Assert.Equal("Vista Tweaker", app.Text);
                Assert.Equal("Vista Tweaker", Ui.Value(Registry.CurrentUser, @"Software\TweakUI", ""));
                Assert.Equal("1.0", Ui.Value(Registry.CurrentUser, @"Software\TweakUI", "Version"));
                Assert.Equal(1, Ui.Value(Registry.CurrentUser, @"Software\TweakUI", "RunCount"));
                Assert.Equal(0, Ui.Value(Registry.CurrentUser, @"Software\TweakUI", "NoShutdown"));
                Control systemInfo = Ui.Field<Control>(app, "pSystemInfo");
                Assert.True(systemInfo.Visible);
                Assert.Equal(Environment.MachineName, Ui.Field<Label>(systemInfo, "labelComputerNameValue").Text);
            }
        }

        [Fact]
        public void EachLinkShowsItsOwnPageAlone()
        {
            // Each row pairs a link's field name with the page field that the link should make
            // visible.
            string[,] links = {
                { "lnkPersonalization", "pPersonalize" }, { "lnkUserAccounts", "pUserAccounts" },
                { "lnkSystemPerf", "pSysPerformance" }, { "lnkSecurity", "pSecurity" },
                { "lnkNetworks", "pNetworks" }, { "lnkIE", "pIExplorer8" }, // the ieframe.dll stand-in is IE 8's
                { "lnkAddOptions", "pAddOptions" }, { "lnkAbout", "pAbout" }, { "lnkSystemInfo", "pSystemInfo" } };
            using (MainApp app = Ui.StartApp())
            {
                for (int i = 0; i < links.GetLength(0); i++)
                {
                    Ui.Click(app, links[i, 0]);
                    for (int j = 0; j < links.GetLength(0); j++)
                        Assert.Equal(i == j, Ui.Field<Control>(app, links[j, 1]).Visible);
                    // No link shows the IE 7 page, so it stays hidden through every click.
                    Assert.False(Ui.Field<Control>(app, "pIExplorer7").Visible);
                    Assert.True(Ui.Field<LinkLabel>(app, links[i, 0]).Font.Bold);
                }
            }
        }

        [Fact]
        public void MinimisingHidesIntoTheTrayAndItsMenuOpensAPage()
        {
            using (MainApp app = Ui.StartApp())
            {
                app.WindowState = FormWindowState.Minimized;
                // Hiding is expected to follow from the change of window state, so the test waits
                // on the condition before asserting it.
                Ui.WaitFor(() => !app.Visible);
                Assert.False(app.Visible);
                Assert.True(Ui.Field<NotifyIcon>(app, "notifyIcon").Visible);

                // The menu brings back a window minimised through the window manager (the title bar's
                // button); one minimised by the program, as here, stays hidden under Mono: while showing
                // it, Mono reads the window manager's state, still "hidden", and MainApp hides it again.
                Ui.Click(app, "networksTweaksToolStripMenuItem");
                Assert.False(Ui.Field<NotifyIcon>(app, "notifyIcon").Visible);
                Assert.True(Ui.Field<LinkLabel>(app, "lnkNetworks").Font.Bold);
                // Membership of panelRightPane is checked rather than Visible, because a control
                // on a hidden form reports Visible as false.
                Assert.Contains(Ui.Field<Control>(app, "pNetworks"), Ui.Field<Panel>(app, "panelRightPane").Controls.Cast<Control>());
            }
        }
    }
}
