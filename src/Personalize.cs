/*
 * Loads per-user Explorer, Start Menu and taskbar settings from the registry into a panel of check
 * boxes, lists and number boxes, and writes them back when Apply is pressed. The Load event fills
 * every control through GetPersonalizeSettings, which reads values under the current user's hive
 * via the MainFun helpers. The Restore Defaults button only resets the controls; nothing reaches
 * the registry until buttonApply_Click runs. buttonApply_Click translates each control back into
 * registry writes or deletions and finally calls the refresh and log-off helpers. The
 * CheckedChanged handlers keep each dependent number box or drop-down enabled only while its
 * owning check box is ticked.
 */
#region Using Directives

using System;
using Microsoft.Win32;
using System.Windows.Forms;

using VistaTweaker.Modules;

#endregion

namespace VistaTweaker
{
    /// <summary>
    /// User control that presents the personalization options as three group boxes (Explorer, Start
    /// Menu, taskbar) plus four action buttons along the bottom edge.
    /// </summary>
    public class Personalize : UserControl
	{
		/// <summary>
		/// Container for components without a parent control; the tooltip is created with it, so
		/// disposing this container also disposes the tooltip.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private GroupBox groupBox3;
		/// <summary>
		/// Item order matters: index 0 is "Always group" and index 1 is "Never group", and both the
		/// load and apply code map TaskbarGlomming through these indices.
		/// </summary>
		private ComboBox comboBoxSetButtonGrouping;
		private Label label2;
		private CheckBox checkBoxDisableWindowPreview;
		private CheckBox checkBoxDisableBallonTips;
		private CheckBox checkBoxLockTaskBar;
		private GroupBox groupBox2;
		/// <summary>
		/// Maximum is set to 30 in InitializeComponent, so a stored Start_MinMFU above 30 cannot be
		/// assigned to Value.
		/// </summary>
		private NumericUpDown numericUpDownSetRecentApps;
		private CheckBox checkBoxStoreRecentApps;
		private CheckBox checkBoxAddCustomSearch;
		/// <summary>
		/// Its four items must stay in the same order as the switch cases in GetPersonalizeSettings
		/// and buttonApply_Click, which address providers by index and by exact item text.
		/// </summary>
		private ComboBox comboBoxSetCustomSearch;
		private CheckBox checkBoxUseSmallIcons;
		private CheckBox checkBoxDisableHighlightNewApps;
		private CheckBox checkBoxDisableContextMenu;
		private GroupBox groupBox1;
		/// <summary>
		/// Holds the padding as a step count where the stored registry value equals -15 times this
		/// number; Minimum and Maximum are left at the control's defaults.
		/// </summary>
		private NumericUpDown numericUpDownSetPaddingSize;
		/// <summary>
		/// Index 0 ("After labels") corresponds to ShowDriveLettersFirst 0 and index 1 ("Before
		/// labels") to 4; -1 means no position chosen.
		/// </summary>
		private ComboBox comboBoxSetDriveLetter;
		private CheckBox checkBoxShowDriveLetter;
		private CheckBox checkBoxLaunchFolderSepProcess;
		private CheckBox checkBoxChangePaddingSize;
		private CheckBox checkBoxRestoreFoldersAtStartup;
		private CheckBox checkBoxShowDesktopVer;
		private CheckBox checkBoxEnableCBox;
		private CheckBox checkBoxAlwaysShowIcons;
		private CheckBox checkBoxShowMenuBar;
		private CheckBox checkBoxHideDetailPane;
		private CheckBox checkBoxDisableFullRowSelect;
		/// <summary>
		/// The 17 items are addressed purely by index (0 to 16) in the load, defaults and apply
		/// code, so reordering or inserting items would change which registry value each tick
		/// controls.
		/// </summary>
		private CheckedListBox checkedListBoxStartMenuItems;
		private Label label3;
		private CheckBox checkBoxRemoveNwIcon;
		private CheckBox checkBoxRemoveBattIcon;
		private CheckBox checkBoxRemoveVolumeIcon;
		private CheckBox checkBoxRemoveTrayIcons;
		private Button buttonCancel;
		private Button buttonApply;
		private Button buttonRecommended;
		private Button buttonCreateSystemRestorePoint;
		/// <summary>
		/// Shared tooltip that attaches the help text to most of the check boxes and drop-downs in
		/// InitializeComponent.
		/// </summary>
		private ToolTip toolTipPersonalize;

