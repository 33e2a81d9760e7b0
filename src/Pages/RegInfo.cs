/*
 * A dialog that edits the OEM support details under the local machine's OEMInformation key. On
 * load it fills five boxes from the key. OK passes each box to SetOEMValue and then closes, while
 * Cancel closes without writing.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using VistaTweaker.Modules;

namespace VistaTweaker.Pages
{
    public partial class RegInfo : Form
    {
        private const string OEMInformationKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\OEMInformation";

        public RegInfo()
        {
            InitializeComponent();
        }

        private void RegInfo_Load(object sender, EventArgs e)
        {
            // The empty fallback means a missing value shows as an empty box, and OK would then
            // delete it rather than store an empty string.
            textBoxManufacturer.Text = Convert.ToString(MainFun.ReadRegValue(Registry.LocalMachine, OEMInformationKey, "Manufacturer", ""));
            textBoxModel.Text = Convert.ToString(MainFun.ReadRegValue(Registry.LocalMachine, OEMInformationKey, "Model", ""));
            textBoxSupportHours.Text = Convert.ToString(MainFun.ReadRegValue(Registry.LocalMachine, OEMInformationKey, "SupportHours", ""));
            textBoxSupportPhone.Text = Convert.ToString(MainFun.ReadRegValue(Registry.LocalMachine, OEMInformationKey, "SupportPhone", ""));
            textBoxSupportURL.Text = Convert.ToString(MainFun.ReadRegValue(Registry.LocalMachine, OEMInformationKey, "SupportURL", ""));
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            SetOEMValue("Manufacturer", textBoxManufacturer.Text);
            SetOEMValue("Model", textBoxModel.Text);
            SetOEMValue("SupportHours", textBoxSupportHours.Text);
            SetOEMValue("SupportPhone", textBoxSupportPhone.Text);
            SetOEMValue("SupportURL", textBoxSupportURL.Text);
            // The dialog closes only after all five values are handled. These writes go to
            // HKEY_LOCAL_MACHINE, which can need administrator rights.
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Write a filled box, delete the value of an empty one
        private void SetOEMValue(string valueName, string value)
        {
            // Only an exactly empty string is deleted. A box holding just spaces is written as a
            // value.
            if (value == "")
            {
                MainFun.DeleteRegValue(Registry.LocalMachine, OEMInformationKey, valueName);
            }
            else
            {
                MainFun.WriteRegValue(Registry.LocalMachine, OEMInformationKey, valueName, value, RegistryValueKind.String);
            }
        }
    }
}
