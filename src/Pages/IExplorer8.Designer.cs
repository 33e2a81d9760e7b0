using System.ComponentModel;
using System.Windows.Forms;

namespace VistaTweaker.Pages
{
    partial class IExplorer8 : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxRunInvalidSignature = new System.Windows.Forms.CheckBox();
            this.checkBoxCheckExeSignature = new System.Windows.Forms.CheckBox();
            this.checkBoxNotifyDownloadComplete = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableSmoothScrolling = new System.Windows.Forms.CheckBox();
            this.btnDelHistory = new System.Windows.Forms.Button();
            this.btnPurgeCache = new System.Windows.Forms.Button();
            this.checkBoxEnableClearType = new System.Windows.Forms.CheckBox();
            this.comboBoxPhishingSetting = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxDisableIEUpdates = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableCrashDetection = new System.Windows.Forms.CheckBox();
            this.checkBoxTurnOffRSS = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxEnableTabBrowsing = new System.Windows.Forms.CheckBox();
            this.comboBoxLinksBehavior = new System.Windows.Forms.ComboBox();
            this.comboBoxPopUpBehavior = new System.Windows.Forms.ComboBox();
            this.checkBoxSwitchToNewTab = new System.Windows.Forms.CheckBox();
            this.checkBoxWarnCloseTab = new System.Windows.Forms.CheckBox();
            this.comboBoxNewTabBehavior = new System.Windows.Forms.ComboBox();
            this.checkBoxOpenHomePage = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxIEDownloadDir = new System.Windows.Forms.TextBox();
            this.buttonLocateIEDownloadDir = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.checkBoxEnableCaretBrowsing = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableSuggestedSites = new System.Windows.Forms.CheckBox();
            this.textBoxTitleIE = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonRecommended = new System.Windows.Forms.Button();
            this.buttonCreateSystemRestorePoint = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTipIE8 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBoxRunInvalidSignature);
            this.groupBox3.Controls.Add(this.checkBoxCheckExeSignature);
            this.groupBox3.Controls.Add(this.checkBoxNotifyDownloadComplete);
            this.groupBox3.Controls.Add(this.checkBoxEnableSmoothScrolling);
            this.groupBox3.Controls.Add(this.btnDelHistory);
            this.groupBox3.Controls.Add(this.btnPurgeCache);
            this.groupBox3.Controls.Add(this.checkBoxEnableClearType);
            this.groupBox3.Controls.Add(this.comboBoxPhishingSetting);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.checkBoxDisableIEUpdates);
            this.groupBox3.Controls.Add(this.checkBoxDisableCrashDetection);
            this.groupBox3.Controls.Add(this.checkBoxTurnOffRSS);
            this.groupBox3.Location = new System.Drawing.Point(13, 295);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(664, 160);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Advanced configuration";
            // 
            // checkBoxRunInvalidSignature
            // 
            this.checkBoxRunInvalidSignature.AutoSize = true;
            this.checkBoxRunInvalidSignature.Location = new System.Drawing.Point(404, 95);
            this.checkBoxRunInvalidSignature.Name = "checkBoxRunInvalidSignature";
            this.checkBoxRunInvalidSignature.Size = new System.Drawing.Size(245, 19);
            this.checkBoxRunInvalidSignature.TabIndex = 40;
            this.checkBoxRunInvalidSignature.Text = "Allow to run invalid signature executables";
            this.toolTipIE8.SetToolTip(this.checkBoxRunInvalidSignature, "Allow to run unkown publishers and invalid signature executables.");
            this.checkBoxRunInvalidSignature.UseVisualStyleBackColor = true;
            // 
            // checkBoxCheckExeSignature
            // 
            this.checkBoxCheckExeSignature.AutoSize = true;
            this.checkBoxCheckExeSignature.Location = new System.Drawing.Point(404, 70);
            this.checkBoxCheckExeSignature.Name = "checkBoxCheckExeSignature";
            this.checkBoxCheckExeSignature.Size = new System.Drawing.Size(228, 19);
            this.checkBoxCheckExeSignature.TabIndex = 39;
            this.checkBoxCheckExeSignature.Text = "Enable to check executable\'s signature";
            this.toolTipIE8.SetToolTip(this.checkBoxCheckExeSignature, "Enables to check executaable signature after download\r\ncompletes.");
            this.checkBoxCheckExeSignature.UseVisualStyleBackColor = true;
            // 
            // checkBoxNotifyDownloadComplete
            // 
            this.checkBoxNotifyDownloadComplete.AutoSize = true;
            this.checkBoxNotifyDownloadComplete.Location = new System.Drawing.Point(404, 45);
            this.checkBoxNotifyDownloadComplete.Name = "checkBoxNotifyDownloadComplete";
            this.checkBoxNotifyDownloadComplete.Size = new System.Drawing.Size(200, 19);
            this.checkBoxNotifyDownloadComplete.TabIndex = 38;
            this.checkBoxNotifyDownloadComplete.Text = "Notify when download complete";
            this.toolTipIE8.SetToolTip(this.checkBoxNotifyDownloadComplete, "Notify when download complete and offers Open, Run, Save\r\nand Cancel.");
            this.checkBoxNotifyDownloadComplete.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableSmoothScrolling
            // 
            this.checkBoxEnableSmoothScrolling.AutoSize = true;
            this.checkBoxEnableSmoothScrolling.Location = new System.Drawing.Point(404, 20);
            this.checkBoxEnableSmoothScrolling.Name = "checkBoxEnableSmoothScrolling";
            this.checkBoxEnableSmoothScrolling.Size = new System.Drawing.Size(153, 19);
            this.checkBoxEnableSmoothScrolling.TabIndex = 37;
            this.checkBoxEnableSmoothScrolling.Text = "Enable smooth scrolling";
            this.toolTipIE8.SetToolTip(this.checkBoxEnableSmoothScrolling, "Enable smooth scrolling.");
            this.checkBoxEnableSmoothScrolling.UseVisualStyleBackColor = true;
            // 
            // btnDelHistory
            // 
            this.btnDelHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelHistory.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelHistory.Location = new System.Drawing.Point(538, 124);
            this.btnDelHistory.Name = "btnDelHistory";
            this.btnDelHistory.Size = new System.Drawing.Size(120, 25);
            this.btnDelHistory.TabIndex = 6;
            this.btnDelHistory.Text = "Delete history...";
            this.btnDelHistory.UseVisualStyleBackColor = true;
            this.btnDelHistory.Click += new System.EventHandler(this.btnDelHistory_Click);
            // 
            // btnPurgeCache
            // 
            this.btnPurgeCache.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPurgeCache.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPurgeCache.Location = new System.Drawing.Point(404, 124);
            this.btnPurgeCache.Name = "btnPurgeCache";
            this.btnPurgeCache.Size = new System.Drawing.Size(120, 25);
            this.btnPurgeCache.TabIndex = 5;
            this.btnPurgeCache.Text = "Purge DNS cache";
            this.btnPurgeCache.UseVisualStyleBackColor = true;
            this.btnPurgeCache.Click += new System.EventHandler(this.btnPurgeCache_Click);
            // 
            // checkBoxEnableClearType
            // 
            this.checkBoxEnableClearType.AutoSize = true;
            this.checkBoxEnableClearType.Location = new System.Drawing.Point(10, 95);
            this.checkBoxEnableClearType.Name = "checkBoxEnableClearType";
            this.checkBoxEnableClearType.Size = new System.Drawing.Size(169, 19);
            this.checkBoxEnableClearType.TabIndex = 3;
            this.checkBoxEnableClearType.Text = "Enable clear type for HTML";
            this.toolTipIE8.SetToolTip(this.checkBoxEnableClearType, "Enable clear type for HTML.");
            this.checkBoxEnableClearType.UseVisualStyleBackColor = true;
            // 
            // comboBoxPhishingSetting
            // 
            this.comboBoxPhishingSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPhishingSetting.FormattingEnabled = true;
            this.comboBoxPhishingSetting.Items.AddRange(new object[] {
            "Turned off",
            "Turned on"});
            this.comboBoxPhishingSetting.Location = new System.Drawing.Point(155, 126);
            this.comboBoxPhishingSetting.Name = "comboBoxPhishingSetting";
            this.comboBoxPhishingSetting.Size = new System.Drawing.Size(88, 23);
            this.comboBoxPhishingSetting.TabIndex = 4;
            this.toolTipIE8.SetToolTip(this.comboBoxPhishingSetting, "Enable/Disable IE\'s inbuilt phishing filter.");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 129);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(142, 15);
            this.label7.TabIndex = 32;
            this.label7.Text = "SmartScreen filter setting:";
            // 
            // checkBoxDisableIEUpdates
            // 
            this.checkBoxDisableIEUpdates.AutoSize = true;
            this.checkBoxDisableIEUpdates.Location = new System.Drawing.Point(10, 45);
            this.checkBoxDisableIEUpdates.Name = "checkBoxDisableIEUpdates";
            this.checkBoxDisableIEUpdates.Size = new System.Drawing.Size(173, 19);
            this.checkBoxDisableIEUpdates.TabIndex = 1;
            this.checkBoxDisableIEUpdates.Text = "Disable IE check for updates";
            this.toolTipIE8.SetToolTip(this.checkBoxDisableIEUpdates, "Disable IE to check for updates.");
            this.checkBoxDisableIEUpdates.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableCrashDetection
            // 
            this.checkBoxDisableCrashDetection.AutoSize = true;
            this.checkBoxDisableCrashDetection.Location = new System.Drawing.Point(10, 70);
            this.checkBoxDisableCrashDetection.Name = "checkBoxDisableCrashDetection";
            this.checkBoxDisableCrashDetection.Size = new System.Drawing.Size(188, 19);
            this.checkBoxDisableCrashDetection.TabIndex = 2;
            this.checkBoxDisableCrashDetection.Text = "Disable crash detection feature";
            this.toolTipIE8.SetToolTip(this.checkBoxDisableCrashDetection, "Allows to disable crash detection feature of IE, after it IE\r\nwon\'t detect any c" +
                    "rashes and save logs.");
            this.checkBoxDisableCrashDetection.UseVisualStyleBackColor = true;
            // 
            // checkBoxTurnOffRSS
            // 
            this.checkBoxTurnOffRSS.AutoSize = true;
            this.checkBoxTurnOffRSS.Location = new System.Drawing.Point(10, 20);
            this.checkBoxTurnOffRSS.Name = "checkBoxTurnOffRSS";
            this.checkBoxTurnOffRSS.Size = new System.Drawing.Size(170, 19);
            this.checkBoxTurnOffRSS.TabIndex = 0;
            this.checkBoxTurnOffRSS.Text = "Turn off RSS feed discovery";
            this.toolTipIE8.SetToolTip(this.checkBoxTurnOffRSS, "Turn off RSS feed discovery.");
            this.checkBoxTurnOffRSS.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxEnableTabBrowsing);
            this.groupBox2.Controls.Add(this.comboBoxLinksBehavior);
            this.groupBox2.Controls.Add(this.comboBoxPopUpBehavior);
            this.groupBox2.Controls.Add(this.checkBoxSwitchToNewTab);
            this.groupBox2.Controls.Add(this.checkBoxWarnCloseTab);
            this.groupBox2.Controls.Add(this.comboBoxNewTabBehavior);
            this.groupBox2.Controls.Add(this.checkBoxOpenHomePage);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(13, 164);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(664, 125);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tab\'s settings";
            // 
            // checkBoxEnableTabBrowsing
            // 
            this.checkBoxEnableTabBrowsing.AutoSize = true;
            this.checkBoxEnableTabBrowsing.Location = new System.Drawing.Point(10, 22);
            this.checkBoxEnableTabBrowsing.Name = "checkBoxEnableTabBrowsing";
            this.checkBoxEnableTabBrowsing.Size = new System.Drawing.Size(136, 19);
            this.checkBoxEnableTabBrowsing.TabIndex = 0;
            this.checkBoxEnableTabBrowsing.Text = "Enable Tab browsing";
            this.toolTipIE8.SetToolTip(this.checkBoxEnableTabBrowsing, "Enable/disable tab browsing. If you disable it, IE treat \r\nas older version of i" +
                    "nternet explorer.");
            this.checkBoxEnableTabBrowsing.UseVisualStyleBackColor = true;
            // 
            // comboBoxLinksBehavior
            // 
            this.comboBoxLinksBehavior.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLinksBehavior.FormattingEnabled = true;
            this.comboBoxLinksBehavior.Items.AddRange(new object[] {
            "A new window",
            "A new tab in current window",
            "The current tab or window"});
            this.comboBoxLinksBehavior.Location = new System.Drawing.Point(457, 78);
            this.comboBoxLinksBehavior.Name = "comboBoxLinksBehavior";
            this.comboBoxLinksBehavior.Size = new System.Drawing.Size(201, 23);
            this.comboBoxLinksBehavior.TabIndex = 6;
            // 
            // comboBoxPopUpBehavior
            // 
            this.comboBoxPopUpBehavior.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPopUpBehavior.FormattingEnabled = true;
            this.comboBoxPopUpBehavior.Items.AddRange(new object[] {
            "Let IE decide how it should open",
            "Open in a new window",
            "Open in a new tab"});
            this.comboBoxPopUpBehavior.Location = new System.Drawing.Point(457, 49);
            this.comboBoxPopUpBehavior.Name = "comboBoxPopUpBehavior";
            this.comboBoxPopUpBehavior.Size = new System.Drawing.Size(201, 23);
            this.comboBoxPopUpBehavior.TabIndex = 5;
            // 
            // checkBoxSwitchToNewTab
            // 
            this.checkBoxSwitchToNewTab.AutoSize = true;
            this.checkBoxSwitchToNewTab.Location = new System.Drawing.Point(10, 47);
            this.checkBoxSwitchToNewTab.Name = "checkBoxSwitchToNewTab";
            this.checkBoxSwitchToNewTab.Size = new System.Drawing.Size(159, 19);
            this.checkBoxSwitchToNewTab.TabIndex = 1;
            this.checkBoxSwitchToNewTab.Text = "Always switch to new tab";
            this.toolTipIE8.SetToolTip(this.checkBoxSwitchToNewTab, "It is used to move or switch to new tab everytime\r\na new tab instance created or" +
                    " opened.");
            this.checkBoxSwitchToNewTab.UseVisualStyleBackColor = true;
            // 
            // checkBoxWarnCloseTab
            // 
            this.checkBoxWarnCloseTab.AutoSize = true;
            this.checkBoxWarnCloseTab.Location = new System.Drawing.Point(10, 72);
            this.checkBoxWarnCloseTab.Name = "checkBoxWarnCloseTab";
            this.checkBoxWarnCloseTab.Size = new System.Drawing.Size(184, 19);
            this.checkBoxWarnCloseTab.TabIndex = 2;
            this.checkBoxWarnCloseTab.Text = "Warn on closing multiple tabs";
            this.toolTipIE8.SetToolTip(this.checkBoxWarnCloseTab, "Warns if you close internet explorer windows with more than one tab.");
            this.checkBoxWarnCloseTab.UseVisualStyleBackColor = true;
            // 
            // comboBoxNewTabBehavior
            // 
            this.comboBoxNewTabBehavior.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNewTabBehavior.FormattingEnabled = true;
            this.comboBoxNewTabBehavior.Items.AddRange(new object[] {
            "A blank page",
            "The new tab page",
            "Your first home page"});
            this.comboBoxNewTabBehavior.Location = new System.Drawing.Point(457, 20);
            this.comboBoxNewTabBehavior.Name = "comboBoxNewTabBehavior";
            this.comboBoxNewTabBehavior.Size = new System.Drawing.Size(201, 23);
            this.comboBoxNewTabBehavior.TabIndex = 4;
            // 
            // checkBoxOpenHomePage
            // 
            this.checkBoxOpenHomePage.AutoSize = true;
            this.checkBoxOpenHomePage.Location = new System.Drawing.Point(10, 97);
            this.checkBoxOpenHomePage.Name = "checkBoxOpenHomePage";
            this.checkBoxOpenHomePage.Size = new System.Drawing.Size(216, 19);
            this.checkBoxOpenHomePage.TabIndex = 3;
            this.checkBoxOpenHomePage.Text = "Open first home page when IE starts";
            this.toolTipIE8.SetToolTip(this.checkBoxOpenHomePage, "Enables to open first home page URL when internet explorer starts.");
            this.checkBoxOpenHomePage.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(252, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(193, 15);
            this.label5.TabIndex = 42;
            this.label5.Text = "Open links from other programs in:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(252, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(174, 15);
            this.label4.TabIndex = 41;
            this.label4.Text = "When a pop-up is encountered:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(252, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(182, 15);
            this.label2.TabIndex = 40;
            this.label2.Text = "When a new tab is opened, open:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxIEDownloadDir);
            this.groupBox1.Controls.Add(this.buttonLocateIEDownloadDir);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.checkBoxEnableCaretBrowsing);
            this.groupBox1.Controls.Add(this.checkBoxEnableSuggestedSites);
            this.groupBox1.Controls.Add(this.textBoxTitleIE);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(13, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(664, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "General";
            // 
            // textBoxIEDownloadDir
            // 
            this.textBoxIEDownloadDir.Location = new System.Drawing.Point(127, 49);
            this.textBoxIEDownloadDir.Name = "textBoxIEDownloadDir";
            this.textBoxIEDownloadDir.Size = new System.Drawing.Size(240, 23);
            this.textBoxIEDownloadDir.TabIndex = 1;
            // 
            // buttonLocateIEDownloadDir
            // 
            this.buttonLocateIEDownloadDir.Location = new System.Drawing.Point(373, 49);
            this.buttonLocateIEDownloadDir.Name = "buttonLocateIEDownloadDir";
            this.buttonLocateIEDownloadDir.Size = new System.Drawing.Size(75, 23);
            this.buttonLocateIEDownloadDir.TabIndex = 2;
            this.buttonLocateIEDownloadDir.Text = "Browse...";
            this.buttonLocateIEDownloadDir.UseVisualStyleBackColor = true;
            this.buttonLocateIEDownloadDir.Click += new System.EventHandler(this.buttonLocateIEDownloadDir_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 53);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(114, 15);
            this.label12.TabIndex = 20;
            this.label12.Text = "Download directory:";
            // 
            // checkBoxEnableCaretBrowsing
            // 
            this.checkBoxEnableCaretBrowsing.AutoSize = true;
            this.checkBoxEnableCaretBrowsing.Location = new System.Drawing.Point(10, 103);
            this.checkBoxEnableCaretBrowsing.Name = "checkBoxEnableCaretBrowsing";
            this.checkBoxEnableCaretBrowsing.Size = new System.Drawing.Size(304, 19);
            this.checkBoxEnableCaretBrowsing.TabIndex = 4;
            this.checkBoxEnableCaretBrowsing.Text = "Enable Caret browsing on startup of Internet Explorer";
            this.toolTipIE8.SetToolTip(this.checkBoxEnableCaretBrowsing, "Caret browsing is a kind of keyboard navigation where\r\na cursor is used to navig" +
                    "ate within a text document.");
            this.checkBoxEnableCaretBrowsing.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableSuggestedSites
            // 
            this.checkBoxEnableSuggestedSites.AutoSize = true;
            this.checkBoxEnableSuggestedSites.Location = new System.Drawing.Point(10, 78);
            this.checkBoxEnableSuggestedSites.Name = "checkBoxEnableSuggestedSites";
            this.checkBoxEnableSuggestedSites.Size = new System.Drawing.Size(144, 19);
            this.checkBoxEnableSuggestedSites.TabIndex = 3;
            this.checkBoxEnableSuggestedSites.Text = "Enable suggested sites";
            this.toolTipIE8.SetToolTip(this.checkBoxEnableSuggestedSites, "Enable to show relevant suggested websites similar to your current opened websit" +
                    "e.");
            this.checkBoxEnableSuggestedSites.UseVisualStyleBackColor = true;
            // 
            // textBoxTitleIE
            // 
            this.textBoxTitleIE.Location = new System.Drawing.Point(127, 20);
            this.textBoxTitleIE.Name = "textBoxTitleIE";
            this.textBoxTitleIE.Size = new System.Drawing.Size(240, 23);
            this.textBoxTitleIE.TabIndex = 0;
            this.textBoxTitleIE.Text = "Windows Internet Explorer";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 15);
            this.label3.TabIndex = 15;
            this.label3.Text = "Window title:";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(521, 532);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Location = new System.Drawing.Point(602, 532);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 25);
            this.buttonApply.TabIndex = 4;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonRecommended
            // 
            this.buttonRecommended.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRecommended.Location = new System.Drawing.Point(410, 532);
            this.buttonRecommended.Name = "buttonRecommended";
            this.buttonRecommended.Size = new System.Drawing.Size(105, 25);
            this.buttonRecommended.TabIndex = 6;
            this.buttonRecommended.Text = "Restore Defaults";
            this.buttonRecommended.UseVisualStyleBackColor = true;
            this.buttonRecommended.Click += new System.EventHandler(this.buttonRecommended_Click);
            // 
            // buttonCreateSystemRestorePoint
            // 
            this.buttonCreateSystemRestorePoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCreateSystemRestorePoint.Location = new System.Drawing.Point(13, 532);
            this.buttonCreateSystemRestorePoint.Name = "buttonCreateSystemRestorePoint";
            this.buttonCreateSystemRestorePoint.Size = new System.Drawing.Size(175, 25);
            this.buttonCreateSystemRestorePoint.TabIndex = 7;
            this.buttonCreateSystemRestorePoint.Text = "Create System Restore Point";
            this.buttonCreateSystemRestorePoint.UseVisualStyleBackColor = true;
            this.buttonCreateSystemRestorePoint.Click += new System.EventHandler(this.buttonCreateSystemRestorePoint_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(177, 15);
            this.label1.TabIndex = 8;
            this.label1.Text = "You are using Internet Explorer 8";
            // 
            // IExplorer8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonRecommended);
            this.Controls.Add(this.buttonCreateSystemRestorePoint);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "IExplorer8";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(690, 570);
            this.Load += new System.EventHandler(this.IExplorer8_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private GroupBox groupBox3;
        private CheckBox checkBoxEnableClearType;
        private ComboBox comboBoxPhishingSetting;
        private Label label7;
        private CheckBox checkBoxDisableIEUpdates;
        private CheckBox checkBoxDisableCrashDetection;
        private CheckBox checkBoxTurnOffRSS;
        private GroupBox groupBox2;
        private ComboBox comboBoxLinksBehavior;
        private ComboBox comboBoxPopUpBehavior;
        private CheckBox checkBoxSwitchToNewTab;
        private CheckBox checkBoxWarnCloseTab;
        private ComboBox comboBoxNewTabBehavior;
        private CheckBox checkBoxOpenHomePage;
        private Label label5;
        private Label label4;
        private Label label2;
        private GroupBox groupBox1;
        private TextBox textBoxIEDownloadDir;
        private Button buttonLocateIEDownloadDir;
        private Label label12;
        private CheckBox checkBoxEnableCaretBrowsing;
        private CheckBox checkBoxEnableSuggestedSites;
        private TextBox textBoxTitleIE;
        private Label label3;
        private Button buttonCancel;
        private Button buttonApply;
        private Button buttonRecommended;
        private Button buttonCreateSystemRestorePoint;
        private CheckBox checkBoxEnableTabBrowsing;
        private Label label1;
        private CheckBox checkBoxRunInvalidSignature;
        private CheckBox checkBoxCheckExeSignature;
        private CheckBox checkBoxNotifyDownloadComplete;
        private CheckBox checkBoxEnableSmoothScrolling;
        private Button btnDelHistory;
        private Button btnPurgeCache;
        private ToolTip toolTipIE8;
    }
}
