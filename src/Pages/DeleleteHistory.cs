/*
 * A dialog that adds the checked history kinds into one flag number and passes it to Internet
 * Explorer's ClearMyTracksByProcess through RunDll32, closing once the command has run.
 */
using System;
using System.Windows.Forms;
using VistaTweaker.Modules;

namespace VistaTweaker.Pages
{
    public partial class DeleleteHistory : Form
    {
        public DeleleteHistory()
        {
            InitializeComponent();
        }

        // Delete the checked kinds of browsing history through Internet Explorer's own cleaner
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Each box adds its own bit. History plus Cookies gives 1 + 2 = 3, and all five boxes
            // give 59.
            int flags = 0;
            if (checkBoxHistory.Checked)
                flags += 1;
            if (checkBoxCookies.Checked)
                flags += 2;
            if (checkBoxTempFiles.Checked)
                flags += 8;
            if (checkBoxFormData.Checked)
                flags += 16;
            if (checkBoxPasswords.Checked)
                flags += 32;
            // With nothing checked, no command runs and the dialog stays open.
            if (flags != 0)
            {
                MainFun.ExecuteCommandSync("RunDll32.exe InetCpl.cpl,ClearMyTracksByProcess " + flags);
                Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
