namespace VistaTweaker.Pages
{
    partial class AddOptions
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOptions));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxDisableEncryption = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableBugCheck = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableEncrptionPageFile = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableCompression = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableHibernation = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableLowDiskSpaceChecks = new System.Windows.Forms.CheckBox();
            this.checkBoxRemoveArrows = new System.Windows.Forms.CheckBox();
            this.checkBoxRemoveShortcut = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxEncrypt = new System.Windows.Forms.CheckBox();
            this.checkBoxMoveToFolder = new System.Windows.Forms.CheckBox();
            this.checkBoxCopyToFolder = new System.Windows.Forms.CheckBox();
            this.checkBoxFileTakeOwn = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxAddPinToStartMenu = new System.Windows.Forms.CheckBox();
            this.checkBoxShowSearch = new System.Windows.Forms.CheckBox();
            this.checkBoxShowCMD = new System.Windows.Forms.CheckBox();
            this.checkBoxDriveTakeOwn = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxRegOrg = new System.Windows.Forms.TextBox();
            this.textBoxRegUser = new System.Windows.Forms.TextBox();
            this.btnEditRegInfo = new System.Windows.Forms.Button();
            this.lblRegOrg = new System.Windows.Forms.Label();
            this.lblRegName = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonRecommended = new System.Windows.Forms.Button();
            this.buttonCreateSystemRestorePoint = new System.Windows.Forms.Button();
            this.toolTipAddOptions = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBoxDisableEncryption);
            this.groupBox3.Controls.Add(this.checkBoxEnableBugCheck);
            this.groupBox3.Controls.Add(this.checkBoxEnableEncrptionPageFile);
            this.groupBox3.Controls.Add(this.checkBoxDisableCompression);
            this.groupBox3.Controls.Add(this.checkBoxDisableHibernation);
            this.groupBox3.Controls.Add(this.checkBoxDisableLowDiskSpaceChecks);
            this.groupBox3.Controls.Add(this.checkBoxRemoveArrows);
            this.groupBox3.Controls.Add(this.checkBoxRemoveShortcut);
            this.groupBox3.Location = new System.Drawing.Point(13, 245);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(664, 124);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Some additional tweaks";
            // 
            // checkBoxDisableEncryption
            // 
            this.checkBoxDisableEncryption.AutoSize = true;
            this.checkBoxDisableEncryption.Location = new System.Drawing.Point(350, 20);
            this.checkBoxDisableEncryption.Name = "checkBoxDisableEncryption";
            this.checkBoxDisableEncryption.Size = new System.Drawing.Size(227, 19);
            this.checkBoxDisableEncryption.TabIndex = 5;
            this.checkBoxDisableEncryption.Text = "Disable Encryption in NTFS file system";
            this.toolTipAddOptions.SetToolTip(this.checkBoxDisableEncryption, "Disable Encryption in NTFS file system.");
            this.checkBoxDisableEncryption.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableBugCheck
            // 
            this.checkBoxEnableBugCheck.AutoSize = true;
            this.checkBoxEnableBugCheck.Location = new System.Drawing.Point(350, 70);
            this.checkBoxEnableBugCheck.Name = "checkBoxEnableBugCheck";
            this.checkBoxEnableBugCheck.Size = new System.Drawing.Size(284, 19);
            this.checkBoxEnableBugCheck.TabIndex = 7;
            this.checkBoxEnableBugCheck.Text = "Enable self-healing capability of NTFS file system";
            this.toolTipAddOptions.SetToolTip(this.checkBoxEnableBugCheck, resources.GetString("checkBoxEnableBugCheck.ToolTip"));
            this.checkBoxEnableBugCheck.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableEncrptionPageFile
            // 
            this.checkBoxEnableEncrptionPageFile.AutoSize = true;
            this.checkBoxEnableEncrptionPageFile.Location = new System.Drawing.Point(350, 95);
            this.checkBoxEnableEncrptionPageFile.Name = "checkBoxEnableEncrptionPageFile";
            this.checkBoxEnableEncrptionPageFile.Size = new System.Drawing.Size(184, 19);
            this.checkBoxEnableEncrptionPageFile.TabIndex = 8;
            this.checkBoxEnableEncrptionPageFile.Text = "Enable Encryption for Pagefile";
            this.toolTipAddOptions.SetToolTip(this.checkBoxEnableEncrptionPageFile, "Enable Encryption for Pagefile in NTFS file system.");
            this.checkBoxEnableEncrptionPageFile.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableCompression
            // 
            this.checkBoxDisableCompression.AutoSize = true;
            this.checkBoxDisableCompression.Location = new System.Drawing.Point(350, 45);
            this.checkBoxDisableCompression.Name = "checkBoxDisableCompression";
            this.checkBoxDisableCompression.Size = new System.Drawing.Size(240, 19);
            this.checkBoxDisableCompression.TabIndex = 6;
            this.checkBoxDisableCompression.Text = "Disable Compression in NTFS file system";
            this.toolTipAddOptions.SetToolTip(this.checkBoxDisableCompression, "Disable Compression in NTFS file system.");
            this.checkBoxDisableCompression.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableHibernation
            // 
            this.checkBoxDisableHibernation.AutoSize = true;
            this.checkBoxDisableHibernation.Location = new System.Drawing.Point(10, 95);
            this.checkBoxDisableHibernation.Name = "checkBoxDisableHibernation";
            this.checkBoxDisableHibernation.Size = new System.Drawing.Size(130, 19);
            this.checkBoxDisableHibernation.TabIndex = 4;
            this.checkBoxDisableHibernation.Text = "Disable Hibernation";
            this.toolTipAddOptions.SetToolTip(this.checkBoxDisableHibernation, "Disable hibernation by removing hiberfil.sys file. After applying this, \r\nPC won\'t" +
                " hibernate longer until we re-enable it.");
            this.checkBoxDisableHibernation.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableLowDiskSpaceChecks
            // 
            this.checkBoxDisableLowDiskSpaceChecks.AutoSize = true;
            this.checkBoxDisableLowDiskSpaceChecks.Location = new System.Drawing.Point(10, 45);
            this.checkBoxDisableLowDiskSpaceChecks.Name = "checkBoxDisableLowDiskSpaceChecks";
            this.checkBoxDisableLowDiskSpaceChecks.Size = new System.Drawing.Size(187, 19);
            this.checkBoxDisableLowDiskSpaceChecks.TabIndex = 2;
            this.checkBoxDisableLowDiskSpaceChecks.Text = "Disable Low Disk Space checks";
            this.toolTipAddOptions.SetToolTip(this.checkBoxDisableLowDiskSpaceChecks, "Disable low disk space checks and prompt for disk cleanup.");
            this.checkBoxDisableLowDiskSpaceChecks.UseVisualStyleBackColor = true;
            // 
            // checkBoxRemoveArrows
            // 
            this.checkBoxRemoveArrows.AutoSize = true;
            this.checkBoxRemoveArrows.Location = new System.Drawing.Point(10, 20);
            this.checkBoxRemoveArrows.Name = "checkBoxRemoveArrows";
            this.checkBoxRemoveArrows.Size = new System.Drawing.Size(215, 19);
            this.checkBoxRemoveArrows.TabIndex = 1;
            this.checkBoxRemoveArrows.Text = "Remove arrows from Shortcut Icons";
            this.toolTipAddOptions.SetToolTip(this.checkBoxRemoveArrows, "It removes shortcut overlay arrows from Shortcut Icons.");
            this.checkBoxRemoveArrows.UseVisualStyleBackColor = true;
            // 
            // checkBoxRemoveShortcut
            // 
            this.checkBoxRemoveShortcut.AutoSize = true;
            this.checkBoxRemoveShortcut.Location = new System.Drawing.Point(10, 70);
            this.checkBoxRemoveShortcut.Name = "checkBoxRemoveShortcut";
            this.checkBoxRemoveShortcut.Size = new System.Drawing.Size(258, 19);
            this.checkBoxRemoveShortcut.TabIndex = 3;
            this.checkBoxRemoveShortcut.Text = "Remove \"-Shortcut\" suffix for new shortcuts";
            this.toolTipAddOptions.SetToolTip(this.checkBoxRemoveShortcut, "The tweak removes \"-Shortcut\" suffix for new shortcuts.");
            this.checkBoxRemoveShortcut.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBoxEncrypt);
            this.groupBox4.Controls.Add(this.checkBoxMoveToFolder);
            this.groupBox4.Controls.Add(this.checkBoxCopyToFolder);
            this.groupBox4.Controls.Add(this.checkBoxFileTakeOwn);
            this.groupBox4.Location = new System.Drawing.Point(13, 119);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(664, 120);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Useful Context menu for Files and Folders";
            // 
            // checkBoxEncrypt
            // 
            this.checkBoxEncrypt.AutoSize = true;
            this.checkBoxEncrypt.Location = new System.Drawing.Point(10, 95);
            this.checkBoxEncrypt.Name = "checkBoxEncrypt";
            this.checkBoxEncrypt.Size = new System.Drawing.Size(185, 19);
            this.checkBoxEncrypt.TabIndex = 3;
            this.checkBoxEncrypt.Text = "Show \"Encrypt\" and \"Decrypt\"";
            this.toolTipAddOptions.SetToolTip(this.checkBoxEncrypt, "It allows to Encrypt/Decrypt files and folders by right click on it.\r\nIts must to" +
                " enable encryption in NTFS file system to use this feature.");
            this.checkBoxEncrypt.UseVisualStyleBackColor = true;
            // 
            // checkBoxMoveToFolder
            // 
            this.checkBoxMoveToFolder.AutoSize = true;
            this.checkBoxMoveToFolder.Location = new System.Drawing.Point(10, 70);
            this.checkBoxMoveToFolder.Name = "checkBoxMoveToFolder";
            this.checkBoxMoveToFolder.Size = new System.Drawing.Size(160, 19);
            this.checkBoxMoveToFolder.TabIndex = 2;
            this.checkBoxMoveToFolder.Text = "Show \"Move To Folder...\"";
            this.toolTipAddOptions.SetToolTip(this.checkBoxMoveToFolder, "Enable \"Move To Folder...\" context menu to move files & folders \r\nto a specific l" +
                "ocation by locating folders.");
            this.checkBoxMoveToFolder.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyToFolder
            // 
            this.checkBoxCopyToFolder.AutoSize = true;
            this.checkBoxCopyToFolder.Location = new System.Drawing.Point(10, 45);
            this.checkBoxCopyToFolder.Name = "checkBoxCopyToFolder";
            this.checkBoxCopyToFolder.Size = new System.Drawing.Size(158, 19);
            this.checkBoxCopyToFolder.TabIndex = 1;
            this.checkBoxCopyToFolder.Text = "Show \"Copy To Folder...\"";
            this.toolTipAddOptions.SetToolTip(this.checkBoxCopyToFolder, "Enable \"Copy To Folder...\" context menu to copy files & folders \r\nto a specific lo" +
                "cation by locating folders.");
            this.checkBoxCopyToFolder.UseVisualStyleBackColor = true;
            // 
            // checkBoxFileTakeOwn
            // 
            this.checkBoxFileTakeOwn.AutoSize = true;
            this.checkBoxFileTakeOwn.Location = new System.Drawing.Point(10, 20);
            this.checkBoxFileTakeOwn.Name = "checkBoxFileTakeOwn";
            this.checkBoxFileTakeOwn.Size = new System.Drawing.Size(213, 19);
            this.checkBoxFileTakeOwn.TabIndex = 0;
            this.checkBoxFileTakeOwn.Text = "Show \"Take Ownership\" (Files only)";
            this.toolTipAddOptions.SetToolTip(this.checkBoxFileTakeOwn, "Add or remove \"Take Ownership\" context menu for files only. \r\nIts useful to take" +
                " rights of system files, when  UAC enabled.");
            this.checkBoxFileTakeOwn.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxAddPinToStartMenu);
            this.groupBox2.Controls.Add(this.checkBoxShowSearch);
            this.groupBox2.Controls.Add(this.checkBoxShowCMD);
            this.groupBox2.Controls.Add(this.checkBoxDriveTakeOwn);
            this.groupBox2.Location = new System.Drawing.Point(13, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(664, 100);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Useful Context menu for Drives and Folders";
            // 
            // checkBoxAddPinToStartMenu
            // 
            this.checkBoxAddPinToStartMenu.AutoSize = true;
            this.checkBoxAddPinToStartMenu.Location = new System.Drawing.Point(350, 20);
            this.checkBoxAddPinToStartMenu.Name = "checkBoxAddPinToStartMenu";
            this.checkBoxAddPinToStartMenu.Size = new System.Drawing.Size(291, 19);
            this.checkBoxAddPinToStartMenu.TabIndex = 3;
            this.checkBoxAddPinToStartMenu.Text = "Add \"Pin to Start Menu\" && \"Add to Quick Launch\"";
            this.toolTipAddOptions.SetToolTip(this.checkBoxAddPinToStartMenu, "It enables \"Pin to Start Menu\" and \"Add to Quick Launch\" for\r\nfolders and drives." +
                " You can use by holding CTRL key with right\r\nclick.");
            this.checkBoxAddPinToStartMenu.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowSearch
            // 
            this.checkBoxShowSearch.AutoSize = true;
            this.checkBoxShowSearch.Location = new System.Drawing.Point(10, 70);
            this.checkBoxShowSearch.Name = "checkBoxShowSearch";
            this.checkBoxShowSearch.Size = new System.Drawing.Size(241, 19);
            this.checkBoxShowSearch.TabIndex = 2;
            this.checkBoxShowSearch.Text = "Show \"Search...\" (For Vista SP1 or higher)";
            this.toolTipAddOptions.SetToolTip(this.checkBoxShowSearch, "Vista SP1 or higher enables to add or set default 3rd party search, \r\nSo Microsoft" +
                " has removed the \"Search...\"  context menu. The tweak \r\nenable \"Search...\" conte" +
                "xt menu for all drives and folders.");
            this.checkBoxShowSearch.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowCMD
            // 
            this.checkBoxShowCMD.AutoSize = true;
            this.checkBoxShowCMD.Location = new System.Drawing.Point(10, 45);
            this.checkBoxShowCMD.Name = "checkBoxShowCMD";
            this.checkBoxShowCMD.Size = new System.Drawing.Size(232, 19);
            this.checkBoxShowCMD.TabIndex = 1;
            this.checkBoxShowCMD.Text = "Show \"Open Command Window Here\"";
            this.toolTipAddOptions.SetToolTip(this.checkBoxShowCMD, "Vista offers \"Open Command Window Here\" context menu to launch cmd.exe \r\nfrom anywh" +
                "ere by holding shift key.  The tweak get rid of shift key feature and \r\nenable it" +
                " as other context menu.");
            this.checkBoxShowCMD.UseVisualStyleBackColor = true;
            // 
            // checkBoxDriveTakeOwn
            // 
            this.checkBoxDriveTakeOwn.AutoSize = true;
            this.checkBoxDriveTakeOwn.Location = new System.Drawing.Point(10, 20);
            this.checkBoxDriveTakeOwn.Name = "checkBoxDriveTakeOwn";
            this.checkBoxDriveTakeOwn.Size = new System.Drawing.Size(153, 19);
            this.checkBoxDriveTakeOwn.TabIndex = 0;
            this.checkBoxDriveTakeOwn.Text = "Show \"Take Ownership\"";
            this.toolTipAddOptions.SetToolTip(this.checkBoxDriveTakeOwn, "Add or remove \"Take Ownership\" context menu for drives and folders. \r\nIts useful " +
                "to take rights of system, when UAC enabled.");
            this.checkBoxDriveTakeOwn.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxRegOrg);
            this.groupBox1.Controls.Add(this.textBoxRegUser);
            this.groupBox1.Controls.Add(this.btnEditRegInfo);
            this.groupBox1.Controls.Add(this.lblRegOrg);
            this.groupBox1.Controls.Add(this.lblRegName);
            this.groupBox1.Location = new System.Drawing.Point(13, 375);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(664, 90);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Windows registeration info";
            // 
            // textBoxRegOrg
            // 
            this.textBoxRegOrg.Location = new System.Drawing.Point(91, 57);
            this.textBoxRegOrg.Name = "textBoxRegOrg";
            this.textBoxRegOrg.Size = new System.Drawing.Size(250, 23);
            this.textBoxRegOrg.TabIndex = 1;
            this.toolTipAddOptions.SetToolTip(this.textBoxRegOrg, "Registered User and Organization name.");
            // 
            // textBoxRegUser
            // 
            this.textBoxRegUser.Location = new System.Drawing.Point(91, 20);
            this.textBoxRegUser.Name = "textBoxRegUser";
            this.textBoxRegUser.Size = new System.Drawing.Size(250, 23);
            this.textBoxRegUser.TabIndex = 0;
            this.toolTipAddOptions.SetToolTip(this.textBoxRegUser, "Registered User and Organization name.");
            // 
            // btnEditRegInfo
            // 
            this.btnEditRegInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditRegInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditRegInfo.Location = new System.Drawing.Point(508, 55);
            this.btnEditRegInfo.Name = "btnEditRegInfo";
            this.btnEditRegInfo.Size = new System.Drawing.Size(150, 25);
            this.btnEditRegInfo.TabIndex = 3;
            this.btnEditRegInfo.Text = "Add OEM Infomation";
            this.btnEditRegInfo.UseVisualStyleBackColor = true;
            this.btnEditRegInfo.Click += new System.EventHandler(this.btnEditRegInfo_Click);
            // 
            // lblRegOrg
            // 
            this.lblRegOrg.AutoSize = true;
            this.lblRegOrg.Location = new System.Drawing.Point(7, 60);
            this.lblRegOrg.Name = "lblRegOrg";
            this.lblRegOrg.Size = new System.Drawing.Size(78, 15);
            this.lblRegOrg.TabIndex = 2;
            this.lblRegOrg.Text = "Organization:";
            this.toolTipAddOptions.SetToolTip(this.lblRegOrg, "Registered User and Organization name.");
            // 
            // lblRegName
            // 
            this.lblRegName.AutoSize = true;
            this.lblRegName.Location = new System.Drawing.Point(7, 23);
            this.lblRegName.Name = "lblRegName";
            this.lblRegName.Size = new System.Drawing.Size(33, 15);
            this.lblRegName.TabIndex = 0;
            this.lblRegName.Text = "User:";
            this.toolTipAddOptions.SetToolTip(this.lblRegName, "Registered User and Organization name.");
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
            // AddOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonRecommended);
            this.Controls.Add(this.buttonCreateSystemRestorePoint);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AddOptions";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(690, 570);
            this.Load += new System.EventHandler(this.AddOptions_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBoxDisableEncryption;
        private System.Windows.Forms.CheckBox checkBoxEnableBugCheck;
        private System.Windows.Forms.CheckBox checkBoxEnableEncrptionPageFile;
        private System.Windows.Forms.CheckBox checkBoxDisableCompression;
        private System.Windows.Forms.CheckBox checkBoxDisableHibernation;
        private System.Windows.Forms.CheckBox checkBoxDisableLowDiskSpaceChecks;
        private System.Windows.Forms.CheckBox checkBoxRemoveArrows;
        private System.Windows.Forms.CheckBox checkBoxRemoveShortcut;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox checkBoxEncrypt;
        private System.Windows.Forms.CheckBox checkBoxMoveToFolder;
        private System.Windows.Forms.CheckBox checkBoxCopyToFolder;
        private System.Windows.Forms.CheckBox checkBoxFileTakeOwn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxShowSearch;
        private System.Windows.Forms.CheckBox checkBoxShowCMD;
        private System.Windows.Forms.CheckBox checkBoxDriveTakeOwn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnEditRegInfo;
        private System.Windows.Forms.Label lblRegOrg;
        private System.Windows.Forms.Label lblRegName;
        private System.Windows.Forms.TextBox textBoxRegOrg;
        private System.Windows.Forms.TextBox textBoxRegUser;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonRecommended;
        private System.Windows.Forms.Button buttonCreateSystemRestorePoint;
        private System.Windows.Forms.CheckBox checkBoxAddPinToStartMenu;
        private System.Windows.Forms.ToolTip toolTipAddOptions;
    }
}
