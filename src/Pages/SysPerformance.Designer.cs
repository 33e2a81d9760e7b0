namespace VistaTweaker.Pages
{
    partial class SysPerformance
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
            this.checkBoxDisablePagingExecutive = new System.Windows.Forms.CheckBox();
            this.checkBoxClearPageFile = new System.Windows.Forms.CheckBox();
            this.checkBoxLargeSystemCache = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableLastAccess = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoEndTasks = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonRecommended = new System.Windows.Forms.Button();
            this.buttonCreateSystemRestorePoint = new System.Windows.Forms.Button();
            this.toolTipSysPerformance = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxDisablePagingExecutive);
            this.groupBox1.Controls.Add(this.checkBoxClearPageFile);
            this.groupBox1.Controls.Add(this.checkBoxLargeSystemCache);
            this.groupBox1.Controls.Add(this.checkBoxDisableLastAccess);
            this.groupBox1.Controls.Add(this.checkBoxAutoEndTasks);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(664, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Memory and file system";
            // 
            // checkBoxDisablePagingExecutive
            // 
            this.checkBoxDisablePagingExecutive.AutoSize = true;
            this.checkBoxDisablePagingExecutive.Location = new System.Drawing.Point(10, 20);
            this.checkBoxDisablePagingExecutive.Name = "checkBoxDisablePagingExecutive";
            this.checkBoxDisablePagingExecutive.Size = new System.Drawing.Size(230, 19);
            this.checkBoxDisablePagingExecutive.TabIndex = 0;
            this.checkBoxDisablePagingExecutive.Text = "Disable paging of kernel and drivers";
            this.toolTipSysPerformance.SetToolTip(this.checkBoxDisablePagingExecutive, "Keeps the kernel and drivers in physical memory instead of paging\r\nthem to disk. Use it only when the computer has plenty of memory.");
            this.checkBoxDisablePagingExecutive.UseVisualStyleBackColor = true;
            // 
            // checkBoxClearPageFile
            // 
            this.checkBoxClearPageFile.AutoSize = true;
            this.checkBoxClearPageFile.Location = new System.Drawing.Point(10, 45);
            this.checkBoxClearPageFile.Name = "checkBoxClearPageFile";
            this.checkBoxClearPageFile.Size = new System.Drawing.Size(172, 19);
            this.checkBoxClearPageFile.TabIndex = 1;
            this.checkBoxClearPageFile.Text = "Clear page file at shutdown";
            this.toolTipSysPerformance.SetToolTip(this.checkBoxClearPageFile, "Clears the page file at every shutdown, so that no data stays in it.\r\nShutting down takes longer.");
            this.checkBoxClearPageFile.UseVisualStyleBackColor = true;
            // 
            // checkBoxLargeSystemCache
            // 
            this.checkBoxLargeSystemCache.AutoSize = true;
            this.checkBoxLargeSystemCache.Location = new System.Drawing.Point(10, 70);
            this.checkBoxLargeSystemCache.Name = "checkBoxLargeSystemCache";
            this.checkBoxLargeSystemCache.Size = new System.Drawing.Size(152, 19);
            this.checkBoxLargeSystemCache.TabIndex = 2;
            this.checkBoxLargeSystemCache.Text = "Use large system cache";
            this.toolTipSysPerformance.SetToolTip(this.checkBoxLargeSystemCache, "Gives more memory to the file system cache. Useful for servers,\r\nit may slow down programs on a desktop computer.");
            this.checkBoxLargeSystemCache.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisableLastAccess
            // 
            this.checkBoxDisableLastAccess.AutoSize = true;
            this.checkBoxDisableLastAccess.Location = new System.Drawing.Point(10, 95);
            this.checkBoxDisableLastAccess.Name = "checkBoxDisableLastAccess";
            this.checkBoxDisableLastAccess.Size = new System.Drawing.Size(229, 19);
            this.checkBoxDisableLastAccess.TabIndex = 3;
            this.checkBoxDisableLastAccess.Text = "Disable NTFS last access time stamps";
            this.toolTipSysPerformance.SetToolTip(this.checkBoxDisableLastAccess, "Stops NTFS to update the last access time of files and folders\r\nwhen they are read, which saves disk writes.");
            this.checkBoxDisableLastAccess.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoEndTasks
            // 
            this.checkBoxAutoEndTasks.AutoSize = true;
            this.checkBoxAutoEndTasks.Location = new System.Drawing.Point(10, 120);
            this.checkBoxAutoEndTasks.Name = "checkBoxAutoEndTasks";
            this.checkBoxAutoEndTasks.Size = new System.Drawing.Size(284, 19);
            this.checkBoxAutoEndTasks.TabIndex = 4;
            this.checkBoxAutoEndTasks.Text = "End programs that stop responding at shutdown";
            this.toolTipSysPerformance.SetToolTip(this.checkBoxAutoEndTasks, "Ends programs that stop responding at shutdown or log off\r\nwithout asking.");
            this.checkBoxAutoEndTasks.UseVisualStyleBackColor = true;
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
            // SysPerformance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonRecommended);
            this.Controls.Add(this.buttonCreateSystemRestorePoint);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SysPerformance";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(690, 570);
            this.Load += new System.EventHandler(this.SysPerformance_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxDisablePagingExecutive;
        private System.Windows.Forms.CheckBox checkBoxClearPageFile;
        private System.Windows.Forms.CheckBox checkBoxLargeSystemCache;
        private System.Windows.Forms.CheckBox checkBoxDisableLastAccess;
        private System.Windows.Forms.CheckBox checkBoxAutoEndTasks;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonRecommended;
        private System.Windows.Forms.Button buttonCreateSystemRestorePoint;
        private System.Windows.Forms.ToolTip toolTipSysPerformance;
    }
}
