/*
 * Wraps Windows registry access, WMI calls, hidden shell commands and the restart and log-off
 * prompts used by the tweak code. The read, write and delete helpers open a subkey under a root
 * key passed in by the caller. They show any unexpected exception in a message box and then
 * rethrow it, while a missing key or value counts as success. GetBoolState builds on ReadRegValue.
 * RestratEx and LogOffEx use it to read a NoShutdown flag before running shutdown.exe through
 * ExecuteCommandSync. RenameSubKey copies a key tree through CopyKey and RecurseCopyKey and then
 * deletes the source.
 */
using System;
using System.Diagnostics;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using VistaTweaker.Properties;

namespace VistaTweaker.Modules
{ 
    /// <summary>
    /// Holds no state; every member is static, so calls can be made in any order from anywhere in
    /// the program.
    /// </summary>
    internal class MainFun
    {
        /// <summary>
        /// Recieves registry value from sub key that is in root key.
        /// </summary>

        /// <param name="keyRoot">Root key from where "subKey" exists</param>
        /// <param name="subKey">Sub Key containing value</param>
        /// <param name="valueName">Value name to get value of it</param>
        /// <param name="defaultValue">Value to return if value is invalid or null</param>
        /// <returns>Returns registry key's value in "object" data type</returns>
        public static object ReadRegValue(RegistryKey keyRoot, string subKey, string valueName, object defaultValue)
        {
            try
            {
                // OpenSubKey opens the key read-only and gives null when the subkey is absent, so
                // a missing key yields defaultValue; GetValue also falls back to defaultValue when
                // only the value name is absent.
                using (RegistryKey regKey = keyRoot.OpenSubKey(subKey))
                    if (regKey != null)
                        return regKey.GetValue(valueName, defaultValue);
                return defaultValue;
            }
            catch (Exception x)
            {
                // Errors are shown to the user and then rethrown, so a caller still has to handle
                // them.
                MessageBox.Show(x.Message);
                throw x;
            }
        }

        /// <summary>
        /// Writes the value in the sub key that is in root key.
        /// </summary>

