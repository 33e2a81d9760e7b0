/*
 * Hosts the main window: a fixed set of page controls, each created once as a field, is shown one
 * at a time in the right-hand panel while the matching left-hand link is drawn in bold. The
 * left-pane links and the tray menu items all route through MakeVisible with a lowercase page key;
 * the tray items first bring the window back from the tray. On construction the form writes
 * default per-user registry values whenever MainFun.GetBoolState reports false for RunCount, then
 * opens the system information page. Minimizing hides the window and shows a tray icon;
 * double-clicking that icon or choosing Restore brings it back.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace VistaTweaker
{
    public partial class MainApp : Form
    {
        // Systeminfo is default visible
        // Declare all the pages here
        VistaTweaker.Pages.SystemInfo pSystemInfo = new VistaTweaker.Pages.SystemInfo();
        /// <summary>
        /// Every page is built once, together with the form, and the same instance is reused on
        /// every visit; switching pages only toggles Visible, so the controls inside a hidden page
        /// keep whatever they last held.
        /// </summary>
        Personalize pPersonalize = new Personalize();
        VistaTweaker.Pages.SysPerformance pSysPerformance = new VistaTweaker.Pages.SysPerformance();
        VistaTweaker.Pages.UserAccounts pUserAccounts = new VistaTweaker.Pages.UserAccounts();
        VistaTweaker.Pages.Security pSecurity = new VistaTweaker.Pages.Security();
        VistaTweaker.Pages.Networks pNetworks = new VistaTweaker.Pages.Networks();
        /// <summary>
        /// Two separate browser pages exist; MakeVisible picks one of them on each visit from the
        /// major file version of ieframe.dll, so only the matching one is shown.
        /// </summary>
        VistaTweaker.Pages.IExplorer7 pIExplorer7 = new VistaTweaker.Pages.IExplorer7();
        VistaTweaker.Pages.IExplorer8 pIExplorer8 = new VistaTweaker.Pages.IExplorer8();
        /// <summary>
        /// This page and the one below are the last in the left-pane tab order, reached through the
        /// "addoptions" and "about" keys.
        /// </summary>
        VistaTweaker.Pages.AddOptions pAddOptions = new VistaTweaker.Pages.AddOptions();
        VistaTweaker.Pages.About pAbout = new VistaTweaker.Pages.About();

        /// <summary>
        /// Call order matters here: InitializeComponent must run before MakeVisible, because
        /// MakeVisible adds pages to panelRightPane and restyles the link labels, and those
        /// controls only exist once InitializeComponent has created them. The field initializers
        /// above have already built the page instances by the time this body starts.
        /// </summary>
        public MainApp()
        {
            InitializeComponent();
            // The window title comes from the ProductName resource and replaces the placeholder
            // text set by InitializeComponent, so it must stay after that call.
            this.Text = Properties.Resources.ProductName;

            // Add registry entries if not exists
            bool IsReg = Modules.MainFun.GetBoolState(Microsoft.Win32.Registry.CurrentUser, @"Software\TweakUI", "RunCount", 0, true);
            // When GetBoolState gives false for the RunCount value of this key, the block below
            // writes a complete set of defaults; when it gives true, nothing is written, so values
            // already stored under the key survive later starts.
            if (IsReg == false)
            {
                // An empty value name targets the key's default (unnamed) value, which receives
                // the product name.
                Modules.MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\TweakUI", "", Properties.Resources.ProductName, Microsoft.Win32.RegistryValueKind.String);
                Modules.MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\TweakUI", "Version", Properties.Resources.CurrentVersion, Microsoft.Win32.RegistryValueKind.String);
                // BuildVersion and Build on the next line are both filled from the same BuildLab
                // resource string.
                Modules.MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\TweakUI", "BuildVersion", Properties.Resources.BuildLab, Microsoft.Win32.RegistryValueKind.String);
                Modules.MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\TweakUI", "Build", Properties.Resources.BuildLab, Microsoft.Win32.RegistryValueKind.String);
                // RunCount is stored as DWORD 1, and it is the value that the check above reads on
                // the next start.
                Modules.MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\TweakUI", "RunCount", 1, Microsoft.Win32.RegistryValueKind.DWord);
                // This flag and the two after it all start at DWORD 0.
                Modules.MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\TweakUI", "NoShutdown", 0, Microsoft.Win32.RegistryValueKind.DWord);
                Modules.MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\TweakUI", "EnableRunCommnad", 0, Microsoft.Win32.RegistryValueKind.DWord);
                Modules.MainFun.WriteRegValue(Microsoft.Win32.Registry.CurrentUser, @"Software\TweakUI", "DesktopContextMenu", 0, Microsoft.Win32.RegistryValueKind.DWord);
            }



            // Add pages to the panel and display
            MakeVisible("systeminfo");

            // The tray icon shares the window's product-name text as its tooltip and starts
            // hidden; it is only shown while the window is minimized to the tray.
            notifyIcon.Text = Properties.Resources.ProductName;
            notifyIcon.Visible = false;
            // These two handlers are wired here in code; the designer setup wires only the link
            // and menu clicks.
            notifyIcon.DoubleClick += new EventHandler(notifyIcon_DoubleClick);
            // Resize also fires when the window is minimized, which is how MainApp_Resize notices
            // that the window should go to the tray.
            this.Resize += new EventHandler(MainApp_Resize);
        }


        /// <summary>
        /// Every case follows the same pattern: place the page at the panel's top-left, add it to
        /// panelRightPane, make it visible, load its settings, hide every other page and bold only
        /// the matching link. Adding a page therefore means a new field, a new case here, and an
        /// extra Visible = false line and link font line in each of the other cases, or the new
        /// page would stay visible underneath.
        /// </summary>
        private void MakeVisible(string page)
        {
            // Keys are compared after lowercasing, so "SystemInfo" still reaches the first case; a
            // null page throws NullReferenceException from ToLower before any case runs.
            switch (page.ToLower())
            {
                case "systeminfo":
                    pSystemInfo.Location = new Point(0, 0);
                    panelRightPane.Controls.Add(pSystemInfo);
                    // Unlike the other cases, this one calls no settings method on its page, so
                    // the page shows whatever it set up for itself.
                    pSystemInfo.Visible = true;
                    pPersonalize.Visible = false;
                    pUserAccounts.Visible = false;
                    pSysPerformance.Visible = false;
                    pSecurity.Visible = false;
                    pNetworks.Visible = false;
                    pIExplorer7.Visible = false;
                    pIExplorer8.Visible = false;
                    pAddOptions.Visible = false;
                    pAbout.Visible = false;
                    // new Font(font, style) keeps the family and size of the link's current font
                    // and changes only the style; bold marks the active page and every other link
                    // is reset to Regular.
                    lnkSystemInfo.Font = new Font(lnkSystemInfo.Font, FontStyle.Bold);
                    lnkPersonalization.Font = new Font(lnkPersonalization.Font, FontStyle.Regular);
                    lnkUserAccounts.Font = new Font(lnkUserAccounts.Font, FontStyle.Regular);
                    lnkSystemPerf.Font = new Font(lnkSystemPerf.Font, FontStyle.Regular);
                    lnkSecurity.Font = new Font(lnkSecurity.Font, FontStyle.Regular);
                    lnkNetworks.Font = new Font(lnkNetworks.Font, FontStyle.Regular);
                    lnkIE.Font = new Font(lnkIE.Font, FontStyle.Regular);
                    lnkAddOptions.Font = new Font(lnkAddOptions.Font, FontStyle.Regular);
                    lnkAbout.Font = new Font(lnkAbout.Font, FontStyle.Regular);
                    break;
                case "personalize":
                    pPersonalize.Location = new Point(0, 0);
                    panelRightPane.Controls.Add(pPersonalize);
                    pPersonalize.Visible = true;
                    // The settings method runs on every visit, not only the first, so whatever it
                    // loads is read again each time the page is opened.
                    pPersonalize.GetPersonalizeSettings();
                    pSystemInfo.Visible = false;
                    pUserAccounts.Visible = false;
                    pSysPerformance.Visible = false;
                    pSecurity.Visible = false;
                    pNetworks.Visible = false;
                    pIExplorer7.Visible = false;
                    pIExplorer8.Visible = false;
                    pAddOptions.Visible = false;
                    pAbout.Visible = false;
                    lnkSystemInfo.Font = new Font(lnkSystemInfo.Font, FontStyle.Regular);
                    lnkPersonalization.Font = new Font(lnkPersonalization.Font, FontStyle.Bold);
                    lnkUserAccounts.Font = new Font(lnkUserAccounts.Font, FontStyle.Regular);
                    lnkSystemPerf.Font = new Font(lnkSystemPerf.Font, FontStyle.Regular);
                    lnkSecurity.Font = new Font(lnkSecurity.Font, FontStyle.Regular);
                    lnkNetworks.Font = new Font(lnkNetworks.Font, FontStyle.Regular);
                    lnkIE.Font = new Font(lnkIE.Font, FontStyle.Regular);
                    lnkAddOptions.Font = new Font(lnkAddOptions.Font, FontStyle.Regular);
                    lnkAbout.Font = new Font(lnkAbout.Font, FontStyle.Regular);
                    break;
                case "useraccounts":
                    pUserAccounts.Location = new Point(0, 0);
                    panelRightPane.Controls.Add(pUserAccounts);
                    pUserAccounts.Visible = true;
                    pUserAccounts.GetUserAccountsSettings();
                    pSystemInfo.Visible = false;
                    pPersonalize.Visible = false;
                    pSysPerformance.Visible = false;
                    pSecurity.Visible = false;
                    pNetworks.Visible = false;
                    pIExplorer7.Visible = false;
                    pIExplorer8.Visible = false;
                    pAddOptions.Visible = false;
                    pAbout.Visible = false;
                    lnkSystemInfo.Font = new Font(lnkSystemInfo.Font, FontStyle.Regular);
                    lnkPersonalization.Font = new Font(lnkPersonalization.Font, FontStyle.Regular);
                    lnkUserAccounts.Font = new Font(lnkUserAccounts.Font, FontStyle.Bold);
                    lnkSystemPerf.Font = new Font(lnkSystemPerf.Font, FontStyle.Regular);
                    lnkSecurity.Font = new Font(lnkSecurity.Font, FontStyle.Regular);
                    lnkNetworks.Font = new Font(lnkNetworks.Font, FontStyle.Regular);
                    lnkIE.Font = new Font(lnkIE.Font, FontStyle.Regular);
                    lnkAddOptions.Font = new Font(lnkAddOptions.Font, FontStyle.Regular);
                    lnkAbout.Font = new Font(lnkAbout.Font, FontStyle.Regular);
                    break;
                case "sysperformance":
                    pSysPerformance.Location = new Point(0, 0);
                    panelRightPane.Controls.Add(pSysPerformance);
                    pSysPerformance.Visible = true;
                    pSysPerformance.GetSysPeformanceSettings();
                    pSystemInfo.Visible = false;
                    pPersonalize.Visible = false;
                    pUserAccounts.Visible = false;
                    pSecurity.Visible = false;
                    pNetworks.Visible = false;
                    pIExplorer7.Visible = false;
                    pIExplorer8.Visible = false;
                    pAddOptions.Visible = false;
                    pAbout.Visible = false;
                    lnkSystemInfo.Font = new Font(lnkSystemInfo.Font, FontStyle.Regular);
                    lnkPersonalization.Font = new Font(lnkPersonalization.Font, FontStyle.Regular);
                    lnkUserAccounts.Font = new Font(lnkUserAccounts.Font, FontStyle.Regular);
                    lnkSystemPerf.Font = new Font(lnkSystemPerf.Font, FontStyle.Bold);
                    lnkSecurity.Font = new Font(lnkSecurity.Font, FontStyle.Regular);
                    lnkNetworks.Font = new Font(lnkNetworks.Font, FontStyle.Regular);
                    lnkIE.Font = new Font(lnkIE.Font, FontStyle.Regular);
                    lnkAddOptions.Font = new Font(lnkAddOptions.Font, FontStyle.Regular);
                    lnkAbout.Font = new Font(lnkAbout.Font, FontStyle.Regular);
                    break;
                case "security":
                    pSecurity.Location = new Point(0, 0);
                    panelRightPane.Controls.Add(pSecurity);
                    pSecurity.Visible = true;
                    pSecurity.GetSecuritySettings();
                    pSystemInfo.Visible = false;
                    pPersonalize.Visible = false;
                    pUserAccounts.Visible = false;
                    pSysPerformance.Visible = false;
                    pNetworks.Visible = false;
                    pIExplorer7.Visible = false;
                    pIExplorer8.Visible = false;
                    pAddOptions.Visible = false;
                    pAbout.Visible = false;
                    lnkSystemInfo.Font = new Font(lnkSystemInfo.Font, FontStyle.Regular);
                    lnkPersonalization.Font = new Font(lnkPersonalization.Font, FontStyle.Regular);
                    lnkUserAccounts.Font = new Font(lnkUserAccounts.Font, FontStyle.Regular);
                    lnkSystemPerf.Font = new Font(lnkSystemPerf.Font, FontStyle.Regular);
                    lnkSecurity.Font = new Font(lnkSecurity.Font, FontStyle.Bold);
                    lnkNetworks.Font = new Font(lnkNetworks.Font, FontStyle.Regular);
                    lnkIE.Font = new Font(lnkIE.Font, FontStyle.Regular);
                    lnkAddOptions.Font = new Font(lnkAddOptions.Font, FontStyle.Regular);
                    lnkAbout.Font = new Font(lnkAbout.Font, FontStyle.Regular);
                    break;
                // The key here is "network", singular, which is what both lnkNetworks_LinkClicked
                // and networksTweaksToolStripMenuItem_Click pass.
                case "network":
                    pNetworks.Location = new Point(0, 0);
                    panelRightPane.Controls.Add(pNetworks);
                    pNetworks.Visible = true;
                    pNetworks.GetNetworksSettings();
                    pSystemInfo.Visible = false;
                    pPersonalize.Visible = false;
                    pUserAccounts.Visible = false;
                    pSysPerformance.Visible = false;
                    pSecurity.Visible = false;
                    pIExplorer7.Visible = false;
                    pIExplorer8.Visible = false;
                    pAddOptions.Visible = false;
                    pAbout.Visible = false;
                    lnkSystemInfo.Font = new Font(lnkSystemInfo.Font, FontStyle.Regular);
                    lnkPersonalization.Font = new Font(lnkPersonalization.Font, FontStyle.Regular);
                    lnkUserAccounts.Font = new Font(lnkUserAccounts.Font, FontStyle.Regular);
                    lnkSystemPerf.Font = new Font(lnkSystemPerf.Font, FontStyle.Regular);
                    lnkSecurity.Font = new Font(lnkSecurity.Font, FontStyle.Regular);
                    lnkNetworks.Font = new Font(lnkNetworks.Font, FontStyle.Bold);
                    lnkIE.Font = new Font(lnkIE.Font, FontStyle.Regular);
                    lnkAddOptions.Font = new Font(lnkAddOptions.Font, FontStyle.Regular);
                    lnkAbout.Font = new Font(lnkAbout.Font, FontStyle.Regular);
                    break;
                case "ie":
                    // The browser page is chosen from the file version of ieframe.dll in the
                    // system directory; FileVersionInfo.GetVersionInfo throws
                    // FileNotFoundException when that file is absent.
                    FileVersionInfo info = FileVersionInfo.GetVersionInfo(Environment.SystemDirectory + @"\ieframe.dll");
                    // Only FileMajorPart is compared: a file version of 8.0.6001.18702 has major
                    // part 8 and opens the version 8 page, while a 7.0.x file opens the version 7
                    // page.
                    switch (info.FileMajorPart)
                    {
                        case 7:
                          // ie 7
                            pIExplorer7.Location = new Point(0, 0);
                            panelRightPane.Controls.Add(pIExplorer7);
                            pIExplorer7.Visible = true;
                            // This case leaves pIExplorer8 out of the hide list; the case below
                            // leaves pIExplorer7 out.
                            pIExplorer7.GetIE7Settings();
                            pSystemInfo.Visible = false;
                            pPersonalize.Visible = false;
                            pUserAccounts.Visible = false;
                            pSysPerformance.Visible = false;
                            pSecurity.Visible = false;
                            pNetworks.Visible = false;
                            pAddOptions.Visible = false;
                            pAbout.Visible = false;
                            lnkSystemInfo.Font = new Font(lnkSystemInfo.Font, FontStyle.Regular);
                            lnkPersonalization.Font = new Font(lnkPersonalization.Font, FontStyle.Regular);
                            lnkUserAccounts.Font = new Font(lnkUserAccounts.Font, FontStyle.Regular);
                            lnkSystemPerf.Font = new Font(lnkSystemPerf.Font, FontStyle.Regular);
                            lnkSecurity.Font = new Font(lnkSecurity.Font, FontStyle.Regular);
                            lnkNetworks.Font = new Font(lnkNetworks.Font, FontStyle.Regular);
                            lnkIE.Font = new Font(lnkIE.Font, FontStyle.Bold);
                            lnkAddOptions.Font = new Font(lnkAddOptions.Font, FontStyle.Regular);
                            lnkAbout.Font = new Font(lnkAbout.Font, FontStyle.Regular);
                            break;

                        case 8:
                          // ie 8
                            pIExplorer8.Location = new Point(0, 0);
                            panelRightPane.Controls.Add(pIExplorer8);
                            pIExplorer8.Visible = true;
                            pIExplorer8.GetIE8Settings();
                            pSystemInfo.Visible = false;
                            pPersonalize.Visible = false;
                            pUserAccounts.Visible = false;
                            pSysPerformance.Visible = false;
                            pSecurity.Visible = false;
                            pNetworks.Visible = false;
                            pAddOptions.Visible = false;
                            pAbout.Visible = false;
                            lnkSystemInfo.Font = new Font(lnkSystemInfo.Font, FontStyle.Regular);
                            lnkPersonalization.Font = new Font(lnkPersonalization.Font, FontStyle.Regular);
                            lnkUserAccounts.Font = new Font(lnkUserAccounts.Font, FontStyle.Regular);
                            lnkSystemPerf.Font = new Font(lnkSystemPerf.Font, FontStyle.Regular);
                            lnkSecurity.Font = new Font(lnkSecurity.Font, FontStyle.Regular);
                            lnkNetworks.Font = new Font(lnkNetworks.Font, FontStyle.Regular);
                            lnkIE.Font = new Font(lnkIE.Font, FontStyle.Bold);
                            lnkAddOptions.Font = new Font(lnkAddOptions.Font, FontStyle.Regular);
                            lnkAbout.Font = new Font(lnkAbout.Font, FontStyle.Regular);
                            break;
                        
                        // Any other major part, such as 9, only shows a message box; no page is
                        // shown or hidden and every link keeps its current font.
                        default:
                            MessageBox.Show("Internet Explorer version is Unknown.");
                            break;
                    }
                    break;
                case "addoptions":
                    pAddOptions.Location = new Point(0, 0);
                    panelRightPane.Controls.Add(pAddOptions);
                    pAddOptions.Visible = true;
                    pAddOptions.GetAddOptionsSettings();
                    pSystemInfo.Visible = false;
                    pPersonalize.Visible = false;
                    pUserAccounts.Visible = false;
                    pSysPerformance.Visible = false;
                    pSecurity.Visible = false;
                    pNetworks.Visible = false;
                    pIExplorer7.Visible = false;
                    pIExplorer8.Visible = false;
                    pAbout.Visible = false;
                    lnkSystemInfo.Font = new Font(lnkSystemInfo.Font, FontStyle.Regular);
                    lnkPersonalization.Font = new Font(lnkPersonalization.Font, FontStyle.Regular);
                    lnkUserAccounts.Font = new Font(lnkUserAccounts.Font, FontStyle.Regular);
                    lnkSystemPerf.Font = new Font(lnkSystemPerf.Font, FontStyle.Regular);
                    lnkSecurity.Font = new Font(lnkSecurity.Font, FontStyle.Regular);
                    lnkNetworks.Font = new Font(lnkNetworks.Font, FontStyle.Regular);
                    lnkIE.Font = new Font(lnkIE.Font, FontStyle.Regular);
                    lnkAddOptions.Font = new Font(lnkAddOptions.Font, FontStyle.Bold);
                    lnkAbout.Font = new Font(lnkAbout.Font, FontStyle.Regular);
                    break;
                case "about":
                    pAbout.Location = new Point(0, 0);
                    panelRightPane.Controls.Add(pAbout);
                    pAbout.Visible = true;
                    pAbout.GetAboutSettings();
                    pSystemInfo.Visible = false;
                    pPersonalize.Visible = false;
                    pUserAccounts.Visible = false;
                    pSysPerformance.Visible = false;
                    pSecurity.Visible = false;
                    pNetworks.Visible = false;
                    pIExplorer7.Visible = false;
                    pIExplorer8.Visible = false;
                    pAddOptions.Visible = false;
                    lnkSystemInfo.Font = new Font(lnkSystemInfo.Font, FontStyle.Regular);
                    lnkPersonalization.Font = new Font(lnkPersonalization.Font, FontStyle.Regular);
                    lnkUserAccounts.Font = new Font(lnkUserAccounts.Font, FontStyle.Regular);
                    lnkSystemPerf.Font = new Font(lnkSystemPerf.Font, FontStyle.Regular);
                    lnkSecurity.Font = new Font(lnkSecurity.Font, FontStyle.Regular);
                    lnkNetworks.Font = new Font(lnkNetworks.Font, FontStyle.Regular);
                    lnkIE.Font = new Font(lnkIE.Font, FontStyle.Regular);
                    lnkAddOptions.Font = new Font(lnkAddOptions.Font, FontStyle.Regular);
                    lnkAbout.Font = new Font(lnkAbout.Font, FontStyle.Bold);
                    break;
                // Every caller in this class passes one of the keys above, so this branch runs
                // only for some other string; it shows ProductName and ProductVersion joined with
                // no separator.
                default:
                    MessageBox.Show(this.ProductName + this.ProductVersion);
                    break;
            }
        }


        #region Events

        /// <summary>
        /// Each link handler passes a fixed key to MakeVisible; a key that no longer matches a case
        /// label after lowercasing would fall through to the default message box.
        /// </summary>
        private void lnkSystemInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MakeVisible("systeminfo");
        }

        private void lnkPersonalization_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MakeVisible("personalize");
        }

        private void lnkUserAccounts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MakeVisible("useraccounts");
        }

        private void lnkSystemPerf_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MakeVisible("sysperformance");
        }

        private void lnkSecurity_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MakeVisible("security");
        }

        private void lnkNetworks_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MakeVisible("network");
        }

        private void lnkIE_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MakeVisible("ie");
        }

        private void lnkAddOptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MakeVisible("addoptions");
        }

        private void lnkAbout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MakeVisible("about");
        }

        /// <summary>
        /// Minimizing sends the window to the tray: Hide removes it from the screen and taskbar,
        /// and the notify icon with its context menu becomes the way back. Any other resize leaves
        /// the window alone.
        /// </summary>
        void MainApp_Resize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == this.WindowState)
            {
                this.Hide();
                notifyIcon.Visible = true;
            }
        }

        /// <summary>
        /// Show comes first so the hidden form is on screen again, then Normal undoes the minimized
        /// state; the icon is hidden again so it only appears while the window sits in the tray.
        /// </summary>
        void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon.Visible = false;
        }

        /// <summary>
        /// Each tray menu page item repeats the three restore steps of notifyIcon_DoubleClick and
        /// then opens its page, so choosing a page from the tray brings the window back already
        /// showing that page.
        /// </summary>
        private void systemInformatioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon.Visible = false;
            MakeVisible("systeminfo");
        }

        private void personalizationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon.Visible = false;
            MakeVisible("personalize");
        }

        private void userAccountsUACToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon.Visible = false;
            MakeVisible("useraccounts");
        }

        private void systemPerformanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon.Visible = false;
            MakeVisible("sysperformance");
        }

        private void securitySettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon.Visible = false;
            MakeVisible("security");
        }

        private void networksTweaksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon.Visible = false;
            MakeVisible("network");
        }

        /// <summary>
        /// The browser item goes through the same version check as the left-pane link, so on an
        /// unrecognised version the window is restored and only the message box appears.
        /// </summary>
        private void internetExplorerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon.Visible = false;
            MakeVisible("ie");
        }

        private void additionalOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon.Visible = false;
            MakeVisible("addoptions");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon.Visible = false;
            MakeVisible("about");
        }

        /// <summary>
        /// Restore runs the same three steps as a double-click on the tray icon and leaves the
        /// current page unchanged.
        /// </summary>
        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon.Visible = false;
        }

        /// <summary>
        /// Application.Exit closes the application's forms and ends its message loop, so exiting
        /// from the tray skips the minimize-to-tray path that MainApp_Resize handles.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion

        /// <summary>
        /// This link sits at the bottom of the left pane.
        /// </summary>
        private void linkLabelIxleNix_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start is given a web address rather than a program path, so the operating
            // system opens it with its default handler, normally the web browser.
            System.Diagnostics.Process.Start("http://www.IxleNix.com");
        }
    }
}
