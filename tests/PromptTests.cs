/*
 * Covers the actions that end in message boxes: creating restore points, the log-off or restart
 * question after Apply, and purging the DNS cache. Ui.Answering runs a click, answers each box
 * with the given result, and returns one entry per box; the tests count these entries or compare
 * them with the expected captions. Restore points are checked through the lines in the
 * "restore-points" file, one per created point, holding description, type and event type separated
 * by tabs.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using VistaTweaker.Pages;
using Xunit;

namespace VistaTweaker.Tests
{
    // The jobs that end in message boxes, each box answered as the test says.
    public class PromptTests
    {
        private static string[] RestorePoints()
        {
            // An empty array when the file is missing lets the count be taken before any point
            // exists.
            return File.Exists("restore-points") ? File.ReadAllLines("restore-points") : new string[0];
        }

        [Fact]
        public void EveryPageCreatesARestorePointOnlyWhenTheUserAgrees()
        {
            string[,] pages = {
                { "lnkPersonalization", "pPersonalize" }, { "lnkUserAccounts", "pUserAccounts" },
                { "lnkSystemPerf", "pSysPerformance" }, { "lnkSecurity", "pSecurity" },
                { "lnkNetworks", "pNetworks" }, { "lnkIE", "pIExplorer8" }, { "lnkAddOptions", "pAddOptions" } };
            using (MainApp app = Ui.StartApp())
            using (Form host = new Form())
            {
                Ui.Click(app, "lnkSecurity");
                int before = RestorePoints().Length;
                // Cancelling the single box creates no point, so the line count does not change.
                Assert.Single(Ui.Answering(DialogResult.Cancel, () => Ui.Click(Ui.Field<Control>(app, "pSecurity"), "buttonCreateSystemRestorePoint")));
                Assert.Equal(before, RestorePoints().Length);

                IExplorer7 explorer7 = Ui.Show(new IExplorer7(), host);
                // The loop runs one step past the link table; on that last step the IE 7 page on
                // the host form is used, because no link leads to it.
                for (int i = 0; i <= pages.GetLength(0); i++)
                {
                    Control page = explorer7;
                    if (i < pages.GetLength(0))
                    {
                        Ui.Click(app, pages[i, 0]);
                        page = Ui.Field<Control>(app, pages[i, 1]);
                    }
                    before = RestorePoints().Length;
                    // Answering OK gives two boxes captioned "System Protection" and appends
                    // exactly one line: "Safe Point", 12 and 100 as the description, restore point
                    // type and event type.
                    Assert.Equal(new[] { "System Protection", "System Protection" },
                        Ui.Answering(DialogResult.OK, () => Ui.Click(page, "buttonCreateSystemRestorePoint")));
                    Assert.Equal(before + 1, RestorePoints().Length);
                    Assert.Equal("Safe Point\t12\t100", RestorePoints().Last());
                }
            }
        }

        [Fact]
        public void ApplyAsksToLogOffOrRestartUnlessNoShutdown()
        {
            using (MainApp app = Ui.StartApp())
            {
                Ui.Click(app, "lnkSecurity");
                Control security = Ui.Field<Control>(app, "pSecurity");
                // Before NoShutdown is set to 0 here, Apply asks nothing.
                Assert.Empty(Ui.Answering(DialogResult.Yes, () => Ui.Click(security, "buttonApply")));

                Registry.CurrentUser.CreateSubKey(@"Software\TweakUI").SetValue("NoShutdown", 0, RegistryValueKind.DWord);
                // Once NoShutdown is 0, Apply asks once: Yes logs off with shutdown.exe /l, while
                // No restarts only Explorer through taskkill and start.
                Assert.Single(Ui.Answering(DialogResult.Yes, () => Ui.Click(security, "buttonApply")));
                Assert.Equal("shutdown.exe /l", Ui.Commands().Last());
                Assert.Single(Ui.Answering(DialogResult.No, () => Ui.Click(security, "buttonApply")));
                Assert.Equal("taskkill /f /im explorer.exe & start explorer.exe", Ui.Commands().Last());

                Ui.Click(app, "lnkSystemPerf");
                // On the performance page, Yes restarts the machine at once instead of logging
                // off.
                Assert.Single(Ui.Answering(DialogResult.Yes, () => Ui.Click(Ui.Field<Control>(app, "pSysPerformance"), "buttonApply")));
                Assert.Equal("shutdown.exe /r /t 00", Ui.Commands().Last());
            }
        }

        [Fact]
        public void PurgeDnsCacheFlushesItAndSaysSo()
        {
            using (MainApp app = Ui.StartApp())
            {
                Ui.Click(app, "lnkIE");
                // One box follows the flush, and the last recorded command is ipconfig /flushdns.
                Assert.Single(Ui.Answering(DialogResult.OK, () => Ui.Click(Ui.Field<Control>(app, "pIExplorer8"), "btnPurgeCache")));
                Assert.Equal("ipconfig /flushdns", Ui.Commands().Last());
            }
        }
    }
}