		/// <summary>
		/// Releases the component container only when called from Dispose() rather than a
		/// finalizer, then lets the base class release the control handles.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the control tree: creates every control, suspends layout while positioning them,
		/// fills the fixed item lists whose order the other methods rely on, and wires the
		/// CheckedChanged, Click and Load handlers. BeginInit and EndInit bracket the two
		/// NumericUpDown controls so their Maximum and Value are applied together.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.checkBoxRemoveTrayIcons = new System.Windows.Forms.CheckBox();
			this.checkBoxRemoveNwIcon = new System.Windows.Forms.CheckBox();
			this.checkBoxRemoveBattIcon = new System.Windows.Forms.CheckBox();
			this.checkBoxRemoveVolumeIcon = new System.Windows.Forms.CheckBox();
			this.comboBoxSetButtonGrouping = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBoxDisableWindowPreview = new System.Windows.Forms.CheckBox();
			this.checkBoxDisableBallonTips = new System.Windows.Forms.CheckBox();
			this.checkBoxLockTaskBar = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.checkedListBoxStartMenuItems = new System.Windows.Forms.CheckedListBox();
			this.numericUpDownSetRecentApps = new System.Windows.Forms.NumericUpDown();
			this.checkBoxStoreRecentApps = new System.Windows.Forms.CheckBox();
			this.checkBoxAddCustomSearch = new System.Windows.Forms.CheckBox();
			this.comboBoxSetCustomSearch = new System.Windows.Forms.ComboBox();
			this.checkBoxUseSmallIcons = new System.Windows.Forms.CheckBox();
			this.checkBoxDisableHighlightNewApps = new System.Windows.Forms.CheckBox();
			this.checkBoxDisableContextMenu = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.numericUpDownSetPaddingSize = new System.Windows.Forms.NumericUpDown();
			this.comboBoxSetDriveLetter = new System.Windows.Forms.ComboBox();
			this.checkBoxShowDriveLetter = new System.Windows.Forms.CheckBox();
			this.checkBoxLaunchFolderSepProcess = new System.Windows.Forms.CheckBox();
			this.checkBoxChangePaddingSize = new System.Windows.Forms.CheckBox();
			this.checkBoxRestoreFoldersAtStartup = new System.Windows.Forms.CheckBox();
			this.checkBoxShowDesktopVer = new System.Windows.Forms.CheckBox();
			this.checkBoxEnableCBox = new System.Windows.Forms.CheckBox();
			this.checkBoxAlwaysShowIcons = new System.Windows.Forms.CheckBox();
			this.checkBoxShowMenuBar = new System.Windows.Forms.CheckBox();
			this.checkBoxHideDetailPane = new System.Windows.Forms.CheckBox();
			this.checkBoxDisableFullRowSelect = new System.Windows.Forms.CheckBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonApply = new System.Windows.Forms.Button();
			this.buttonRecommended = new System.Windows.Forms.Button();
			this.buttonCreateSystemRestorePoint = new System.Windows.Forms.Button();
			this.toolTipPersonalize = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSetRecentApps)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSetPaddingSize)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.checkBoxRemoveTrayIcons);
			this.groupBox3.Controls.Add(this.checkBoxRemoveNwIcon);
			this.groupBox3.Controls.Add(this.checkBoxRemoveBattIcon);
			this.groupBox3.Controls.Add(this.checkBoxRemoveVolumeIcon);
			this.groupBox3.Controls.Add(this.comboBoxSetButtonGrouping);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.checkBoxDisableWindowPreview);
			this.groupBox3.Controls.Add(this.checkBoxDisableBallonTips);
			this.groupBox3.Controls.Add(this.checkBoxLockTaskBar);
			this.groupBox3.Location = new System.Drawing.Point(13, 346);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(664, 130);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Taskbar appearance";
			// 
			// checkBoxRemoveTrayIcons
			// 
			this.checkBoxRemoveTrayIcons.AutoSize = true;
			this.checkBoxRemoveTrayIcons.Location = new System.Drawing.Point(370, 97);
			this.checkBoxRemoveTrayIcons.Name = "checkBoxRemoveTrayIcons";
			this.checkBoxRemoveTrayIcons.Size = new System.Drawing.Size(196, 19);
			this.checkBoxRemoveTrayIcons.TabIndex = 7;
			this.checkBoxRemoveTrayIcons.Text = "Remove tray icons from Taskbar";
			this.toolTipPersonalize.SetToolTip(this.checkBoxRemoveTrayIcons, "Removes and restricts access to the tray icons normally found \r\nnext to the cloc" +
							"k on the taskbar.");
			this.checkBoxRemoveTrayIcons.UseVisualStyleBackColor = true;
			// 
			// checkBoxRemoveNwIcon
			// 
			this.checkBoxRemoveNwIcon.AutoSize = true;
			this.checkBoxRemoveNwIcon.Location = new System.Drawing.Point(370, 22);
			this.checkBoxRemoveNwIcon.Name = "checkBoxRemoveNwIcon";
			this.checkBoxRemoveNwIcon.Size = new System.Drawing.Size(143, 19);
			this.checkBoxRemoveNwIcon.TabIndex = 4;
			this.checkBoxRemoveNwIcon.Text = "Remove Network icon";
			this.toolTipPersonalize.SetToolTip(this.checkBoxRemoveNwIcon, "Remove Network and Sharing Center icon from notification area and \r\ndisable the c" +
							"ontrol to enable it.");
			this.checkBoxRemoveNwIcon.UseVisualStyleBackColor = true;
			// 
			// checkBoxRemoveBattIcon
			// 
			this.checkBoxRemoveBattIcon.AutoSize = true;
			this.checkBoxRemoveBattIcon.Location = new System.Drawing.Point(370, 47);
			this.checkBoxRemoveBattIcon.Name = "checkBoxRemoveBattIcon";
			this.checkBoxRemoveBattIcon.Size = new System.Drawing.Size(135, 19);
			this.checkBoxRemoveBattIcon.TabIndex = 5;
			this.checkBoxRemoveBattIcon.Text = "Remove Battery icon";
			this.toolTipPersonalize.SetToolTip(this.checkBoxRemoveBattIcon, "Remove Power Battery icon from notification area and \r\ndisable the control to e" +
							"nable it.");
			this.checkBoxRemoveBattIcon.UseVisualStyleBackColor = true;
			// 
			// checkBoxRemoveVolumeIcon
			// 
			this.checkBoxRemoveVolumeIcon.AutoSize = true;
			this.checkBoxRemoveVolumeIcon.Location = new System.Drawing.Point(370, 72);
			this.checkBoxRemoveVolumeIcon.Name = "checkBoxRemoveVolumeIcon";
			this.checkBoxRemoveVolumeIcon.Size = new System.Drawing.Size(182, 19);
			this.checkBoxRemoveVolumeIcon.TabIndex = 6;
			this.checkBoxRemoveVolumeIcon.Text = "Remove Volume Control icon";
			this.toolTipPersonalize.SetToolTip(this.checkBoxRemoveVolumeIcon, "Remove Volume Controller icon from notification area and \r\ndisable the control t" +
							"o enable it.");
			this.checkBoxRemoveVolumeIcon.UseVisualStyleBackColor = true;
			// 
			// comboBoxSetButtonGrouping
			// 
			this.comboBoxSetButtonGrouping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSetButtonGrouping.FormattingEnabled = true;
			this.comboBoxSetButtonGrouping.Items.AddRange(new object[] {
            "Always group",
            "Never group"});
			this.comboBoxSetButtonGrouping.Location = new System.Drawing.Point(111, 97);
			this.comboBoxSetButtonGrouping.Name = "comboBoxSetButtonGrouping";
			this.comboBoxSetButtonGrouping.Size = new System.Drawing.Size(100, 23);
			this.comboBoxSetButtonGrouping.TabIndex = 3;
			this.toolTipPersonalize.SetToolTip(this.comboBoxSetButtonGrouping, "Enables similar items to be grouped together as a single item or \r\ndisplayed as i" +
							"ndividual buttons on the taskbar.");
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 100);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(98, 15);
			this.label2.TabIndex = 5;
			this.label2.Text = "Button grouping:";
			this.toolTipPersonalize.SetToolTip(this.label2, "Enables similar items to be grouped together as a single item or \r\ndisplayed as i" +
							"ndividual buttons on the taskbar.");
			// 
			// checkBoxDisableWindowPreview
			// 
			this.checkBoxDisableWindowPreview.AutoSize = true;
			this.checkBoxDisableWindowPreview.Location = new System.Drawing.Point(10, 45);
			this.checkBoxDisableWindowPreview.Name = "checkBoxDisableWindowPreview";
			this.checkBoxDisableWindowPreview.Size = new System.Drawing.Size(229, 19);
			this.checkBoxDisableWindowPreview.TabIndex = 1;
			this.checkBoxDisableWindowPreview.Text = "Disable window previews (thumbnails)";
			this.toolTipPersonalize.SetToolTip(this.checkBoxDisableWindowPreview, "Disable the \"window Preview\" in Taskbar Properties. Taskbar responds \r\nnormally as" +
							" in Windows XP.");
			this.checkBoxDisableWindowPreview.UseVisualStyleBackColor = true;
			// 
			// checkBoxDisableBallonTips
			// 
			this.checkBoxDisableBallonTips.AutoSize = true;
			this.checkBoxDisableBallonTips.Location = new System.Drawing.Point(10, 72);
			this.checkBoxDisableBallonTips.Name = "checkBoxDisableBallonTips";
			this.checkBoxDisableBallonTips.Size = new System.Drawing.Size(122, 19);
			this.checkBoxDisableBallonTips.TabIndex = 2;
			this.checkBoxDisableBallonTips.Text = "Disable ballon tips";
			this.toolTipPersonalize.SetToolTip(this.checkBoxDisableBallonTips, "Disable notification area balloon tips.");
			this.checkBoxDisableBallonTips.UseVisualStyleBackColor = true;
			// 
			// checkBoxLockTaskBar
			// 
			this.checkBoxLockTaskBar.AutoSize = true;
			this.checkBoxLockTaskBar.Location = new System.Drawing.Point(10, 20);
			this.checkBoxLockTaskBar.Name = "checkBoxLockTaskBar";
			this.checkBoxLockTaskBar.Size = new System.Drawing.Size(112, 19);
			this.checkBoxLockTaskBar.TabIndex = 0;
			this.checkBoxLockTaskBar.Text = "Lock the taskbar";
			this.toolTipPersonalize.SetToolTip(this.checkBoxLockTaskBar, "Hides all sizing handles on the taskbar to prevent accidentally \r\nmoving or resiz" +
							"ing the Taskbar.");
			this.checkBoxLockTaskBar.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.checkedListBoxStartMenuItems);
			this.groupBox2.Controls.Add(this.numericUpDownSetRecentApps);
			this.groupBox2.Controls.Add(this.checkBoxStoreRecentApps);
			this.groupBox2.Controls.Add(this.checkBoxAddCustomSearch);
			this.groupBox2.Controls.Add(this.comboBoxSetCustomSearch);
			this.groupBox2.Controls.Add(this.checkBoxUseSmallIcons);
			this.groupBox2.Controls.Add(this.checkBoxDisableHighlightNewApps);
			this.groupBox2.Controls.Add(this.checkBoxDisableContextMenu);
			this.groupBox2.Location = new System.Drawing.Point(13, 169);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(664, 171);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Customize Start Menu";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(367, 19);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 15);
			this.label3.TabIndex = 10;
			this.label3.Text = "Start Menu items:";
			// 
			// checkedListBoxStartMenuItems
			// 
			this.checkedListBoxStartMenuItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.checkedListBoxStartMenuItems.CheckOnClick = true;
			this.checkedListBoxStartMenuItems.FormattingEnabled = true;
			this.checkedListBoxStartMenuItems.Items.AddRange(new object[] {
            "Show Documents",
            "Show Pictures",
            "Show Music",
            "Show Games",
            "Show Favorites",
            "Show Recent Items",
            "Show Computer",
            "Show Network",
            "Show Connect To",
            "Show Control Panel",
            "Show Default Programs",
            "Show Admin Tools",
            "Show Printers",
            "Show Help & Support",
            "Show Run",
            "Show All Programs",
            "Show Log off"});
			this.checkedListBoxStartMenuItems.Location = new System.Drawing.Point(370, 42);
			this.checkedListBoxStartMenuItems.Name = "checkedListBoxStartMenuItems";
			this.checkedListBoxStartMenuItems.Size = new System.Drawing.Size(285, 108);
			this.checkedListBoxStartMenuItems.TabIndex = 9;
			this.toolTipPersonalize.SetToolTip(this.checkedListBoxStartMenuItems, "Choose which of your system folders you\'d like to hide or \r\nshow in the right si" +
							"de of Start Menu.");
			// 
			// numericUpDownSetRecentApps
			// 
			this.numericUpDownSetRecentApps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.numericUpDownSetRecentApps.Location = new System.Drawing.Point(315, 119);
			this.numericUpDownSetRecentApps.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.numericUpDownSetRecentApps.Name = "numericUpDownSetRecentApps";
			this.numericUpDownSetRecentApps.Size = new System.Drawing.Size(40, 23);
			this.numericUpDownSetRecentApps.TabIndex = 7;
			this.toolTipPersonalize.SetToolTip(this.numericUpDownSetRecentApps, "Total number of list of recently opened programs.");
			// 
			// checkBoxStoreRecentApps
			// 
			this.checkBoxStoreRecentApps.AutoSize = true;
			this.checkBoxStoreRecentApps.Location = new System.Drawing.Point(10, 120);
			this.checkBoxStoreRecentApps.Name = "checkBoxStoreRecentApps";
			this.checkBoxStoreRecentApps.Size = new System.Drawing.Size(299, 19);
			this.checkBoxStoreRecentApps.TabIndex = 6;
			this.checkBoxStoreRecentApps.Text = "Store and display a list of recently opened programs";
			this.toolTipPersonalize.SetToolTip(this.checkBoxStoreRecentApps, "Store and display a list of recently opened programs.");
			this.checkBoxStoreRecentApps.UseVisualStyleBackColor = true;
			this.checkBoxStoreRecentApps.CheckedChanged += new System.EventHandler(this.checkBoxStoreRecentApps_CheckedChanged);
			// 
			// checkBoxAddCustomSearch
			// 
			this.checkBoxAddCustomSearch.AutoSize = true;
			this.checkBoxAddCustomSearch.Location = new System.Drawing.Point(10, 70);
			this.checkBoxAddCustomSearch.Name = "checkBoxAddCustomSearch";
			this.checkBoxAddCustomSearch.Size = new System.Drawing.Size(167, 19);
			this.checkBoxAddCustomSearch.TabIndex = 3;
			this.checkBoxAddCustomSearch.Text = "Add custom instant search";
			this.toolTipPersonalize.SetToolTip(this.checkBoxAddCustomSearch, "Adds custom web search to start menu that redirect to web \r\nsearch results accord" +
							"ing to search provider.");
			this.checkBoxAddCustomSearch.UseVisualStyleBackColor = true;
			this.checkBoxAddCustomSearch.CheckedChanged += new System.EventHandler(this.checkBoxAddCustomSearch_CheckedChanged);
			// 
			// comboBoxSetCustomSearch
			// 
			this.comboBoxSetCustomSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSetCustomSearch.FormattingEnabled = true;
			this.comboBoxSetCustomSearch.Items.AddRange(new object[] {
            "Google Search",
            "Live Search",
            "Wikipedia Search",
            "Yahoo Search"});
			this.comboBoxSetCustomSearch.Location = new System.Drawing.Point(183, 68);
			this.comboBoxSetCustomSearch.Name = "comboBoxSetCustomSearch";
			this.comboBoxSetCustomSearch.Size = new System.Drawing.Size(121, 23);
			this.comboBoxSetCustomSearch.TabIndex = 4;
			this.toolTipPersonalize.SetToolTip(this.comboBoxSetCustomSearch, "Adds custom web search to start menu that redirect to web \r\nsearch results accord" +
							"ing to search provider.");
			// 
			// checkBoxUseSmallIcons
			// 
			this.checkBoxUseSmallIcons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxUseSmallIcons.AutoSize = true;
			this.checkBoxUseSmallIcons.Location = new System.Drawing.Point(10, 95);
			this.checkBoxUseSmallIcons.Name = "checkBoxUseSmallIcons";
			this.checkBoxUseSmallIcons.Size = new System.Drawing.Size(107, 19);
			this.checkBoxUseSmallIcons.TabIndex = 8;
			this.checkBoxUseSmallIcons.Text = "Use small icons";
			this.toolTipPersonalize.SetToolTip(this.checkBoxUseSmallIcons, "Use small icons in Start Menu.");
			this.checkBoxUseSmallIcons.UseVisualStyleBackColor = true;
			// 
			// checkBoxDisableHighlightNewApps
			// 
			this.checkBoxDisableHighlightNewApps.AutoSize = true;
			this.checkBoxDisableHighlightNewApps.Location = new System.Drawing.Point(10, 45);
			this.checkBoxDisableHighlightNewApps.Name = "checkBoxDisableHighlightNewApps";
			this.checkBoxDisableHighlightNewApps.Size = new System.Drawing.Size(268, 19);
			this.checkBoxDisableHighlightNewApps.TabIndex = 1;
			this.checkBoxDisableHighlightNewApps.Text = "Disable to hightlight newly installed programs";
			this.toolTipPersonalize.SetToolTip(this.checkBoxDisableHighlightNewApps, "Disable to hightlight newly installed programs.");
			this.checkBoxDisableHighlightNewApps.UseVisualStyleBackColor = true;
			// 
			// checkBoxDisableContextMenu
			// 
			this.checkBoxDisableContextMenu.AutoSize = true;
			this.checkBoxDisableContextMenu.Location = new System.Drawing.Point(10, 20);
			this.checkBoxDisableContextMenu.Name = "checkBoxDisableContextMenu";
			this.checkBoxDisableContextMenu.Size = new System.Drawing.Size(294, 19);
			this.checkBoxDisableContextMenu.TabIndex = 0;
			this.checkBoxDisableContextMenu.Text = "Disable context menus and dragging and dropping";
			this.toolTipPersonalize.SetToolTip(this.checkBoxDisableContextMenu, "Disable context menus and dragging and dropping.");
			this.checkBoxDisableContextMenu.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.numericUpDownSetPaddingSize);
			this.groupBox1.Controls.Add(this.comboBoxSetDriveLetter);
			this.groupBox1.Controls.Add(this.checkBoxShowDriveLetter);
			this.groupBox1.Controls.Add(this.checkBoxLaunchFolderSepProcess);
			this.groupBox1.Controls.Add(this.checkBoxChangePaddingSize);
			this.groupBox1.Controls.Add(this.checkBoxRestoreFoldersAtStartup);
			this.groupBox1.Controls.Add(this.checkBoxShowDesktopVer);
			this.groupBox1.Controls.Add(this.checkBoxEnableCBox);
			this.groupBox1.Controls.Add(this.checkBoxAlwaysShowIcons);
			this.groupBox1.Controls.Add(this.checkBoxShowMenuBar);
			this.groupBox1.Controls.Add(this.checkBoxHideDetailPane);
			this.groupBox1.Controls.Add(this.checkBoxDisableFullRowSelect);
			this.groupBox1.Location = new System.Drawing.Point(13, 13);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(664, 150);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Windows explorer";
			// 
			// numericUpDownSetPaddingSize
			// 
			this.numericUpDownSetPaddingSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.numericUpDownSetPaddingSize.Location = new System.Drawing.Point(560, 69);
			this.numericUpDownSetPaddingSize.Name = "numericUpDownSetPaddingSize";
			this.numericUpDownSetPaddingSize.Size = new System.Drawing.Size(40, 23);
			this.numericUpDownSetPaddingSize.TabIndex = 8;
			this.toolTipPersonalize.SetToolTip(this.numericUpDownSetPaddingSize, "Change the Aero Glass and Aero Basic Window border.");
			// 
			// comboBoxSetDriveLetter
			// 
			this.comboBoxSetDriveLetter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxSetDriveLetter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSetDriveLetter.FormattingEnabled = true;
			this.comboBoxSetDriveLetter.Items.AddRange(new object[] {
            "After labels",
            "Before labels"});
			this.comboBoxSetDriveLetter.Location = new System.Drawing.Point(495, 118);
			this.comboBoxSetDriveLetter.Name = "comboBoxSetDriveLetter";
			this.comboBoxSetDriveLetter.Size = new System.Drawing.Size(95, 23);
			this.comboBoxSetDriveLetter.TabIndex = 11;
			// 
			// checkBoxShowDriveLetter
			// 
			this.checkBoxShowDriveLetter.AutoSize = true;
			this.checkBoxShowDriveLetter.Location = new System.Drawing.Point(370, 120);
			this.checkBoxShowDriveLetter.Name = "checkBoxShowDriveLetter";
			this.checkBoxShowDriveLetter.Size = new System.Drawing.Size(119, 19);
			this.checkBoxShowDriveLetter.TabIndex = 10;
			this.checkBoxShowDriveLetter.Text = "Show drive letters";
			this.toolTipPersonalize.SetToolTip(this.checkBoxShowDriveLetter, "Set position, hide or show drives letter in (My) Computer.");
			this.checkBoxShowDriveLetter.UseVisualStyleBackColor = true;
			this.checkBoxShowDriveLetter.CheckedChanged += new System.EventHandler(this.checkBoxShowDriveLetter_CheckedChanged);
			// 
			// checkBoxLaunchFolderSepProcess
			// 
			this.checkBoxLaunchFolderSepProcess.AutoSize = true;
			this.checkBoxLaunchFolderSepProcess.Location = new System.Drawing.Point(370, 95);
			this.checkBoxLaunchFolderSepProcess.Name = "checkBoxLaunchFolderSepProcess";
			this.checkBoxLaunchFolderSepProcess.Size = new System.Drawing.Size(201, 19);
			this.checkBoxLaunchFolderSepProcess.TabIndex = 9;
			this.checkBoxLaunchFolderSepProcess.Text = "Launch folders in seprate process";
			this.toolTipPersonalize.SetToolTip(this.checkBoxLaunchFolderSepProcess, "Enables each folder window to be launched as a separate explorer task. \r\nThe bene" +
							"fit of this method is that if one window has an error and crashes \r\nthe others sh" +
							"ould are not affected.");
			this.checkBoxLaunchFolderSepProcess.UseVisualStyleBackColor = true;
			// 
			// checkBoxChangePaddingSize
			// 
			this.checkBoxChangePaddingSize.AutoSize = true;
			this.checkBoxChangePaddingSize.Location = new System.Drawing.Point(370, 70);
			this.checkBoxChangePaddingSize.Name = "checkBoxChangePaddingSize";
			this.checkBoxChangePaddingSize.Size = new System.Drawing.Size(181, 19);
			this.checkBoxChangePaddingSize.TabIndex = 7;
			this.checkBoxChangePaddingSize.Text = "Change window padding size";
			this.toolTipPersonalize.SetToolTip(this.checkBoxChangePaddingSize, "Change the Aero Glass and Aero Basic Window border.");
			this.checkBoxChangePaddingSize.UseVisualStyleBackColor = true;
			this.checkBoxChangePaddingSize.CheckedChanged += new System.EventHandler(this.checkBoxChangePaddingSize_CheckedChanged);
			// 
			// checkBoxRestoreFoldersAtStartup
			// 
			this.checkBoxRestoreFoldersAtStartup.AutoSize = true;
			this.checkBoxRestoreFoldersAtStartup.Location = new System.Drawing.Point(370, 45);
			this.checkBoxRestoreFoldersAtStartup.Name = "checkBoxRestoreFoldersAtStartup";
			this.checkBoxRestoreFoldersAtStartup.Size = new System.Drawing.Size(221, 19);
			this.checkBoxRestoreFoldersAtStartup.TabIndex = 6;
			this.checkBoxRestoreFoldersAtStartup.Text = "Restore last opened folders at startup";
			this.toolTipPersonalize.SetToolTip(this.checkBoxRestoreFoldersAtStartup, "Enables Windows to re-open any folders that were already open \r\nwhen the system w" +
							"as last shutdown.");
			this.checkBoxRestoreFoldersAtStartup.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowDesktopVer
			// 
			this.checkBoxShowDesktopVer.AutoSize = true;
			this.checkBoxShowDesktopVer.Location = new System.Drawing.Point(370, 20);
			this.checkBoxShowDesktopVer.Name = "checkBoxShowDesktopVer";
			this.checkBoxShowDesktopVer.Size = new System.Drawing.Size(210, 19);
			this.checkBoxShowDesktopVer.TabIndex = 5;
			this.checkBoxShowDesktopVer.Text = "Show Windows version on desktop";
			this.toolTipPersonalize.SetToolTip(this.checkBoxShowDesktopVer, "Show the Build number and version of your Vista on the \r\nright side corner of De" +
							"sktop.");
			this.checkBoxShowDesktopVer.UseVisualStyleBackColor = true;
			// 
			// checkBoxEnableCBox
			// 
			this.checkBoxEnableCBox.AutoSize = true;
			this.checkBoxEnableCBox.Location = new System.Drawing.Point(10, 120);
			this.checkBoxEnableCBox.Name = "checkBoxEnableCBox";
			this.checkBoxEnableCBox.Size = new System.Drawing.Size(207, 19);
			this.checkBoxEnableCBox.TabIndex = 4;
			this.checkBoxEnableCBox.Text = "Enable check boxes to select items";
			this.toolTipPersonalize.SetToolTip(this.checkBoxEnableCBox, "Enable Checkbox selection to select item/s. No more holding \r\nCTRL Key to select m" +
							"ultiple items.");
			this.checkBoxEnableCBox.UseVisualStyleBackColor = true;
			// 
			// checkBoxAlwaysShowIcons
			// 
			this.checkBoxAlwaysShowIcons.AutoSize = true;
			this.checkBoxAlwaysShowIcons.Location = new System.Drawing.Point(10, 95);
			this.checkBoxAlwaysShowIcons.Name = "checkBoxAlwaysShowIcons";
			this.checkBoxAlwaysShowIcons.Size = new System.Drawing.Size(125, 19);
			this.checkBoxAlwaysShowIcons.TabIndex = 3;
			this.checkBoxAlwaysShowIcons.Text = "Always show icons";
			this.toolTipPersonalize.SetToolTip(this.checkBoxAlwaysShowIcons, "Disables Thumbnail view of Pictures, videos, Documents and \r\nLive Folder Previews" +
							".");
			this.checkBoxAlwaysShowIcons.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowMenuBar
			// 
			this.checkBoxShowMenuBar.AutoSize = true;
			this.checkBoxShowMenuBar.Location = new System.Drawing.Point(10, 70);
			this.checkBoxShowMenuBar.Name = "checkBoxShowMenuBar";
			this.checkBoxShowMenuBar.Size = new System.Drawing.Size(109, 19);
			this.checkBoxShowMenuBar.TabIndex = 2;
			this.checkBoxShowMenuBar.Text = "Show menu bar";
			this.toolTipPersonalize.SetToolTip(this.checkBoxShowMenuBar, "Enable Menu bar in Vista Explorer.");
			this.checkBoxShowMenuBar.UseVisualStyleBackColor = true;
			// 
			// checkBoxHideDetailPane
			// 
			this.checkBoxHideDetailPane.AutoSize = true;
			this.checkBoxHideDetailPane.Location = new System.Drawing.Point(10, 45);
			this.checkBoxHideDetailPane.Name = "checkBoxHideDetailPane";
			this.checkBoxHideDetailPane.Size = new System.Drawing.Size(112, 19);
			this.checkBoxHideDetailPane.TabIndex = 1;
			this.checkBoxHideDetailPane.Text = "Hide detail pane";
			this.toolTipPersonalize.SetToolTip(this.checkBoxHideDetailPane, "Hide Detail Pane in Vista Explorer.");
			this.checkBoxHideDetailPane.UseVisualStyleBackColor = true;
			// 
			// checkBoxDisableFullRowSelect
			// 
			this.checkBoxDisableFullRowSelect.AutoSize = true;
			this.checkBoxDisableFullRowSelect.Location = new System.Drawing.Point(10, 20);
			this.checkBoxDisableFullRowSelect.Name = "checkBoxDisableFullRowSelect";
			this.checkBoxDisableFullRowSelect.Size = new System.Drawing.Size(172, 19);
			this.checkBoxDisableFullRowSelect.TabIndex = 0;
			this.checkBoxDisableFullRowSelect.Text = "Disable full row select items";
			this.toolTipPersonalize.SetToolTip(this.checkBoxDisableFullRowSelect, "Disable full row selection while selecting items by excluding \r\nDate Modified, Ty" +
							"pe, Size etc.");
			this.checkBoxDisableFullRowSelect.UseVisualStyleBackColor = true;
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
			// Personalize
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonApply);
			this.Controls.Add(this.buttonRecommended);
			this.Controls.Add(this.buttonCreateSystemRestorePoint);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "Personalize";
			this.Padding = new System.Windows.Forms.Padding(10);
			this.Size = new System.Drawing.Size(690, 570);
			this.Load += new System.EventHandler(this.Personalize_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSetRecentApps)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSetPaddingSize)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Only builds the controls; registry values are not read until the Load event fires.
		/// </summary>
		public Personalize()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Fills the controls from the registry when the control is first loaded;
		/// GetPersonalizeSettings is public, so it can also be called later to reload.
		/// </summary>
		private void Personalize_Load(object sender, EventArgs e)
		{
			GetPersonalizeSettings();
		}

		/// <summary>
		/// Reads every setting from HKEY_CURRENT_USER and sets the matching control. Enabled states
		/// are set here explicitly because assigning Checked the value it already has raises no
		/// CheckedChanged event, so the handlers cannot be relied on during loading.
		/// </summary>
		public void GetPersonalizeSettings()
		{
			// Each GetBoolState call passes the root, key path, value name, a number and a flag;
			// the pairs chosen here mirror what buttonApply_Click writes, for example
			// FullRowSelect is read with (1, false) and Apply writes 0 when the box is ticked.
			checkBoxDisableFullRowSelect.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "FullRowSelect", 1, false);
			checkBoxHideDetailPane.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "WebView", 1, false);
			checkBoxShowMenuBar.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "AlwaysShowMenus", 0, true);
			checkBoxAlwaysShowIcons.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "IconsOnly", 0, true);
			checkBoxEnableCBox.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "AutoCheckSelect", 0, true);
			// This value lives under Control Panel\Desktop rather than the Explorer\Advanced key
			// used by most other settings, and Apply writes it back to the same path.
			checkBoxShowDesktopVer.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Control Panel\Desktop", "PaintDesktopVersion", 0, true);
			checkBoxRestoreFoldersAtStartup.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "PersistBrowsers", 0, true);
			// Reads PaddedBorderWidth with -60 as the fallback; the value is converted to decimal
			// so the division below keeps fractions.
			decimal PadSize = Convert.ToDecimal(MainFun.ReadRegValue(Registry.CurrentUser, @"Control Panel\Desktop\WindowMetrics", "PaddedBorderWidth", -60));
			// Converts the stored width into steps: -60 gives -1 * (-60 / 15) = 4, and -30 gives
			// 2. Assigning a result outside the number box's Minimum..Maximum throws, so the
			// stored value must map into that range.
			numericUpDownSetPaddingSize.Value = (-1 * (PadSize / 15));
			// A step count of exactly 4 matches the "-60" that Apply writes when the box is
			// unticked, so it is shown as "not changed" with the number box disabled; any other
			// value ticks the box.
			if ((-1 * (PadSize / 15)) == 4)
			{
				numericUpDownSetPaddingSize.Enabled = false;
				checkBoxChangePaddingSize.Checked = false;
			}
			else
			{
				numericUpDownSetPaddingSize.Enabled = true;
				checkBoxChangePaddingSize.Checked = true;
			}
			checkBoxLaunchFolderSepProcess.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "SeparateProcess", 0, true);
			// ShowDriveLettersFirst is read from the Explorer key (not Advanced) with 0 as the
			// fallback; a value that does not fit in an unsigned 16-bit number makes
			// Convert.ToUInt16 throw.
			ushort SetDriveLetters = Convert.ToUInt16(MainFun.ReadRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer", "ShowDriveLettersFirst", 0));            
			// 0 means letters shown after labels, 2 means letters hidden, 4 means letters shown
			// before labels; Apply writes only these three values.
			switch (SetDriveLetters)
			{
				case 0:
					checkBoxShowDriveLetter.Checked = true;
					comboBoxSetDriveLetter.SelectedIndex = 0;
					break;
				case 2:
					checkBoxShowDriveLetter.Checked = false;
					comboBoxSetDriveLetter.SelectedIndex = -1;
					break;
				case 4:
					checkBoxShowDriveLetter.Checked = true;
					comboBoxSetDriveLetter.SelectedIndex = 1;
					break;
				// Any other stored number keeps the box ticked but selects no position; pressing
				// Apply then writes 0, because the apply code starts from 0 when neither index is
				// chosen.
				default :
					checkBoxShowDriveLetter.Checked = true;
					comboBoxSetDriveLetter.SelectedIndex = -1;
					break;
			}
			checkBoxDisableContextMenu.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_EnableDragDrop", 1, false);
			checkBoxUseSmallIcons.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_LargeMFUIcons", 1, false);
			checkBoxDisableHighlightNewApps.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_NotifyNewApps", 1, false);
			// The number box below follows this check box, but its value is loaded in both
			// branches so the stored count is kept even while the option is off.
			checkBoxStoreRecentApps.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_TrackProgs", 1, true);
			// Disable the Max recent Shortcuts control when "Store Recent Application" control disabled.
			if (checkBoxStoreRecentApps.Checked == true)
			{
				numericUpDownSetRecentApps.Enabled = true;
				// Start_MinMFU falls back to 9, the same count the Restore Defaults button uses.
				numericUpDownSetRecentApps.Value = Convert.ToDecimal(MainFun.ReadRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_MinMFU", 9));
			}
			else
			{
				// Disabled but still filled, so re-ticking the box shows the stored count instead
				// of 0.
				numericUpDownSetRecentApps.Enabled = false;
				numericUpDownSetRecentApps.Value = Convert.ToDecimal(MainFun.ReadRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_MinMFU", 9));
			}
            
			// Load the Setting of Add custom search control
			checkBoxAddCustomSearch.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer\SearchExtensions", "InternetExtensionName", 0, true);
			// Disable the 'Search Provider' control when 'Add custom search' control is not selected.
			if (checkBoxAddCustomSearch.Checked == true)
			{
				comboBoxSetCustomSearch.Enabled = true;
				// Reads the provider name as a string with -1 as the fallback; only an exact match
				// with one of the four item texts selects a provider.
				string comboBoxSetCustomSearchItem = Convert.ToString(MainFun.ReadRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer\SearchExtensions", "InternetExtensionName", -1));
				// The case labels must equal the strings written by buttonApply_Click for the same
				// indices, otherwise a saved provider reloads as "none selected".
				switch (comboBoxSetCustomSearchItem)
				{
					case "Google Search":
						comboBoxSetCustomSearch.SelectedIndex = 0;
						break;
					case "Live Search":
						comboBoxSetCustomSearch.SelectedIndex = 1;
						break;
					case "Wikipedia Search":
						comboBoxSetCustomSearch.SelectedIndex = 2;
						break;
					case "Yahoo Search":
						comboBoxSetCustomSearch.SelectedIndex = 3;
						break;
					// An unknown or custom name leaves the drop-down empty; Apply then writes
					// nothing for the provider while the box stays ticked.
					default:
						comboBoxSetCustomSearch.SelectedIndex = -1;
						break;
				}
			}
			else
			{
				// When unticked the drop-down keeps whatever selection it already had, since only
				// Enabled is changed.
				comboBoxSetCustomSearch.Enabled = false;
			}
			// Indices 0 to 16 follow the item order set in InitializeComponent; each item is read
			// from the value that the matching block in buttonApply_Click writes.
			checkedListBoxStartMenuItems.SetItemChecked(0, MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowMyDocs", 1, true));
			checkedListBoxStartMenuItems.SetItemChecked(1, MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowMyPics", 1, true));
			checkedListBoxStartMenuItems.SetItemChecked(2, MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowMyMusic", 1, true));
			checkedListBoxStartMenuItems.SetItemChecked(3, MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowMyGames", 1, true));
			checkedListBoxStartMenuItems.SetItemChecked(4, MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "StartMenuFavorites", 0, true));
			checkedListBoxStartMenuItems.SetItemChecked(5, MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_TrackDocs", 1, true));
			checkedListBoxStartMenuItems.SetItemChecked(6, MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowMyComputer", 1, true));
			checkedListBoxStartMenuItems.SetItemChecked(7, MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowNetPlaces", 1, true));
			checkedListBoxStartMenuItems.SetItemChecked(8, MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowNetConn", 1, true));
			checkedListBoxStartMenuItems.SetItemChecked(9, MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowControlPanel", 1, true));
			checkedListBoxStartMenuItems.SetItemChecked(10, MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowSetProgramAccessAndDefaults", 1, true));
			checkedListBoxStartMenuItems.SetItemChecked(11, MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_AdminToolsRoot", 0, true));
			checkedListBoxStartMenuItems.SetItemChecked(12, MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowPrinters", 0, true));
			checkedListBoxStartMenuItems.SetItemChecked(13, MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowHelp", 1, true));
			checkedListBoxStartMenuItems.SetItemChecked(14, MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowRun", 0, true));
			// Items 15 and 16 come from the Policies key with inverted meaning: Apply writes 0 to
			// NoStartMenuMorePrograms and StartMenuLogOff when the item is ticked and 1 when it is
			// not.
			checkedListBoxStartMenuItems.SetItemChecked(15, MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoStartMenuMorePrograms", 0, false));
			checkedListBoxStartMenuItems.SetItemChecked(16, MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "StartMenuLogOff", 0, false));
			// Ticked "Lock the taskbar" corresponds to TaskbarSizeMove 0, matching the 0 that
			// Apply writes when the box is ticked.
			checkBoxLockTaskBar.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "TaskbarSizeMove", 0, false);
			checkBoxDisableBallonTips.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "EnableBalloonTips", 1, false);
			// TaskbarGlomming falls back to 1; 1 selects "Always group" (index 0) and 0 selects
			// "Never group" (index 1), the reverse of the item order.
			ushort SetButtonGrouping = Convert.ToUInt16(MainFun.ReadRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "TaskbarGlomming", 1));
			switch (SetButtonGrouping)
			{
				case 0:
					comboBoxSetButtonGrouping.SelectedIndex = 1;
					break;
				case 1:
					comboBoxSetButtonGrouping.SelectedIndex = 0;
					break;
				// Any other stored number leaves the drop-down empty, and Apply then leaves
				// TaskbarGlomming untouched because it has no case for index -1.
				default:
					comboBoxSetButtonGrouping.SelectedIndex = -1;
					break;
			}
			// These four values come from the Policies\Explorer key; Apply writes 1 for a ticked
			// box and 0 otherwise.
			checkBoxDisableWindowPreview.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "TaskbarNoThumbnail", 0, true);
			checkBoxRemoveBattIcon.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "HideSCABattery", 0, true);
			checkBoxRemoveNwIcon.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "HideSCANetwork", 0, true);
			checkBoxRemoveVolumeIcon.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "HideSCAVolume", 0, true);
			checkBoxRemoveTrayIcons.Checked = MainFun.GetBoolState(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoTrayItemsDisplay", 0, true);
		}
        
		/// <summary>
		/// Application.Exit closes the whole application, not only this panel, and discards any
		/// unapplied changes.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Shutdown the application 
			Application.Exit();
		}

		/// <summary>
		/// Delegates entirely to MainFun; no control state is read or written here.
		/// </summary>
		private void buttonCreateSystemRestorePoint_Click(object sender, EventArgs e)
		{
			MainFun.CreateSystemRestorePoint();
		}

		/// <summary>
		/// Resets the controls to the preset values without touching the registry; the user must
		/// press Apply to store them. Setting Checked raises CheckedChanged only when the value
		/// actually changes, so the dependent controls are enabled or disabled through the handlers
		/// as a side effect.
		/// </summary>
		private void buttonRecommended_Click(object sender, EventArgs e)
		{
			// Set Default Settings in Windows explorer group
			checkBoxDisableFullRowSelect.Checked = false;
			checkBoxHideDetailPane.Checked = false;
			checkBoxShowMenuBar.Checked = false;
			checkBoxAlwaysShowIcons.Checked = false;
			checkBoxEnableCBox.Checked = false;
			checkBoxShowDesktopVer.Checked = false;
			checkBoxRestoreFoldersAtStartup.Checked = false;
			// Unticking this also disables the padding number box through its handler, and Apply
			// then writes the fixed "-60" width regardless of the number shown.
			checkBoxChangePaddingSize.Checked = false;
			checkBoxLaunchFolderSepProcess.Checked = false;
			checkBoxShowDriveLetter.Checked = true;
			// Index 0 ("After labels") makes Apply write ShowDriveLettersFirst 0.
			comboBoxSetDriveLetter.SelectedIndex = 0;
			checkBoxDisableContextMenu.Checked = false;
			checkBoxUseSmallIcons.Checked = false;
			checkBoxDisableHighlightNewApps.Checked = false;
			checkBoxStoreRecentApps.Checked = true;
			// 9 is the same fallback count used when Start_MinMFU is missing at load time.
			numericUpDownSetRecentApps.Value = 9;
			checkBoxAddCustomSearch.Checked = false;
			// Set explicitly in addition to the handler, because if the box was already unticked
			// no CheckedChanged event fires.
			comboBoxSetCustomSearch.Enabled = false;
			checkedListBoxStartMenuItems.SetItemChecked(0, true);
			checkedListBoxStartMenuItems.SetItemChecked(1, true);
			checkedListBoxStartMenuItems.SetItemChecked(2, true);
			checkedListBoxStartMenuItems.SetItemChecked(3, true);
			// Favorites, Admin Tools, Printers and Run (indices 4, 11, 12, 14) are the items left
			// unticked in the preset; every other index is ticked.
			checkedListBoxStartMenuItems.SetItemChecked(4, false);
			checkedListBoxStartMenuItems.SetItemChecked(5, true);
			checkedListBoxStartMenuItems.SetItemChecked(6, true);
			checkedListBoxStartMenuItems.SetItemChecked(7, true);
			checkedListBoxStartMenuItems.SetItemChecked(8, true);
			checkedListBoxStartMenuItems.SetItemChecked(9, true);
			checkedListBoxStartMenuItems.SetItemChecked(10, true);
			checkedListBoxStartMenuItems.SetItemChecked(11, false);
			checkedListBoxStartMenuItems.SetItemChecked(12, false);
			checkedListBoxStartMenuItems.SetItemChecked(13, true);
			checkedListBoxStartMenuItems.SetItemChecked(14, false);
			// Ticking 15 and 16 makes Apply write 0 to the two Policies values, which shows All
			// Programs and Log off again.
			checkedListBoxStartMenuItems.SetItemChecked(15, true);
			checkedListBoxStartMenuItems.SetItemChecked(16, true);
			checkBoxLockTaskBar.Checked = true;
			checkBoxDisableBallonTips.Checked = false;
			// Index 0 makes Apply write TaskbarGlomming 1 ("Always group").
			comboBoxSetButtonGrouping.SelectedIndex = 0;
			checkBoxDisableWindowPreview.Checked = false;
			checkBoxRemoveBattIcon.Checked = false;
			checkBoxRemoveNwIcon.Checked = false;
			checkBoxRemoveVolumeIcon.Checked = false;
			checkBoxRemoveTrayIcons.Checked = false;            
		}

		/// <summary>
		/// Writes every control's state back to HKEY_CURRENT_USER in a fixed order (Explorer, then
		/// Start Menu, then taskbar) and ends by calling the refresh and log-off helpers. Each
		/// setting is written on every press, even if unchanged, so the registry always matches
		/// what the panel shows afterwards, except where a drop-down has no selection.
		/// </summary>
		private void buttonApply_Click(object sender, EventArgs e)
		{
			// Windows Explorer
			// Disable Full Row Select
			if (checkBoxDisableFullRowSelect.Checked == true)
			{
				// Both branches delete the BagMRU and Bags subtrees before writing the flag, so
				// the stored per-folder view data is removed whichever way the option is set.
				MainFun.DeleteSubKeyTree(Registry.CurrentUser, @"Software\Classes\Local Settings\Software\Microsoft\Windows\Shell\BagMRU");
				MainFun.DeleteSubKeyTree(Registry.CurrentUser, @"Software\Classes\Local Settings\Software\Microsoft\Windows\Shell\Bags");
				// The sense is inverted: ticking "Disable full row select" writes FullRowSelect 0,
				// and unticking writes 1.
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "FullRowSelect", 0, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.DeleteSubKeyTree(Registry.CurrentUser, @"Software\Classes\Local Settings\Software\Microsoft\Windows\Shell\BagMRU");
				MainFun.DeleteSubKeyTree(Registry.CurrentUser, @"Software\Classes\Local Settings\Software\Microsoft\Windows\Shell\Bags");
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "FullRowSelect", 1, RegistryValueKind.DWord);
			}
			// Hide Details Pane
			if (checkBoxHideDetailPane.Checked == true)
			{
				// Also inverted: hiding the detail pane writes WebView 0.
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "WebView", 0, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "WebView", 1, RegistryValueKind.DWord);
			}
			// Show Menu Bar
			if (checkBoxShowMenuBar.Checked == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "AlwaysShowMenus", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "AlwaysShowMenus", 0, RegistryValueKind.DWord);
			}
			// Always Show icons
			if (checkBoxAlwaysShowIcons.Checked == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "IconsOnly", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "IconsOnly", 0, RegistryValueKind.DWord);
			}
			// Auto Check Select
			if (checkBoxEnableCBox.Checked == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "AutoCheckSelect", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "AutoCheckSelect", 0, RegistryValueKind.DWord);
			}
			// Show Windows Version
			if (checkBoxShowDesktopVer.Checked == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Control Panel\Desktop", "PaintDesktopVersion", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Control Panel\Desktop", "PaintDesktopVersion", 0, RegistryValueKind.DWord);
			}
			// Restore last opened folders at startup
			if (checkBoxRestoreFoldersAtStartup.Checked == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "PersistBrowsers", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "PersistBrowsers", 0, RegistryValueKind.DWord);
			}
			// Set Padding Size
			decimal PadSliderVal = numericUpDownSetPaddingSize.Value;
			// Reverses the load conversion: 2 steps gives -1 * 2 * 15 = -30, stored as the string
			// "-30" because PaddedBorderWidth is written as a string value.
			Object PadSize = Convert.ToString(-1 * PadSliderVal * 15);
			if (checkBoxChangePaddingSize.Checked == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Control Panel\Desktop\WindowMetrics", "PaddedBorderWidth", PadSize , RegistryValueKind.String);
			}
			else
			{
				// Unticked always restores "-60", which GetPersonalizeSettings turns back into 4
				// steps with the box unticked.
				MainFun.WriteRegValue(Registry.CurrentUser, @"Control Panel\Desktop\WindowMetrics", "PaddedBorderWidth", "-60", RegistryValueKind.String);
			}
			// Launch folders in other process
			if (checkBoxLaunchFolderSepProcess.Checked == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "SeparateProcess", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "SeparateProcess", 0, RegistryValueKind.DWord);
			}
			// Show, Hide or Set Drive letters position
			Object SetDriveLetters = 0;
			// Starts from 0 and changes only for index 1, so both index 0 and "no selection"
			// produce 0 (letters after labels).
			if (comboBoxSetDriveLetter.SelectedIndex == 0)
			{
				SetDriveLetters = 0;
			}
			else
			{
				if (comboBoxSetDriveLetter.SelectedIndex == 1)
				{
					SetDriveLetters = 4;
				}
			}
			// The position is written only when letters are shown; an unticked box writes 2, which
			// the load code reads back as hidden.
			if (checkBoxShowDriveLetter.Checked)
			{
				 MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer", "ShowDriveLettersFirst", SetDriveLetters, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer", "ShowDriveLettersFirst", 2, RegistryValueKind.DWord);
			}
			
			// Start Menu
			// Disable Context Menu and DnD
			if (checkBoxDisableContextMenu.Checked == true)
			{
				// Inverted: disabling context menus and drag-and-drop writes Start_EnableDragDrop
				// 0.
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_EnableDragDrop", 0, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_EnableDragDrop", 1, RegistryValueKind.DWord);
			}
			// Disable highlight new programs
			if (checkBoxDisableHighlightNewApps.Checked == true)
			{
				// Inverted: disabling the highlight writes Start_NotifyNewApps 0.
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_NotifyNewApps", 0, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_NotifyNewApps", 1, RegistryValueKind.DWord);
			}
			// Store Recent Applications
			if (checkBoxStoreRecentApps.Checked == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_TrackProgs", 1, RegistryValueKind.DWord);
				// The count is written in both branches, so a count entered while the option is on
				// survives switching it off and back.
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_MinMFU", numericUpDownSetRecentApps.Value, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_TrackProgs", 0, RegistryValueKind.DWord);
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_MinMFU", numericUpDownSetRecentApps.Value, RegistryValueKind.DWord);
			}
			// Add Custom Search
			if (checkBoxAddCustomSearch.Checked == true)
			{
				// SelectedIndex chooses which name and action pair is written; index -1 matches no
				// case and writes nothing, leaving any earlier values in place.
				int index = comboBoxSetCustomSearch.SelectedIndex;
				switch (index)
				{
					case 0:
					// Each case writes the display name that GetPersonalizeSettings matches on and
					// an action string in which %w stands where the query is inserted; both are
					// string values.
					MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer\SearchExtensions", "InternetExtensionName", "Google Search", RegistryValueKind.String);
					MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer\SearchExtensions", "InternetExtensionAction", @"http://www.google.com/search?q=%w", RegistryValueKind.String);
					break;
					case 1:
					MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer\SearchExtensions", "InternetExtensionName", "Live Search", RegistryValueKind.String);
					MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer\SearchExtensions", "InternetExtensionAction", @"http://search.live.com/results.aspx?q=%w", RegistryValueKind.String);
					break;
					case 2:
					MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer\SearchExtensions", "InternetExtensionName", "Wikipedia Search", RegistryValueKind.String);
					MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer\SearchExtensions", "InternetExtensionAction", @"http://en.wikipedia.org/wiki/%w", RegistryValueKind.String);
					break;
					case 3:
					MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer\SearchExtensions", "InternetExtensionName", "Yahoo Search", RegistryValueKind.String);
					MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer\SearchExtensions", "InternetExtensionAction", @"http://search.yahoo.com/search?&p=%w", RegistryValueKind.String);
					break;
				}
			}
			else
			{
				// Unticking removes both values instead of writing empty strings, so the load code
				// finds no InternetExtensionName and reads the option as off.
				MainFun.DeleteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer\SearchExtensions", "InternetExtensionName");
				MainFun.DeleteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer\SearchExtensions", "InternetExtensionAction");
			}
			// Use Large or small icons
			if (checkBoxUseSmallIcons.Checked == true)
			{
				// Inverted: small icons means Start_LargeMFUIcons 0.
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_LargeMFUIcons", 0, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_LargeMFUIcons", 1, RegistryValueKind.DWord);
			}
			// Add folders to be displayed right side of Start Menu
			if (checkedListBoxStartMenuItems.GetItemChecked(0) == true)
			{
				// Items 0 to 14 write 1 when ticked and 0 when not, each to the same value name
				// the load code reads for that index.
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowMyDocs", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowMyDocs", 0, RegistryValueKind.DWord);
			}
			if (checkedListBoxStartMenuItems.GetItemChecked(1) == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowMyPics", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowMyPics", 0, RegistryValueKind.DWord);
			}
			if (checkedListBoxStartMenuItems.GetItemChecked(2) == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowMyMusic", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowMyMusic", 0, RegistryValueKind.DWord);
			}
			if (checkedListBoxStartMenuItems.GetItemChecked(3) == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowMyGames", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowMyGames", 0, RegistryValueKind.DWord);
			}
			if (checkedListBoxStartMenuItems.GetItemChecked(4) == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "StartMenuFavorites", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "StartMenuFavorites", 0, RegistryValueKind.DWord);
			}
			if (checkedListBoxStartMenuItems.GetItemChecked(5) == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_TrackDocs", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_TrackDocs", 0, RegistryValueKind.DWord);
			}
			if (checkedListBoxStartMenuItems.GetItemChecked(6) == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowMyComputer", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowMyComputer", 0, RegistryValueKind.DWord);
			}
			if (checkedListBoxStartMenuItems.GetItemChecked(7) == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowNetPlaces", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowNetPlaces", 0, RegistryValueKind.DWord);
			}
			if (checkedListBoxStartMenuItems.GetItemChecked(8) == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowNetConn", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowNetConn", 0, RegistryValueKind.DWord);
			}
			if (checkedListBoxStartMenuItems.GetItemChecked(9) == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowControlPanel", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowControlPanel", 0, RegistryValueKind.DWord);
			}
			if (checkedListBoxStartMenuItems.GetItemChecked(10) == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowSetProgramAccessAndDefaults", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowSetProgramAccessAndDefaults", 0, RegistryValueKind.DWord);
			}
			if (checkedListBoxStartMenuItems.GetItemChecked(11) == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_AdminToolsRoot", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_AdminToolsRoot", 0, RegistryValueKind.DWord);
			}
			if (checkedListBoxStartMenuItems.GetItemChecked(12) == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowPrinters", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowPrinters", 0, RegistryValueKind.DWord);
			}
			if (checkedListBoxStartMenuItems.GetItemChecked(13) == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowHelp", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowHelp", 0, RegistryValueKind.DWord);
			}
			if (checkedListBoxStartMenuItems.GetItemChecked(14) == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowRun", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "Start_ShowRun", 0, RegistryValueKind.DWord);
			}
			if (checkedListBoxStartMenuItems.GetItemChecked(15) == true)
			{
				// Items 15 and 16 are inverted policy values: a ticked item writes 0 so the
				// restriction is lifted, an unticked one writes 1.
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoStartMenuMorePrograms", 0, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoStartMenuMorePrograms", 1, RegistryValueKind.DWord);
			}
			if (checkedListBoxStartMenuItems.GetItemChecked(16) == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "StartMenuLogOff", 0, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "StartMenuLogOff", 1, RegistryValueKind.DWord);
			}
			// Taskbar Style
			// Lock Taskbar
			if (checkBoxLockTaskBar.Checked == true)
			{
				// Inverted: locking the taskbar writes TaskbarSizeMove 0.
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "TaskbarSizeMove", 0, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "TaskbarSizeMove", 1, RegistryValueKind.DWord);
			}
			// Disable Balloon Tips
			if (checkBoxDisableBallonTips.Checked == true)
			{
				// Inverted: disabling balloon tips writes EnableBalloonTips 0.
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "EnableBalloonTips", 0, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "EnableBalloonTips", 1, RegistryValueKind.DWord);
			}
			// Set Button Grouping
			switch (comboBoxSetButtonGrouping.SelectedIndex)
			{
				// Index 0 ("Always group") writes 1 and index 1 ("Never group") writes 0; an empty
				// selection writes nothing.
				case 0:
					MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "TaskbarGlomming", 1, RegistryValueKind.DWord);
					break;
				case 1:
					MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced", "TaskbarGlomming", 0, RegistryValueKind.DWord);
					break;
			}
			// Disable window previev
			if (checkBoxDisableWindowPreview.Checked == true)
			{
				// This and the following icon settings go to the Policies\Explorer key, with 1 for
				// a ticked box and 0 otherwise.
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "TaskbarNoThumbnail", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "TaskbarNoThumbnail", 0, RegistryValueKind.DWord);
			}
			// Hide Power Icons
			if (checkBoxRemoveBattIcon.Checked == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "HideSCABattery", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "HideSCABattery", 0, RegistryValueKind.DWord);
			}
			// Hide NW Icon
			if (checkBoxRemoveNwIcon.Checked == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "HideSCANetwork", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "HideSCANetwork", 0, RegistryValueKind.DWord);
			}
			// Hide Volume Icon
			if (checkBoxRemoveVolumeIcon.Checked == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "HideSCAVolume", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "HideSCAVolume", 0, RegistryValueKind.DWord);
			}
			// Remove All Tray Icons
			if (checkBoxRemoveTrayIcons.Checked == true)
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoTrayItemsDisplay", 1, RegistryValueKind.DWord);
			}
			else
			{
				MainFun.WriteRegValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", "NoTrayItemsDisplay", 0, RegistryValueKind.DWord);
			}
			// Restart Explorer, after Applying Settings
			RefreshDesktop.RefreshExplorer();
            // Runs only after every registry write above has been issued, so the refresh and
            // log-off helpers act on the settings just stored.
            MainFun.LogOffEx();
		}

		/// <summary>
		/// Keeps the padding number box usable only while a custom width is chosen; Apply ignores
		/// the number when this box is unticked.
		/// </summary>
		private void checkBoxChangePaddingSize_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxChangePaddingSize.Checked == true)
			{
				numericUpDownSetPaddingSize.Enabled = true;
			}
			else
			{
				numericUpDownSetPaddingSize.Enabled = false;
			}
		}

		/// <summary>
		/// Enables the position drop-down only while drive letters are shown, since Apply writes
		/// the fixed value 2 when they are hidden.
		/// </summary>
		private void checkBoxShowDriveLetter_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxShowDriveLetter.Checked)
			{
				comboBoxSetDriveLetter.Enabled = true;
			}
			else
			{
				comboBoxSetDriveLetter.Enabled = false;
			}
		}

		/// <summary>
		/// Mirrors the check box onto the recent-programs count; the count stays filled while
		/// disabled and is still written by Apply.
		/// </summary>
		private void checkBoxStoreRecentApps_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxStoreRecentApps.Checked == true)
			{
				numericUpDownSetRecentApps.Enabled = true;
			}
			else
			{
				numericUpDownSetRecentApps.Enabled = false;
			}
		}

		/// <summary>
		/// Enables the provider drop-down only while custom search is on; unticking does not clear
		/// the selection, but Apply deletes both values in that case.
		/// </summary>
		private void checkBoxAddCustomSearch_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxAddCustomSearch.Checked == true)
			{
				comboBoxSetCustomSearch.Enabled = true;
			}
			else
			{
				comboBoxSetCustomSearch.Enabled = false;
			}
		}
	}
}
