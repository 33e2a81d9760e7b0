/*
 * Shows the product name, version and build from the resource strings, and lets the user set the
 * NoShutdown value under the current user's TweakUI key. Apply stores the check box as a DWORD of
 * 1 or 0.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using VistaTweaker.Modules;

namespace VistaTweaker.Pages
{
    public partial class About : UserControl
    {
        public About()
        {
            InitializeComponent();
        }

        public void GetAboutSettings()
        {
            labelProductName.Text = Properties.Resources.ProductName;
            labelVersion.Text = "Version " + Properties.Resources.CurrentVersion;
            labelBuild.Text = "Build " + Properties.Resources.BuildLab;
            checkBoxNoShutdown.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\TweakUI", "NoShutdown", 0, true);
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Unchecking writes 0 rather than deleting the value, so NoShutdown stays present
            // after any apply.
            MainFun.WriteRegValue(Registry.CurrentUser, @"Software\TweakUI", "NoShutdown", checkBoxNoShutdown.Checked ? 1 : 0, RegistryValueKind.DWord);
        }
    }
}
