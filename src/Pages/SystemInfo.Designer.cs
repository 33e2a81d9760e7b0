namespace VistaTweaker.Pages
{
    partial class SystemInfo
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelWindowsEdition = new System.Windows.Forms.Label();
            this.labelWindowsEditionValue = new System.Windows.Forms.Label();
            this.labelOSVersion = new System.Windows.Forms.Label();
            this.labelOSVersionValue = new System.Windows.Forms.Label();
            this.labelComputerName = new System.Windows.Forms.Label();
            this.labelComputerNameValue = new System.Windows.Forms.Label();
            this.labelUserName = new System.Windows.Forms.Label();
            this.labelUserNameValue = new System.Windows.Forms.Label();
            this.labelProcessors = new System.Windows.Forms.Label();
            this.labelProcessorsValue = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelWindowsEdition);
            this.groupBox1.Controls.Add(this.labelWindowsEditionValue);
            this.groupBox1.Controls.Add(this.labelOSVersion);
            this.groupBox1.Controls.Add(this.labelOSVersionValue);
            this.groupBox1.Controls.Add(this.labelComputerName);
            this.groupBox1.Controls.Add(this.labelComputerNameValue);
            this.groupBox1.Controls.Add(this.labelUserName);
            this.groupBox1.Controls.Add(this.labelUserNameValue);
            this.groupBox1.Controls.Add(this.labelProcessors);
            this.groupBox1.Controls.Add(this.labelProcessorsValue);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(664, 155);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "System information";
            // 
            // labelWindowsEdition
            // 
            this.labelWindowsEdition.AutoSize = true;
            this.labelWindowsEdition.Location = new System.Drawing.Point(10, 25);
            this.labelWindowsEdition.Name = "labelWindowsEdition";
            this.labelWindowsEdition.Size = new System.Drawing.Size(140, 15);
            this.labelWindowsEdition.TabIndex = 0;
            this.labelWindowsEdition.Text = "Windows edition:";
            // 
            // labelWindowsEditionValue
            // 
            this.labelWindowsEditionValue.Location = new System.Drawing.Point(160, 25);
            this.labelWindowsEditionValue.Name = "labelWindowsEditionValue";
            this.labelWindowsEditionValue.Size = new System.Drawing.Size(490, 15);
            this.labelWindowsEditionValue.TabIndex = 1;
            this.labelWindowsEditionValue.Text = "";
            // 
            // labelOSVersion
            // 
            this.labelOSVersion.AutoSize = true;
            this.labelOSVersion.Location = new System.Drawing.Point(10, 50);
            this.labelOSVersion.Name = "labelOSVersion";
            this.labelOSVersion.Size = new System.Drawing.Size(140, 15);
            this.labelOSVersion.TabIndex = 2;
            this.labelOSVersion.Text = "Version:";
            // 
            // labelOSVersionValue
            // 
            this.labelOSVersionValue.Location = new System.Drawing.Point(160, 50);
            this.labelOSVersionValue.Name = "labelOSVersionValue";
            this.labelOSVersionValue.Size = new System.Drawing.Size(490, 15);
            this.labelOSVersionValue.TabIndex = 3;
            this.labelOSVersionValue.Text = "";
            // 
            // labelComputerName
            // 
            this.labelComputerName.AutoSize = true;
            this.labelComputerName.Location = new System.Drawing.Point(10, 75);
            this.labelComputerName.Name = "labelComputerName";
            this.labelComputerName.Size = new System.Drawing.Size(140, 15);
            this.labelComputerName.TabIndex = 4;
            this.labelComputerName.Text = "Computer name:";
            // 
            // labelComputerNameValue
            // 
            this.labelComputerNameValue.Location = new System.Drawing.Point(160, 75);
            this.labelComputerNameValue.Name = "labelComputerNameValue";
            this.labelComputerNameValue.Size = new System.Drawing.Size(490, 15);
            this.labelComputerNameValue.TabIndex = 5;
            this.labelComputerNameValue.Text = "";
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.Location = new System.Drawing.Point(10, 100);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(140, 15);
            this.labelUserName.TabIndex = 6;
            this.labelUserName.Text = "User name:";
            // 
            // labelUserNameValue
            // 
            this.labelUserNameValue.Location = new System.Drawing.Point(160, 100);
            this.labelUserNameValue.Name = "labelUserNameValue";
            this.labelUserNameValue.Size = new System.Drawing.Size(490, 15);
            this.labelUserNameValue.TabIndex = 7;
            this.labelUserNameValue.Text = "";
            // 
            // labelProcessors
            // 
            this.labelProcessors.AutoSize = true;
            this.labelProcessors.Location = new System.Drawing.Point(10, 125);
            this.labelProcessors.Name = "labelProcessors";
            this.labelProcessors.Size = new System.Drawing.Size(140, 15);
            this.labelProcessors.TabIndex = 8;
            this.labelProcessors.Text = "Number of processors:";
            // 
            // labelProcessorsValue
            // 
            this.labelProcessorsValue.Location = new System.Drawing.Point(160, 125);
            this.labelProcessorsValue.Name = "labelProcessorsValue";
            this.labelProcessorsValue.Size = new System.Drawing.Size(490, 15);
            this.labelProcessorsValue.TabIndex = 9;
            this.labelProcessorsValue.Text = "";
            // 
            // SystemInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SystemInfo";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(690, 570);
            this.Load += new System.EventHandler(this.SystemInfo_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelWindowsEdition;
        private System.Windows.Forms.Label labelWindowsEditionValue;
        private System.Windows.Forms.Label labelOSVersion;
        private System.Windows.Forms.Label labelOSVersionValue;
        private System.Windows.Forms.Label labelComputerName;
        private System.Windows.Forms.Label labelComputerNameValue;
        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.Label labelUserNameValue;
        private System.Windows.Forms.Label labelProcessors;
        private System.Windows.Forms.Label labelProcessorsValue;
    }
}
