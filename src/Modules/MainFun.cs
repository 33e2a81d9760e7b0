using System;
using System.Diagnostics;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using VistaTweaker.Properties;

namespace VistaTweaker.Modules
{ 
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
                using (RegistryKey regKey = keyRoot.OpenSubKey(subKey))
                    if (regKey != null)
                        return regKey.GetValue(valueName, defaultValue);
                return defaultValue;
            }
            catch (Exception x)
            {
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
            bool flag = false;
            try
            {
                using (RegistryKey regKey = keyRoot.OpenSubKey(subKey, true))
                {
                    if (regKey != null)
                    {
                        regKey.SetValue(valueName, value, valueKind);
                        flag = true;
                    }
                    else
                    {
                        keyRoot.CreateSubKey(subKey).Close();
                        flag = WriteRegValue(keyRoot, subKey, valueName, value, valueKind);
                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                throw x;
            }
            return flag;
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
            bool flag = false;
            try
            {
                using (RegistryKey regKey = keyRoot.OpenSubKey(subKey, true))
                {
                    if (regKey == null)
                    {
                        flag = true;
                        return flag;
                    }
                    regKey.DeleteValue(valueName);
                    flag = true;
                }
            }
            catch (ArgumentException)
            {
                flag = true;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                throw x;
            }
            return flag;
        }

        /// <summary>
        /// Deletes Registry SubKeyTree.
        /// </summary>
        /// <param name="keyRoot">Root key from where "subKey" exists</param>
        /// <param name="subKey">Sub Key where registry value exists</param>
        /// <returns>"True" if deleted; "False" if any issue occurs</returns>
        public static bool DeleteSubKeyTree(RegistryKey keyRoot, string subKey)
        {
            bool flag = false;
            try
            {
                keyRoot.DeleteSubKeyTree(subKey);
                flag = true;
            }
            catch (ArgumentException)
            {
                flag = true;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                throw x;
            }
            return flag;
        }

        public static bool RenameSubKey(RegistryKey parentKey, string subKeyName, string newSubKeyName)
        {
            try
            {
                if (!CopyKey(parentKey, subKeyName, newSubKeyName))
                    return false;
                parentKey.DeleteSubKeyTree(subKeyName);
                return true;
            }
            catch (ArgumentException)
            {
                return true;
            }
        }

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

        private static void RecurseCopyKey(RegistryKey sourceKey, RegistryKey destinationKey)
        {
            try
            {
                string[] valueNames = sourceKey.GetValueNames();
                foreach (string str1 in valueNames)
                {
                    object value = sourceKey.GetValue(str1);
                    RegistryValueKind valueKind = sourceKey.GetValueKind(str1);
                    destinationKey.SetValue(str1, value, valueKind);
                }
                string[] subKeyNames = sourceKey.GetSubKeyNames();
                foreach (string str2 in subKeyNames)
                {
                    using (RegistryKey sourceKey1 = sourceKey.OpenSubKey(str2))
                    using (RegistryKey destinationKey1 = destinationKey.CreateSubKey(str2))
                        RecurseCopyKey(sourceKey1, destinationKey1);
                }
            }
            catch (ArgumentNullException)
            {
                return;
            }
            catch (NullReferenceException)
            {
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
            bool boolStateOn = true;
            bool boolState = false;
            string str = ReadRegValue(keyRoot, subKey, valueName, defaultValue).ToString();
            bool state = requireState;
            if (!state){
                if (str == null | str == "0")
                    boolState = true;
                else
                    boolState = false;
            }
            else if (state == boolStateOn){
                if (str == null | str == "0")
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
                string safeName = (userName ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");
                using (ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_UserAccount WHERE Name='" + safeName + "'"))
                using (ManagementObjectCollection results = managementObjectSearcher.Get())
                    foreach (var item in results)
                    {
                        var managementObject = item;
                        return Convert.ToBoolean(managementObject["Disabled"]);
                    }
                return false;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return false;
            }
        }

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
            if (MessageBox.Show("It is always a good practice to create a System Restore Point first," +
                                " before applying any tweaks.", "System Protection",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                try
                {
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
                    if (MessageBox.Show("System Restore service is disabled. It is nescessary to enable System Restore" +
                                        " to create a restore potint.\nClick on 'Yes' to enable System Restore and" +
                                        " create a restore point.", "System Protection",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                    {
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
            bool flag = GetBoolState(Registry.CurrentUser, @"Software\TweakUI", "NoShutdown", 0, true);
            if (!flag)
            {
                string prompt = "The tweaks are applied successfully. You must restart your computer to apply " +
                                "theses changes. Before restarting, save any open files and close all programs.\n\n" +
                                "Do you want to restart your computer now?";
                string resources = Resources.ProductName;
                MessageBoxButtons messageBoxButtons = MessageBoxButtons.YesNo;
                MessageBoxIcon messageBoxIon = MessageBoxIcon.Asterisk;
                if (MessageBox.Show(prompt, resources, messageBoxButtons, messageBoxIon) == DialogResult.Yes)
                    ExecuteCommandSync("shutdown.exe /r /t 00");
            }
        }

        /// <summary>
        /// Logs Off the user.
        /// </summary>
        public static void LogOffEx()
        {
            bool flag = GetBoolState(Registry.CurrentUser, @"Software\TweakUI", "NoShutdown", 0, true);
            if (!flag)
            {
                new MainApp();
                string prompt = "The tweaks are applied successfully. You must logoff your computer to apply " +
                                "theses changes. Before ending session, save any open files and close all programs.\n\n" +
                                "Do you want to logoff your computer now?";
                string resources = Resources.ProductName;
                MessageBoxButtons messageBoxButtons = MessageBoxButtons.YesNo;
                MessageBoxIcon messageBoxIon = MessageBoxIcon.Asterisk;
                if (MessageBox.Show(prompt, resources, messageBoxButtons, messageBoxIon) == DialogResult.Yes)
                    ExecuteCommandSync("shutdown.exe /l");
            }
        }
    }
}
