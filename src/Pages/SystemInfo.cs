/*
 * Fills read-only labels when the page loads. The Windows product name comes from the registry,
 * and the OS version, machine name, user name and processor count come from Environment.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using VistaTweaker.Modules;

namespace VistaTweaker.Pages
{
    public partial class SystemInfo : UserControl
    {
        public SystemInfo()
        {
            InitializeComponent();
        }

        private void SystemInfo_Load(object sender, EventArgs e)
        {
            // Windows edition, as Windows names itself
            labelWindowsEditionValue.Text = Convert.ToString(MainFun.ReadRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "ProductName", "Not Available"));
            labelOSVersionValue.Text = Environment.OSVersion.VersionString;
            labelComputerNameValue.Text = Environment.MachineName;
            labelUserNameValue.Text = Environment.UserName;
            // ProcessorCount counts logical processors, so a four-core chip with two threads per
            // core shows 8.
            labelProcessorsValue.Text = Convert.ToString(Environment.ProcessorCount);
        }
    }
}
