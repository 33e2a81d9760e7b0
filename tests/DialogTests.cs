/*
 * Opens the history-deletion and OEM-information dialogs directly and checks what they leave
 * behind: the command line recorded by Ui.Commands, the values under the OEMInformation key, and
 * whether the dialog closed. The deletion test first clicks Delete with no box checked, then
 * checks two boxes and clicks again. The OEM test seeds the key, then opens the dialog twice: once
 * to show that Cancel writes nothing, once to show that OK writes the boxes that hold text and
 * removes the values whose boxes were emptied.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using VistaTweaker.Pages;
using Xunit;

namespace VistaTweaker.Tests
{
    // The dialogs made as the pages make them, shown without waiting on them.
    public class DialogTests
    {
        private const string OEMInformation = @"SOFTWARE\Microsoft\Windows\CurrentVersion\OEMInformation";

        [Fact]
        public void DeleteHistoryClearsTheCheckedKindsOnly()
        {
            using (DeleleteHistory dialog = new DeleleteHistory())
            {
                dialog.Show();
                // The count is taken just before the click, so the check holds however many
                // commands are already recorded.
                int before = Ui.Commands().Length;
                Ui.Click(dialog, "buttonDelete");
                Assert.Equal(before, Ui.Commands().Length);
                Assert.True(dialog.Visible);

                Ui.Check(dialog, "checkBoxHistory", true);
                Ui.Check(dialog, "checkBoxCookies", true);
                Ui.Click(dialog, "buttonDelete");
                // With only History and Cookies checked, the dialog passes 3 to
                // ClearMyTracksByProcess and then hides itself.
                Assert.Equal("RunDll32.exe InetCpl.cpl,ClearMyTracksByProcess 3", Ui.Commands().Last());
                Assert.False(dialog.Visible);
            }
        }

        [Fact]
        public void OemInformationWritesFilledBoxesAndDeletesEmptiedOnes()
        {
            // The seed gives each case a known start: Manufacturer and SupportPhone hold values
            // and Model is absent (false keeps DeleteValue from throwing when it already is).
            RegistryKey key = Registry.LocalMachine.CreateSubKey(OEMInformation);
            key.SetValue("Manufacturer", "Old maker");
            key.SetValue("SupportPhone", "555 0100");
            key.DeleteValue("Model", false);
            using (RegInfo dialog = new RegInfo())
            {
                dialog.Show();
                // The dialog fills its boxes from the key when it is shown, so the seeded maker
                // appears.
                Assert.Equal("Old maker", Ui.Field<TextBox>(dialog, "textBoxManufacturer").Text);
                Ui.Field<TextBox>(dialog, "textBoxModel").Text = "Tower 9";
                Ui.Field<TextBox>(dialog, "textBoxSupportPhone").Text = "";
                // Model is typed and SupportPhone emptied, yet after Cancel Model stays absent and
                // SupportPhone keeps its old number.
                Ui.Click(dialog, "buttonCancel");
                Assert.Null(Ui.Value(Registry.LocalMachine, OEMInformation, "Model"));
                Assert.Equal("555 0100", Ui.Value(Registry.LocalMachine, OEMInformation, "SupportPhone"));
            }
            using (RegInfo dialog = new RegInfo())
            {
                dialog.Show();
                Ui.Field<TextBox>(dialog, "textBoxManufacturer").Text = "New maker";
                Ui.Field<TextBox>(dialog, "textBoxModel").Text = "Tower 9";
                Ui.Field<TextBox>(dialog, "textBoxSupportPhone").Text = "";
                // After OK, a filled box becomes a value, the emptied SupportPhone box deletes its
                // value, and the dialog is hidden.
                Ui.Click(dialog, "buttonOK");
                Assert.Equal("New maker", Ui.Value(Registry.LocalMachine, OEMInformation, "Manufacturer"));
                Assert.Equal("Tower 9", Ui.Value(Registry.LocalMachine, OEMInformation, "Model"));
                Assert.Null(Ui.Value(Registry.LocalMachine, OEMInformation, "SupportPhone"));
                Assert.False(dialog.Visible);
            }
        }
    }
}