        /// <param name="keyRoot">Root key from where "subKey" exists</param>
        /// <param name="subKey">Sub Key containing value</param>
        /// <param name="valueName">Value name to set value of it</param>
        /// <param name="value">Value to write in registry</param>
        /// <param name="valueKind">Value of any kind which is to be written</param>
        /// <returns>"True" if successful; "False" if failed</returns>
        public static bool WriteRegValue(RegistryKey keyRoot, string subKey, string valueName, object value, RegistryValueKind valueKind)
        {
            bool succeeded = false;
            try
            {
                // The key is opened writable because SetValue needs write access.
                using (RegistryKey regKey = keyRoot.OpenSubKey(subKey, true))
                {
                    if (regKey != null)
                    {
                        regKey.SetValue(valueName, value, valueKind);
                        succeeded = true;
                    }
                    else
                    {
                        // CreateSubKey makes any missing intermediate keys, so writing under
                        // Software\A\B when only Software exists creates A and B, closes the new
                        // handle, and the recursive call then opens the key and sets the value.
                        keyRoot.CreateSubKey(subKey).Close();
                        succeeded = WriteRegValue(keyRoot, subKey, valueName, value, valueKind);
                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                throw x;
            }
            return succeeded;
        }

        /// <summary>
        /// Deletes Registry Value.
        /// </summary>

        /// <param name="keyRoot">Root key from where "subKey" exists</param>
        /// <param name="subKey">Sub key where registry value exists</param>
        /// <param name="valueName">Value name to delete</param>
        /// <returns>"True" if deleted; "False" if any issue occurs</returns>
        public static bool DeleteRegValue(RegistryKey keyRoot, string subKey, string valueName)
        {
            bool succeeded = false;
            try
            {
                using (RegistryKey regKey = keyRoot.OpenSubKey(subKey, true))
                {
                    // An absent subkey has nothing to delete, so it is reported as success without
                    // opening anything.
                    if (regKey == null)
                        return true;
                    regKey.DeleteValue(valueName);
                    succeeded = true;
                }
            }
            catch (ArgumentException)
            {
                // DeleteValue throws ArgumentException when the value does not exist; an already
                // missing value is treated as deleted.
                succeeded = true;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                throw x;
            }
            return succeeded;
        }

        /// <summary>
        /// Deletes Registry SubKeyTree.
        /// </summary>
        /// <param name="keyRoot">Root key from where "subKey" exists</param>
        /// <param name="subKey">Sub Key where registry value exists</param>
        /// <returns>"True" if deleted; "False" if any issue occurs</returns>
        public static bool DeleteSubKeyTree(RegistryKey keyRoot, string subKey)
        {
            bool succeeded = false;
            try
            {
                keyRoot.DeleteSubKeyTree(subKey);
                succeeded = true;
            }
            catch (ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException for a subkey that does not exist, so
                // an absent tree counts as deleted.
                succeeded = true;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                throw x;
            }
            return succeeded;
        }

        /// <summary>
        /// Renames by copying the whole tree to the new name and then deleting the old tree;
        /// returns false, deleting nothing, when the source key is missing, and only
        /// ArgumentException is caught here, so other errors reach the caller without a message
        /// box.
        /// </summary>
        public static bool RenameSubKey(RegistryKey parentKey, string subKeyName, string newSubKeyName)
        {
            try
            {
                if (!CopyKey(parentKey, subKeyName, newSubKeyName))
                    return false;
                // Deletion runs only after the copy returned, so a failed copy leaves the source
                // in place.
                parentKey.DeleteSubKeyTree(subKeyName);
                return true;
            }
            catch (ArgumentException)
            {
                return true;
            }
        }

        /// <summary>
        /// CreateSubKey opens newKeyName if it already exists, so values with the same names are
        /// overwritten and other existing entries in the target are kept.
        /// </summary>
        private static bool CopyKey(RegistryKey parentKey, string keyNameToCopy, string newKeyName)
        {
            using (RegistryKey sourceKey = parentKey.OpenSubKey(keyNameToCopy))
            {
                if (sourceKey == null)
                    return false;
                using (RegistryKey registryKey = parentKey.CreateSubKey(newKeyName))
                    RecurseCopyKey(sourceKey, registryKey);
            }
            return true;
        }

        /// <summary>
        /// Copies every value of sourceKey with its original kind, then creates each child under
        /// destinationKey and recurses; for example a source holding value X and subkey S with
        /// value Y leaves the destination with X and a child S holding Y.
        /// </summary>
        private static void RecurseCopyKey(RegistryKey sourceKey, RegistryKey destinationKey)
        {
            try
            {
                string[] valueNames = sourceKey.GetValueNames();
                foreach (string valueName in valueNames)
                {
                    object value = sourceKey.GetValue(valueName);
                    RegistryValueKind valueKind = sourceKey.GetValueKind(valueName);
                    destinationKey.SetValue(valueName, value, valueKind);
                }
                string[] subKeyNames = sourceKey.GetSubKeyNames();
                foreach (string subKeyName in subKeyNames)
                {
                    using (RegistryKey sourceSubKey = sourceKey.OpenSubKey(subKeyName))
                    using (RegistryKey destinationSubKey = destinationKey.CreateSubKey(subKeyName))
                        RecurseCopyKey(sourceSubKey, destinationSubKey);
                }
            }
            catch (ArgumentNullException)
            {
                // A null value passed to SetValue raises ArgumentNullException, which ends the
                // copy of this key only: its remaining values and subkeys are skipped, but the
                // caller's loop goes on with the next sibling.
                return;
            }
            catch (NullReferenceException)
            {
                // If OpenSubKey returns null for a child, the recursive call fails on the null key
                // and returns here, so that child stays empty while its siblings are still copied.
                return;
            }
        }

        /// <summary>
        /// Gets boolean state of a registry source.
        /// </summary>

        /// <param name="keyRoot">Root key from which "subKey" exists</param>
        /// <param name="subKey">Sub key where registry value exists</param>
        /// <param name="valueName">Value name</param>
        /// <param name="defaultValue">Value to return if value is invalid or null</param>
        /// <param name="requireState">True for "ON" or False for "OFF"</param>
        /// <returns>"True" if state is on; "False" if state is off</returns>
        public static bool GetBoolState(RegistryKey keyRoot, string subKey, string valueName, object defaultValue, bool requireState)
        {
            bool boolState = false;
            // The stored value is compared as text after ToString, so a DWORD 1 becomes "1" and a
            // missing value with default 0 becomes "0".
            string value = ReadRegValue(keyRoot, subKey, valueName, defaultValue).ToString();
            // With requireState false the method reports whether the setting is off, meaning the
            // text is "0"; with true it reports whether it is on, meaning any other text, so a
            // stored "1" gives false here and true in the other branch.
            if (!requireState){
                if (value == null | value == "0")
                    boolState = true;
                else
                    boolState = false;
            }
            else {
                if (value == null | value == "0")
                    boolState = false;
                else
                    boolState = true;
            }
            return boolState;
        }

        /// <summary>
        /// Get user account status.
        /// </summary>
        /// <param name="userName">The user whose account status needs to be checked</param>
        /// <returns>"True" if disabled; "False" if enabled</returns>
        public static bool UserAccountStatus(string userName)
        {
            try
            {
                // A null name is treated as empty, and backslashes and single quotes are escaped
                // so the name stays inside the quoted WQL string literal.
                string safeName = (userName ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");
                using (ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_UserAccount WHERE Name='" + safeName + "'"))
                using (ManagementObjectCollection results = managementObjectSearcher.Get())
                    foreach (var managementObject in results)
                        return Convert.ToBoolean(managementObject["Disabled"]);
                return false;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs the command through cmd /c in a hidden window; the argument is turned into text by
        /// string concatenation, and errors are shown but not rethrown.
        /// </summary>
        public static void ExecuteCommandSync(object command)
        {
            try
            {
                ProcessStartInfo procStartInfo = new ProcessStartInfo("cmd.exe", "/c " + command);
                procStartInfo.RedirectStandardError = true;
                procStartInfo.RedirectStandardInput = true;
                procStartInfo.RedirectStandardOutput = true;
                procStartInfo.UseShellExecute = false;
                procStartInfo.CreateNoWindow = true;
                using (Process proc = new Process())
                {
                    proc.StartInfo = procStartInfo;
                    proc.Start();
                    // ReadToEnd blocks until the child closes its standard output, which makes the
                    // call wait for the command to finish before returning.
                    proc.StandardOutput.ReadToEnd();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        public static void CreateSystemRestorePoint()
        {
            // Nothing is created unless the user answers OK to the prompt.
            if (MessageBox.Show("It is always a good practice to create a System Restore Point first," +
                                " before applying any tweaks.", "System Protection",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                try
                {
                    // Uses the SystemRestore WMI class in the root\default namespace on the local
                    // machine.
                    ManagementScope ms = new ManagementScope(@"\\localhost\root\default");
                    ManagementPath mp = new ManagementPath("SystemRestore");
                    ObjectGetOptions options = new ObjectGetOptions();
                    ManagementClass managementClass = new ManagementClass(ms, mp, options);
                    ManagementBaseObject inParams = managementClass.GetMethodParameters("CreateRestorePoint");
                    inParams["Description"] = "Safe Point";
                    inParams["RestorePointType"] = 12; //MODIFY_SETTINGS
                    inParams["EventType"] = 100; //BEGIN_SYSTEM_CHANGE
                    managementClass.InvokeMethod("CreateRestorePoint", inParams, null);
                    MessageBox.Show("System restore point has been created successfully.", "System Protection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (COMException)
                {
                    // A COMException from the first attempt is taken to mean System Restore is
                    // off; if the user agrees, it is enabled on the system drive and the restore
                    // point is requested again.
                    if (MessageBox.Show("System Restore service is disabled. It is nescessary to enable System Restore" +
                                        " to create a restore potint.\nClick on 'Yes' to enable System Restore and" +
                                        " create a restore point.", "System Protection",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                    {
                        // Exceptions raised inside this catch block are not caught by the
                        // following catch clause, so they reach the caller without a message box.
                        ManagementScope ms = new ManagementScope(@"\\localhost\root\default");
                        ManagementPath mp = new ManagementPath("SystemRestore");
                        ObjectGetOptions options = new ObjectGetOptions();
                        ManagementClass managementClass = new ManagementClass(ms, mp, options);

                        //ENABLE
                        ManagementBaseObject inParams1 = managementClass.GetMethodParameters("Enable");
                        inParams1["Drive"] = Environment.ExpandEnvironmentVariables("%SystemDrive%");
                        managementClass.InvokeMethod("Enable", inParams1, null);

                        //CREATE
                        ManagementBaseObject inParams2 = managementClass.GetMethodParameters("CreateRestorePoint");
                        inParams2["Description"] = "Safe Point";
                        inParams2["RestorePointType"] = 12; //MODIFY_SETTINGS
                        inParams2["EventType"] = 100; //BEGIN_SYSTEM_CHANGE
                        managementClass.InvokeMethod("CreateRestorePoint", inParams2, null);

                        MessageBox.Show("System restore point has been created sucessfully.", "System Protection",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception x)
                {
                    // Any other failure is shown and then rethrown.
                    MessageBox.Show(x.Message);
                    throw x;
                }
            }
        }

        /// <summary>
        /// Restarts Computer.
        /// </summary>
        public static void RestratEx()
        {
            // NoShutdown is read from HKCU\Software\TweakUI with a default of 0; any stored text
            // other than "0" suppresses the restart prompt entirely.
            bool noShutdown = GetBoolState(Registry.CurrentUser, @"Software\TweakUI", "NoShutdown", 0, true);
            if (!noShutdown)
            {
                string prompt = "The tweaks are applied successfully. You must restart your computer to apply " +
                                "theses changes. Before restarting, save any open files and close all programs.\n\n" +
                                "Do you want to restart your computer now?";
                if (MessageBox.Show(prompt, Resources.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    ExecuteCommandSync("shutdown.exe /r /t 00");
            }
        }

        /// <summary>
        /// Logs Off the user.
        /// </summary>
        public static void LogOffEx()
        {
            // Same NoShutdown check as RestratEx, so the one flag suppresses both the restart and
            // the log-off prompts.
            bool noShutdown = GetBoolState(Registry.CurrentUser, @"Software\TweakUI", "NoShutdown", 0, true);
            if (!noShutdown)
            {
                string prompt = "The tweaks are applied successfully. You must logoff your computer to apply " +
                                "theses changes. Before ending session, save any open files and close all programs.\n\n" +
                                "Do you want to logoff your computer now?";
                if (MessageBox.Show(prompt, Resources.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    ExecuteCommandSync("shutdown.exe /l");
            }
        }
    }
}
