namespace VistaTweaker.Pages
{
    partial class Security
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
            this.checkBoxDisableTaskMgr = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableRegistryTools = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableControlPanel = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableAutoRun = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableScriptHost = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonRecommended = new System.Windows.Forms.Button();
            this.buttonCreateSystemRestorePoint = new System.Windows.Forms.Button();
            this.toolTipSecurity = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxDisableTaskMgr);
            this.groupBox1.Controls.Add(this.checkBoxDisableRegistryTools);
            this.groupBox1.Controls.Add(this.checkBoxDisableControlPanel);
            this.groupBox1.Controls.Add(this.checkBoxDisableAutoRun);
            this.groupBox1.Controls.Add(this.checkBoxDisableScriptHost);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(664, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Security settings";
            // 
            // checkBoxDisableTaskMgr
            // 
            this.checkBoxDisableTaskMgr.AutoSize = true;
            this.checkBoxDisableTaskMgr.Location = new System.Drawing.Point(10, 20);
            this.checkBoxDisableTaskMgr.Name = "checkBoxDisableTaskMgr";
            this.checkBoxDisableTaskMgr.Size = new System.Drawing.Size(141, 19);
            this.checkBoxDisableTaskMgr.TabIndex = 0;
            this.checkBoxDisableTaskMgr.Text = "Disable Task Manager";
            this.toolTipSecurity.SetToolTip(this.checkBoxDisableTaskMgr, "Stops the current user to start Task Manager.");
            this.checkBoxDisableTaskMgr.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableRegistryTools
            // 
            this.checkBoxDisableRegistryTools.AutoSize = true;
            this.checkBoxDisableRegistryTools.Location = new System.Drawing.Point(10, 45);
            this.checkBoxDisableRegistryTools.Name = "checkBoxDisableRegistryTools";
            this.checkBoxDisableRegistryTools.Size = new System.Drawing.Size(147, 19);
            this.checkBoxDisableRegistryTools.TabIndex = 1;
            this.checkBoxDisableRegistryTools.Text = "Disable Registry Editor";
            this.toolTipSecurity.SetToolTip(this.checkBoxDisableRegistryTools, "Stops the current user to start Registry Editor.");
            this.checkBoxDisableRegistryTools.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableControlPanel
            // 
            this.checkBoxDisableControlPanel.AutoSize = true;
            this.checkBoxDisableControlPanel.Location = new System.Drawing.Point(10, 70);
            this.checkBoxDisableControlPanel.Name = "checkBoxDisableControlPanel";
            this.checkBoxDisableControlPanel.Size = new System.Drawing.Size(142, 19);
            this.checkBoxDisableControlPanel.TabIndex = 2;
            this.checkBoxDisableControlPanel.Text = "Disable Control Panel";
            this.toolTipSecurity.SetToolTip(this.checkBoxDisableControlPanel, "Hides Control Panel from the current user.");
            this.checkBoxDisableControlPanel.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableAutoRun
            // 
            this.checkBoxDisableAutoRun.AutoSize = true;
            this.checkBoxDisableAutoRun.Location = new System.Drawing.Point(10, 95);
            this.checkBoxDisableAutoRun.Name = "checkBoxDisableAutoRun";
            this.checkBoxDisableAutoRun.Size = new System.Drawing.Size(185, 19);
            this.checkBoxDisableAutoRun.TabIndex = 3;
            this.checkBoxDisableAutoRun.Text = "Disable AutoRun on all drives";
            this.toolTipSecurity.SetToolTip(this.checkBoxDisableAutoRun, "Stops Windows to run programs by itself from CDs, DVDs and\r\nremovable drives when they are inserted.");
            this.checkBoxDisableAutoRun.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableScriptHost
            // 
            this.checkBoxDisableScriptHost.AutoSize = true;
            this.checkBoxDisableScriptHost.Location = new System.Drawing.Point(10, 120);
            this.checkBoxDisableScriptHost.Name = "checkBoxDisableScriptHost";
            this.checkBoxDisableScriptHost.Size = new System.Drawing.Size(177, 19);
            this.checkBoxDisableScriptHost.TabIndex = 4;
            this.checkBoxDisableScriptHost.Text = "Disable Windows Script Host";
            this.toolTipSecurity.SetToolTip(this.checkBoxDisableScriptHost, "Stops VBScript and JScript files to run through Windows Script Host.");
            this.checkBoxDisableScriptHost.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(521, 532);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 2;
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
            this.buttonApply.TabIndex = 1;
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
            this.buttonRecommended.TabIndex = 3;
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
            this.buttonCreateSystemRestorePoint.TabIndex = 4;
            this.buttonCreateSystemRestorePoint.Text = "Create System Restore Point";
            this.buttonCreateSystemRestorePoint.UseVisualStyleBackColor = true;
            this.buttonCreateSystemRestorePoint.Click += new System.EventHandler(this.buttonCreateSystemRestorePoint_Click);
            // 
            // Security
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonRecommended);
            this.Controls.Add(this.buttonCreateSystemRestorePoint);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Security";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(690, 570);
            this.Load += new System.EventHandler(this.Security_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxDisableTaskMgr;
        private System.Windows.Forms.CheckBox checkBoxDisableRegistryTools;
        private System.Windows.Forms.CheckBox checkBoxDisableControlPanel;
        private System.Windows.Forms.CheckBox checkBoxDisableAutoRun;
        private System.Windows.Forms.CheckBox checkBoxDisableScriptHost;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonRecommended;
        private System.Windows.Forms.Button buttonCreateSystemRestorePoint;
        private System.Windows.Forms.ToolTip toolTipSecurity;
    }
}
