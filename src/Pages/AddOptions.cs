/*
 * Mirrors a set of Windows shell, NTFS, hibernation and registration settings in a tweak page, and
 * writes them back. When the control loads, GetAddOptionsSettings reads registry values through
 * MainFun helpers, plus the presence of hiberfil.sys, and sets each check box and text box from
 * them. The user edits the boxes, and Restore Defaults only unchecks them without touching the
 * system. Apply then writes every option in whichever direction its box shows, refreshes Explorer
 * and calls MainFun.LogOffEx. The controls are the only state shared between reading and applying,
 * so each key read here must match the key Apply writes, or a box will not reflect what was
 * applied.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.IO;
using System.Management;
using VistaTweaker.Modules;

namespace VistaTweaker.Pages
{
    public partial class AddOptions : UserControl
    {
        /// <summary>
        /// Builds the designer controls only; no system state is read until the Load event fires.
        /// </summary>
        public AddOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the live settings on each load, so the boxes show the registry state instead of
        /// the designer default, which leaves every box unchecked.
        /// </summary>
        private void AddOptions_Load(object sender, EventArgs e)
        {
            GetAddOptionsSettings();
        }

        /// <summary>
        /// Public, so code outside this class can call it to re-sync the boxes with the system
        /// after changes made elsewhere.
        /// </summary>
        public void GetAddOptionsSettings()
        {
            //get the value of drive take ownership
            string driveRunAs = Convert.ToString(Modules.MainFun.ReadRegValue(Registry.ClassesRoot, "Drive\\shell\\runas", "", null));
            // The drive box counts as on only when both the Drive and Directory runas keys show
            // the "Take Ownership" text. For example, if only the Drive key has it, the box stays
            // unchecked, and a later Apply deletes both keys.
            string directoryRunAs = Convert.ToString(Modules.MainFun.ReadRegValue(Registry.ClassesRoot, "Directory\\shell\\runas", "", null));
            if (driveRunAs == "Take Ownership" && directoryRunAs == "Take Ownership")
            {
                checkBoxDriveTakeOwn.Checked = true;
            }
            else
            {
                checkBoxDriveTakeOwn.Checked = false;
            }

            //file take ownership value
            string fileRunAs = Convert.ToString(Modules.MainFun.ReadRegValue(Registry.ClassesRoot, "*\\shell\\runas", "", null));
            // The "*" key under ClassesRoot applies to every file type, so this one value covers
            // files of all extensions.
            if (fileRunAs == "Take Ownership")
            {
                checkBoxFileTakeOwn.Checked = true;
            }
            else
            {
                checkBoxFileTakeOwn.Checked = false;
            }


            // get the status of shift key feature
            
            bool directoryCmdExtended = Modules.MainFun.GetBoolState(Registry.ClassesRoot, "Directory\\shell\\cmd", "Extended", 0, true);
            // The logic is inverted: the box is unchecked only when both cmd keys report the
            // Extended flag as true. If either key lacks it, the menu shows without Shift there,
            // and the box is checked.
            bool driveCmdExtended = Modules.MainFun.GetBoolState(Registry.ClassesRoot, "Drive\\shell\\cmd", "Extended", 0, true);
            if (driveCmdExtended == true && directoryCmdExtended == true)
            {
                checkBoxShowCMD.Checked = false;
            }
            else
            {
                checkBoxShowCMD.Checked = true;
            }

            //legacy search,
            bool legacySearchDisabled = Modules.MainFun.GetBoolState(Registry.ClassesRoot, "Directory\\shell\\find", "LegacyDisable", 0, true);
            // Only the Directory key is read here, although Apply writes or deletes LegacyDisable
            // under both Drive and Directory.
            if (legacySearchDisabled == true)
            {
                checkBoxShowSearch.Checked = false;
            }
            else
            {
                checkBoxShowSearch.Checked = true;
            }

            // Exact, case-sensitive string comparison against the default value of both the Folder
            // and Drive handler keys. The fallback 0 converts to "0", so a missing key never
            // matches and leaves the box unchecked.
            if (("{a2a9545d-a0c2-42b4-9708-a0b2badd77c8}" == Convert.ToString(Modules.MainFun.ReadRegValue(Registry.ClassesRoot, "Folder\\shellex\\ContextMenuHandlers\\PinToStartMenu", "", 0))) && ("{a2a9545d-a0c2-42b4-9708-a0b2badd77c8}" == Convert.ToString(Modules.MainFun.ReadRegValue(Registry.ClassesRoot, "Drive\\shellex\\ContextMenuHandlers\\PinToStartMenu", "", 0))))
            {
                checkBoxAddPinToStartMenu.Checked = true;
            }
            else
            {
                checkBoxAddPinToStartMenu.Checked = false;
            }


            // get the copyToFolder state
            if ("{C2FBB630-2971-11D1-A18C-00C04FD75D13}" == Convert.ToString(Modules.MainFun.ReadRegValue(Registry.ClassesRoot, "AllFilesystemObjects\\shellex\\ContextMenuHandlers\\CopyToFolder", "", 0)))
            {
                // Checked only when the handler key's default value equals the same identifier
                // string that Apply writes for CopyToFolder.
                checkBoxCopyToFolder.Checked = true;
            }
            else
            {
                checkBoxCopyToFolder.Checked = false;
            }

            // get the moveToFolder state
            if ("{C2FBB631-2971-11D1-A18C-00C04FD75D13}" == Convert.ToString(Modules.MainFun.ReadRegValue(Registry.ClassesRoot, "AllFilesystemObjects\\shellex\\ContextMenuHandlers\\MoveToFolder", "", 0)))
            {
                checkBoxMoveToFolder.Checked = true;
            }
            else
            {
                checkBoxMoveToFolder.Checked = false;
            }

            // Get encryption status
            checkBoxEncrypt.Checked =
                Modules.MainFun.GetBoolState(Registry.CurrentUser,
                    "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced",    //subkey
                    "EncryptionContextMenu",    // value
                    0,  //default
                    true    // return bool
                    );

            //Get Remove Arrows state
            checkBoxRemoveArrows.Checked =
                Modules.MainFun.GetBoolState(Registry.LocalMachine,
                    "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Icons",    //subkey
                    "29",    // value
                    0,  //default
                    true    // return bool
                    );

           
            // A per-user policy value, read from CurrentUser so it affects only the signed-in
            // account.
            checkBoxDisableLowDiskSpaceChecks.Checked =
                Modules.MainFun.GetBoolState(Registry.CurrentUser,
                "Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer",    //subkey
                "NoLowDiskSpaceChecks",    // value
                    0,  //default
                    true    // return bool
                    );

           
            // This and the following FileSystem values live under LocalMachine, so writing them
            // back in Apply needs rights to change machine-wide settings.
            checkBoxEnableEncrptionPageFile.Checked =
                Modules.MainFun.GetBoolState(Registry.LocalMachine,
                "SYSTEM\\CurrentControlSet\\Control\\FileSystem",    //subkey
                "NtfsEncryptPagingFile",    // value
                    0,  //default
                    true    // return bool
                    );

            checkBoxEnableBugCheck.Checked =
                Modules.MainFun.GetBoolState(Registry.LocalMachine,
                "SYSTEM\\CurrentControlSet\\Control\\FileSystem",    //subkey
                "NtfsBugcheckOnCorrupt",    // value
                    0,  //default
                    true    // return bool
                    );


            // The state comes from the "-Link" value alone, which Apply writes when checked and
            // deletes when unchecked. The separate "Link" value is never read here.
            checkBoxRemoveShortcut.Checked =
                Modules.MainFun.GetBoolState(Registry.CurrentUser,
                    "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer",    //subkey
                    "-Link",    // value
                    0,  //default
                    true    // return bool
                    );

            
            checkBoxDisableEncryption.Checked =
                Modules.MainFun.GetBoolState(Registry.LocalMachine,
                "SYSTEM\\CurrentControlSet\\Control\\FileSystem",    //subkey
                "NtfsDisableEncryption",    // value
                    0,  //default
                    true    // return bool
                    );

            checkBoxDisableCompression.Checked =
                Modules.MainFun.GetBoolState(Registry.LocalMachine,
                "SYSTEM\\CurrentControlSet\\Control\\FileSystem",    //subkey
                "NtfsDisableCompression",    // value
                    0,  //default
                    true    // return bool
                    );

            //hibernation
            string systemdrive = Environment.ExpandEnvironmentVariables("%SystemDrive%");
            // Hibernation state is taken from whether the file exists, not from the registry. For
            // example, if %SystemDrive% expands to C:, the code checks C:\hiberfil.sys, and its
            // absence marks the "disable" box as checked.
            if (File.Exists(systemdrive + "\\hiberfil.sys"))
            {
                // File exists, state hibernation enabled
                checkBoxDisableHibernation.Checked = false;
            }
            else
            {
                checkBoxDisableHibernation.Checked = true;
            }

            //Registration Info
            textBoxRegUser.Text = Convert.ToString(Modules.MainFun.ReadRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "RegisteredOwner", "Not Available"));

            // "Not Available" is passed as the fallback for both values. If that text is left in a
            // box, Apply writes it to the registry as the actual owner or organization.
            textBoxRegOrg.Text = Convert.ToString(Modules.MainFun.ReadRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "RegisteredOrganization", "Not Available"));
        }

        /// <summary>
        /// Ends the whole application, not just this page; nothing that was edited is applied.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Lets the user take a restore point before pressing Apply, since Apply changes
        /// machine-wide keys and logs off.
        /// </summary>
        private void buttonCreateSystemRestorePoint_Click(object sender, EventArgs e)
        {
            Modules.MainFun.CreateSystemRestorePoint();
        }

        /// <summary>
        /// Only unchecks the boxes and leaves the registration text boxes as they are; nothing
        /// changes until Apply. Because the hibernation box is cleared too, a following Apply runs
        /// "powercfg -h on".
        /// </summary>
        private void buttonRecommended_Click(object sender, EventArgs e)
        {
            checkBoxDriveTakeOwn.Checked = false;
            checkBoxFileTakeOwn.Checked = false;
            checkBoxShowCMD.Checked = false;
            checkBoxShowSearch.Checked = false;
            checkBoxAddPinToStartMenu.Checked = false;
            checkBoxCopyToFolder.Checked = false;
            checkBoxMoveToFolder.Checked = false;
            checkBoxEncrypt.Checked = false;
            checkBoxRemoveArrows.Checked = false;
            checkBoxDisableLowDiskSpaceChecks.Checked = false;
            checkBoxEnableEncrptionPageFile.Checked = false;
            checkBoxEnableBugCheck.Checked = false;
            checkBoxDisableEncryption.Checked = false;
            checkBoxDisableCompression.Checked = false;
            checkBoxDisableHibernation.Checked = false;
            checkBoxRemoveShortcut.Checked = false;

       
        }

        /// <summary>
        /// Writes every option on each press, whether or not its box changed. Each option either
        /// sets its values or removes them, so the outcome depends only on the current box states.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            //apply drive take ownership menu
            if (checkBoxDriveTakeOwn.Checked == true)
            {
                // The default value of the runas key becomes the menu text, and it is also the
                // exact string GetAddOptionsSettings compares against.
                MainFun.WriteRegValue(Registry.ClassesRoot, "Drive\\shell\\runas", "", "Take Ownership", RegistryValueKind.String);
                MainFun.WriteRegValue(Registry.ClassesRoot, "Drive\\shell\\runas", "NoWorkingDirectory", "", RegistryValueKind.String);
                // The shell substitutes the selected path for %1. The && runs icacls to grant
                // Administrators full control only if takeown succeeds. Using the runas verb makes
                // the shell request elevation.
                MainFun.WriteRegValue(Registry.ClassesRoot, "Drive\\shell\\runas\\command", "", "cmd.exe /c takeown /f \"%1\" && icacls \"%1\" /grant administrators:F", RegistryValueKind.String);
                // IsolatedCommand carries the same command line as the default value, so both
                // entries launch the same thing.
                MainFun.WriteRegValue(Registry.ClassesRoot, "Drive\\shell\\runas\\command", "IsolatedCommand", "cmd.exe /c takeown /f \"%1\" && icacls \"%1\" /grant administrators:F", RegistryValueKind.String);

                MainFun.WriteRegValue(Registry.ClassesRoot, "Directory\\shell\\runas", "", "Take Ownership", RegistryValueKind.String);
                MainFun.WriteRegValue(Registry.ClassesRoot, "Directory\\shell\\runas", "NoWorkingDirectory", "", RegistryValueKind.String);
                MainFun.WriteRegValue(Registry.ClassesRoot, "Directory\\shell\\runas\\command", "", "cmd.exe /c takeown /f \"%1\" && icacls \"%1\" /grant administrators:F", RegistryValueKind.String);
                MainFun.WriteRegValue(Registry.ClassesRoot, "Directory\\shell\\runas\\command", "IsolatedCommand", "cmd.exe /c takeown /f \"%1\" && icacls \"%1\" /grant administrators:F", RegistryValueKind.String);
            }
            else
            {
                // Unchecking removes the entire runas subtrees, including their command subkeys,
                // rather than only the menu text.
                MainFun.DeleteSubKeyTree(Registry.ClassesRoot, "Drive\\shell\\runas");
                MainFun.DeleteSubKeyTree(Registry.ClassesRoot, "Directory\\shell\\runas");
            }


            // do the file take ownership now
            if (checkBoxFileTakeOwn.Checked == true)
            {
                // Same command as for drives and folders, but registered under "*" so it appears
                // for files.
                MainFun.WriteRegValue(Registry.ClassesRoot, "*\\shell\\runas", "", "Take Ownership", RegistryValueKind.String);
                MainFun.WriteRegValue(Registry.ClassesRoot, "*\\shell\\runas", "NoWorkingDirectory", "", RegistryValueKind.String);
                MainFun.WriteRegValue(Registry.ClassesRoot, "*\\shell\\runas\\command", "", "cmd.exe /c takeown /f \"%1\" && icacls \"%1\" /grant administrators:F", RegistryValueKind.String);
                MainFun.WriteRegValue(Registry.ClassesRoot, "*\\shell\\runas\\command", "IsolatedCommand", "cmd.exe /c takeown /f \"%1\" && icacls \"%1\" /grant administrators:F", RegistryValueKind.String);
            }
            else
            {
                // Deleting the tree drops both the menu text and its command for files.
                MainFun.DeleteSubKeyTree(Registry.ClassesRoot, "*\\shell\\runas");
            }


            if (checkBoxShowCMD.Checked == true)
            {
                // Removing Extended makes the verb show on a plain right-click.
                // GetAddOptionsSettings then reads false and checks the box.
                MainFun.DeleteRegValue(Registry.ClassesRoot, "Drive\\shell\\cmd", "Extended");
                MainFun.DeleteRegValue(Registry.ClassesRoot, "Directory\\shell\\cmd", "Extended");
            }
            else
            {
                // An empty string is enough, because the presence of the Extended value is what
                // hides the verb.
                MainFun.WriteRegValue(Registry.ClassesRoot, "Drive\\shell\\cmd", "Extended", "", RegistryValueKind.String);
                MainFun.WriteRegValue(Registry.ClassesRoot, "Directory\\shell\\cmd", "Extended", "", RegistryValueKind.String);
            }


            // set the value of legacy search
            if (checkBoxShowSearch.Checked == true)
            {
                // Deleting LegacyDisable under both Drive and Directory lets the find verb show
                // again.
                MainFun.DeleteRegValue(Registry.ClassesRoot, "Drive\\shell\\find", "LegacyDisable");
                MainFun.DeleteRegValue(Registry.ClassesRoot, "Directory\\shell\\find", "LegacyDisable");
            }
            else
            {
                // As with Extended, an empty LegacyDisable value is written, so its presence alone
                // disables the verb.
                MainFun.WriteRegValue(Registry.ClassesRoot, "Drive\\shell\\find", "LegacyDisable", "", RegistryValueKind.String);
                MainFun.WriteRegValue(Registry.ClassesRoot, "Directory\\shell\\find", "LegacyDisable", "", RegistryValueKind.String);
            }

            if (checkBoxAddPinToStartMenu.Checked == true)
            {
                // The identifier written here must match, character for character and in the same
                // case, the string the read side compares, or the box will reload unchecked.
                MainFun.WriteRegValue(Registry.ClassesRoot, "Folder\\shellex\\ContextMenuHandlers\\PinToStartMenu", "", "{a2a9545d-a0c2-42b4-9708-a0b2badd77c8}", RegistryValueKind.String);
                MainFun.WriteRegValue(Registry.ClassesRoot, "Drive\\shellex\\ContextMenuHandlers\\PinToStartMenu", "", "{a2a9545d-a0c2-42b4-9708-a0b2badd77c8}", RegistryValueKind.String);
            }
            else
            {
                // Removing the whole handler key, not just its value, is what the read side treats
                // as off, through its "0" fallback.
                MainFun.DeleteSubKeyTree(Registry.ClassesRoot, "Folder\\shellex\\ContextMenuHandlers\\PinToStartMenu");
                MainFun.DeleteSubKeyTree(Registry.ClassesRoot, "Drive\\shellex\\ContextMenuHandlers\\PinToStartMenu");
            }


            // CopyToFolder now
            if (checkBoxCopyToFolder.Checked == true)
            {
                // Registers the handler under AllFilesystemObjects, so it applies to both files
                // and folders.
                MainFun.WriteRegValue(Registry.ClassesRoot, "AllFilesystemObjects\\shellex\\ContextMenuHandlers\\CopyToFolder", "", "{C2FBB630-2971-11D1-A18C-00C04FD75D13}", RegistryValueKind.String);
            }
            else
            {
                MainFun.DeleteSubKeyTree(Registry.ClassesRoot, "AllFilesystemObjects\\shellex\\ContextMenuHandlers\\CopyToFolder");
            }

            // MoveToFolder now

            if (checkBoxMoveToFolder.Checked == true)
            {
                // Uses the MoveToFolder identifier, which differs from the CopyToFolder one in a
                // single digit.
                MainFun.WriteRegValue(Registry.ClassesRoot, "AllFilesystemObjects\\shellex\\ContextMenuHandlers\\MoveToFolder", "", "{C2FBB631-2971-11D1-A18C-00C04FD75D13}", RegistryValueKind.String);
            }
            else
            {
                MainFun.DeleteSubKeyTree(Registry.ClassesRoot, "AllFilesystemObjects\\shellex\\ContextMenuHandlers\\MoveToFolder");
            }

            // Remove Shortcut
            byte[] noLinkOn = { 0x19, 0x00, 0x00, 0x00 };
            // Two fixed 4-byte binary patterns written as Binary values. Which one goes to "Link"
            // or "-Link" depends on the box.
            byte[] noLinkOff = { 0x00, 0x00, 0x00, 0x00 };
            if (checkBoxRemoveShortcut.Checked == true)
            {
                // When checked, "Link" gets the all-zero pattern and "-Link" gets the other
                // pattern. GetAddOptionsSettings reads "-Link" to restore the box.
                MainFun.WriteRegValue(Registry.CurrentUser, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer", "Link", noLinkOff, RegistryValueKind.Binary);
                MainFun.WriteRegValue(Registry.CurrentUser, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer", "-Link", noLinkOn, RegistryValueKind.Binary);
            }
            else
            {
                // When unchecked, the two patterns swap onto "Link", and "-Link" is deleted, so
                // the read side falls back to its default of 0.
                MainFun.WriteRegValue(Registry.CurrentUser, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer", "Link", noLinkOn, RegistryValueKind.Binary);
                MainFun.DeleteRegValue(Registry.CurrentUser, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer", "-Link");
            }

            // Encrypt
            if (checkBoxEncrypt.Checked == true)
            {
                // Both branches write a DWORD, 1 or 0, instead of deleting the value, so it always
                // exists after Apply.
                MainFun.WriteRegValue(Registry.CurrentUser, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced", "EncryptionContextMenu", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced", "EncryptionContextMenu", 0, RegistryValueKind.DWord);
            }


            // Written under CurrentUser Policies, matching the key the read side uses.
            if (checkBoxDisableLowDiskSpaceChecks.Checked == true)
            {                
                    MainFun.WriteRegValue(Registry.CurrentUser, "Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer", "NoLowDiskSpaceChecks", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.CurrentUser, "Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer", "NoLowDiskSpaceChecks", 0, RegistryValueKind.DWord);
            }


            // Machine-wide NTFS setting, written as 1 or 0 like the encryption and compression
            // values below.
            if (checkBoxEnableEncrptionPageFile.Checked == true)
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\FileSystem", "NtfsEncryptPagingFile", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\FileSystem", "NtfsEncryptPagingFile", 0, RegistryValueKind.DWord);
            }


            // Same FileSystem key; the value is 1 when the box is checked and 0 otherwise.
            if (checkBoxEnableBugCheck.Checked == true)
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\FileSystem", "NtfsBugcheckOnCorrupt", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\FileSystem", "NtfsBugcheckOnCorrupt", 0, RegistryValueKind.DWord);
            }

            // Writes NtfsDisableEncryption. The Encrypt/Decrypt context menu tooltip says
            // encryption must be enabled for that menu to work.
            if (checkBoxDisableEncryption.Checked == true)
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\FileSystem", "NtfsDisableEncryption", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\FileSystem", "NtfsDisableEncryption", 0, RegistryValueKind.DWord);
            }

            // Last of the FileSystem DWORDs, following the same 1/0 pattern.
            if (checkBoxDisableCompression.Checked == true)
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\FileSystem", "NtfsDisableCompression", 1, RegistryValueKind.DWord);
            }
            else
            {
                MainFun.WriteRegValue(Registry.LocalMachine, "SYSTEM\\CurrentControlSet\\Control\\FileSystem", "NtfsDisableCompression", 0, RegistryValueKind.DWord);
            }

            // powercfg -h off removes hiberfil.sys, which is what GetAddOptionsSettings checks.
            // The call is run synchronously so it finishes before the remaining steps.
            if (checkBoxDisableHibernation.Checked == true)
            {
                MainFun.ExecuteCommandSync("powercfg -h off");
            }
            else
            {
                MainFun.ExecuteCommandSync("powercfg -h on");
            }




            // Remove Arrows
            if (checkBoxRemoveArrows.Checked == true)
            {
                // Uses the "path,index" icon location format, pointing at icon index 1 inside this
                // executable. Because the absolute path is stored, moving the executable leaves
                // the value pointing at a missing file.
                MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Icons", "29", Application.ExecutablePath + ",1", RegistryValueKind.String);
            }
            else
            {
                // Deleting value "29" returns the read side to its default of 0, which unchecks
                // the box.
                MainFun.DeleteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Icons", "29");
            }


            // Set the registeration Info
            MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "RegisteredOwner", textBoxRegUser.Text, RegistryValueKind.String);
            // The text box contents are written as they are, so an empty box stores an empty
            // string.
            MainFun.WriteRegValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "RegisteredOrganization", textBoxRegOrg.Text, RegistryValueKind.String);


            // Explorer is refreshed before MainFun.LogOffEx is called, and the log-off call comes
            // last so every write above is issued before it.
            RefreshDesktop.RefreshExplorer();
            MainFun.LogOffEx();
        }

        private void btnEditRegInfo_Click(object sender, EventArgs e)
        {
            // Opens the separate RegInfo dialog modally; this page's text boxes are not re-read
            // when it closes.
            RegInfo regInfoWin = new RegInfo();
            regInfoWin.ShowDialog();
            // Forms shown with ShowDialog are not disposed when they close, so the dialog is
            // disposed here explicitly.
            regInfoWin.Dispose();
        }

    }
}
