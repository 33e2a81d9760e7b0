using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VistaTweaker.Tests
{
    // Drives the program as a user does: through MainApp, its links, menus and buttons.
    internal static class Ui
    {
        // A working directory of their own for the stand-ins' files, with the ieframe.dll stand-in
        // as MainApp looks for it under Mono: "\ieframe.dll" (Environment.SystemDirectory is empty).
        static Ui()
        {
            string work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(work);
            // On Mono a backslash is an ordinary file-name character, so this name is not rooted
            // and the copy lands inside work as a file literally named \ieframe.dll.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ieframe.dll"), Path.Combine(work, @"\ieframe.dll"));
            // Set after the copy. Relative paths such as cmd.log and \ieframe.dll resolve here
            // from now on.
            Environment.CurrentDirectory = work;
        }

        // MainApp as Program starts it, shown.
        public static MainApp StartApp()
        {
            MainApp app = new MainApp();
            app.Show();
            // After Show, so it overrides the 0 that the first run writes while the form loads.
            NoShutdown();
            return app;
        }

        // A page made as MainApp makes it, shown alone in a window.
        public static T Show<T>(T page, Form host) where T : Control
        {
            host.Controls.Add(page);
            host.Show();
            NoShutdown();
            return page;
        }

        // So that Apply asks nothing (MainApp's first run writes NoShutdown 0).
        private static void NoShutdown()
        {
            Registry.CurrentUser.CreateSubKey(@"Software\TweakUI").SetValue("NoShutdown", 1, RegistryValueKind.DWord);
        }

        // Lets the window manager's answers arrive, for at most five seconds, until the condition holds.
        public static void WaitFor(Func<bool> condition)
        {
            // 50 tries of 100 ms each. It returns without error if the condition never holds, so
            // the caller must assert.
            for (int i = 0; i < 50 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        // Runs the action, answering each message box it opens with the answer; returns their captions.
        public static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> captions = new List<string>();
            // This timer ticks on the UI thread, and the modal loop of a message box keeps
            // pumping, so ticks arrive while action is blocked.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // Copied first, because answering a form closes it and changes OpenForms.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        if (form.Modal && form.DialogResult == DialogResult.None)
                        {
                            captions.Add(form.Text);
                            form.DialogResult = answer;
                        }
                };
                timer.Start();
                action();
            }
            return captions;
        }

        public static T Field<T>(object owner, string name)
        {
            // Only a non-public instance field declared on the runtime type is found. Otherwise
            // GetField yields null and this throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        // Clicks a button, link or menu item of the owner, through its wired events.
        public static void Click(object owner, string name)
        {
            object control = Field<object>(owner, name);
            LinkLabel link = control as LinkLabel;
            if (link != null)
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            else if (control is ToolStripItem)
                ((ToolStripItem)control).PerformClick();
            else
                ((Button)control).PerformClick();
        }

        public static void Check(object owner, string checkBox, bool state)
        {
            Field<CheckBox>(owner, checkBox).Checked = state;
        }

        public static bool IsChecked(object owner, string checkBox)
        {
            return Field<CheckBox>(owner, checkBox).Checked;
        }

        public static object Value(RegistryKey root, string subKey, string name)
        {
            RegistryKey key = root.OpenSubKey(subKey);
            return key == null ? null : key.GetValue(name);
        }

        // The command lines the cmd.exe stand-in has been given so far.
        public static string[] Commands()
        {
            // Empty until the first command has been run.
            return File.Exists("cmd.log") ? File.ReadAllLines("cmd.log") : new string[0];
        }
    }
}
