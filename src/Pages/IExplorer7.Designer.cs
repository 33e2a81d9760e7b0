namespace VistaTweaker.Pages
{
    partial class IExplorer7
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxTitleIE = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxEnableTabBrowsing = new System.Windows.Forms.CheckBox();
            this.checkBoxSwitchToNewTab = new System.Windows.Forms.CheckBox();
            this.checkBoxWarnCloseTab = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxTurnOffRSS = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableClearType = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableSmoothScrolling = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonRecommended = new System.Windows.Forms.Button();
            this.buttonCreateSystemRestorePoint = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTipIE7 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxTitleIE);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(13, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(664, 55);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "General";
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
            this.label3.TabIndex = 1;
            this.label3.Text = "Window title:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxEnableTabBrowsing);
            this.groupBox2.Controls.Add(this.checkBoxSwitchToNewTab);
            this.groupBox2.Controls.Add(this.checkBoxWarnCloseTab);
            this.groupBox2.Location = new System.Drawing.Point(13, 89);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(664, 100);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tab's settings";
            // 
            // checkBoxEnableTabBrowsing
            // 
            this.checkBoxEnableTabBrowsing.AutoSize = true;
            this.checkBoxEnableTabBrowsing.Location = new System.Drawing.Point(10, 22);
            this.checkBoxEnableTabBrowsing.Name = "checkBoxEnableTabBrowsing";
            this.checkBoxEnableTabBrowsing.Size = new System.Drawing.Size(136, 19);
            this.checkBoxEnableTabBrowsing.TabIndex = 0;
            this.checkBoxEnableTabBrowsing.Text = "Enable Tab browsing";
            this.toolTipIE7.SetToolTip(this.checkBoxEnableTabBrowsing, "Enable/disable tab browsing. If you disable it, IE treat \r\nas older version of internet explorer.");
            this.checkBoxEnableTabBrowsing.UseVisualStyleBackColor = true;
            // 
            // checkBoxSwitchToNewTab
            // 
            this.checkBoxSwitchToNewTab.AutoSize = true;
            this.checkBoxSwitchToNewTab.Location = new System.Drawing.Point(10, 47);
            this.checkBoxSwitchToNewTab.Name = "checkBoxSwitchToNewTab";
            this.checkBoxSwitchToNewTab.Size = new System.Drawing.Size(159, 19);
            this.checkBoxSwitchToNewTab.TabIndex = 1;
            this.checkBoxSwitchToNewTab.Text = "Always switch to new tab";
            this.toolTipIE7.SetToolTip(this.checkBoxSwitchToNewTab, "It is used to move or switch to new tab everytime\r\na new tab instance created or opened.");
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
            this.toolTipIE7.SetToolTip(this.checkBoxWarnCloseTab, "Warns if you close internet explorer windows with more than one tab.");
            this.checkBoxWarnCloseTab.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBoxTurnOffRSS);
            this.groupBox3.Controls.Add(this.checkBoxEnableClearType);
            this.groupBox3.Controls.Add(this.checkBoxEnableSmoothScrolling);
            this.groupBox3.Location = new System.Drawing.Point(13, 195);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(664, 100);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Advanced configuration";
            // 
            // checkBoxTurnOffRSS
            // 
            this.checkBoxTurnOffRSS.AutoSize = true;
            this.checkBoxTurnOffRSS.Location = new System.Drawing.Point(10, 20);
            this.checkBoxTurnOffRSS.Name = "checkBoxTurnOffRSS";
            this.checkBoxTurnOffRSS.Size = new System.Drawing.Size(170, 19);
            this.checkBoxTurnOffRSS.TabIndex = 0;
            this.checkBoxTurnOffRSS.Text = "Turn off RSS feed discovery";
            this.toolTipIE7.SetToolTip(this.checkBoxTurnOffRSS, "Turn off RSS feed discovery.");
            this.checkBoxTurnOffRSS.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableClearType
            // 
            this.checkBoxEnableClearType.AutoSize = true;
            this.checkBoxEnableClearType.Location = new System.Drawing.Point(10, 45);
            this.checkBoxEnableClearType.Name = "checkBoxEnableClearType";
            this.checkBoxEnableClearType.Size = new System.Drawing.Size(169, 19);
            this.checkBoxEnableClearType.TabIndex = 1;
            this.checkBoxEnableClearType.Text = "Enable clear type for HTML";
            this.toolTipIE7.SetToolTip(this.checkBoxEnableClearType, "Enable clear type for HTML.");
            this.checkBoxEnableClearType.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnableSmoothScrolling
            // 
            this.checkBoxEnableSmoothScrolling.AutoSize = true;
            this.checkBoxEnableSmoothScrolling.Location = new System.Drawing.Point(10, 70);
            this.checkBoxEnableSmoothScrolling.Name = "checkBoxEnableSmoothScrolling";
            this.checkBoxEnableSmoothScrolling.Size = new System.Drawing.Size(153, 19);
            this.checkBoxEnableSmoothScrolling.TabIndex = 2;
            this.checkBoxEnableSmoothScrolling.Text = "Enable smooth scrolling";
            this.toolTipIE7.SetToolTip(this.checkBoxEnableSmoothScrolling, "Enable smooth scrolling.");
            this.checkBoxEnableSmoothScrolling.UseVisualStyleBackColor = true;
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
            this.label1.Text = "You are using Internet Explorer 7";
            // 
            // IExplorer7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonRecommended);
            this.Controls.Add(this.buttonCreateSystemRestorePoint);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "IExplorer7";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(690, 570);
            this.Load += new System.EventHandler(this.IExplorer7_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxTitleIE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxEnableTabBrowsing;
        private System.Windows.Forms.CheckBox checkBoxSwitchToNewTab;
        private System.Windows.Forms.CheckBox checkBoxWarnCloseTab;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBoxTurnOffRSS;
        private System.Windows.Forms.CheckBox checkBoxEnableClearType;
        private System.Windows.Forms.CheckBox checkBoxEnableSmoothScrolling;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonRecommended;
        private System.Windows.Forms.Button buttonCreateSystemRestorePoint;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTipIE7;
    }
}
