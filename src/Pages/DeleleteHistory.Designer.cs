namespace VistaTweaker.Pages
{
    partial class DeleleteHistory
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxTempFiles = new System.Windows.Forms.CheckBox();
            this.checkBoxCookies = new System.Windows.Forms.CheckBox();
            this.checkBoxHistory = new System.Windows.Forms.CheckBox();
            this.checkBoxFormData = new System.Windows.Forms.CheckBox();
            this.checkBoxPasswords = new System.Windows.Forms.CheckBox();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBoxTempFiles
            // 
            this.checkBoxTempFiles.AutoSize = true;
            this.checkBoxTempFiles.Location = new System.Drawing.Point(13, 13);
            this.checkBoxTempFiles.Name = "checkBoxTempFiles";
            this.checkBoxTempFiles.Size = new System.Drawing.Size(155, 19);
            this.checkBoxTempFiles.TabIndex = 0;
            this.checkBoxTempFiles.Text = "Temporary Internet files";
            this.checkBoxTempFiles.UseVisualStyleBackColor = true;
            // 
            // checkBoxCookies
            // 
            this.checkBoxCookies.AutoSize = true;
            this.checkBoxCookies.Location = new System.Drawing.Point(13, 38);
            this.checkBoxCookies.Name = "checkBoxCookies";
            this.checkBoxCookies.Size = new System.Drawing.Size(68, 19);
            this.checkBoxCookies.TabIndex = 1;
            this.checkBoxCookies.Text = "Cookies";
            this.checkBoxCookies.UseVisualStyleBackColor = true;
            // 
            // checkBoxHistory
            // 
            this.checkBoxHistory.AutoSize = true;
            this.checkBoxHistory.Location = new System.Drawing.Point(13, 63);
            this.checkBoxHistory.Name = "checkBoxHistory";
            this.checkBoxHistory.Size = new System.Drawing.Size(64, 19);
            this.checkBoxHistory.TabIndex = 2;
            this.checkBoxHistory.Text = "History";
            this.checkBoxHistory.UseVisualStyleBackColor = true;
            // 
            // checkBoxFormData
            // 
            this.checkBoxFormData.AutoSize = true;
            this.checkBoxFormData.Location = new System.Drawing.Point(13, 88);
            this.checkBoxFormData.Name = "checkBoxFormData";
            this.checkBoxFormData.Size = new System.Drawing.Size(79, 19);
            this.checkBoxFormData.TabIndex = 3;
            this.checkBoxFormData.Text = "Form data";
            this.checkBoxFormData.UseVisualStyleBackColor = true;
            // 
            // checkBoxPasswords
            // 
            this.checkBoxPasswords.AutoSize = true;
            this.checkBoxPasswords.Location = new System.Drawing.Point(13, 113);
            this.checkBoxPasswords.Name = "checkBoxPasswords";
            this.checkBoxPasswords.Size = new System.Drawing.Size(79, 19);
            this.checkBoxPasswords.TabIndex = 4;
            this.checkBoxPasswords.Text = "Passwords";
            this.checkBoxPasswords.UseVisualStyleBackColor = true;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(92, 150);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 25);
            this.buttonDelete.TabIndex = 5;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(173, 150);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // DeleleteHistory
            // 
            this.AcceptButton = this.buttonDelete;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(260, 188);
            this.Controls.Add(this.checkBoxTempFiles);
            this.Controls.Add(this.checkBoxCookies);
            this.Controls.Add(this.checkBoxHistory);
            this.Controls.Add(this.checkBoxFormData);
            this.Controls.Add(this.checkBoxPasswords);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleleteHistory";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Delete Browsing History";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxTempFiles;
        private System.Windows.Forms.CheckBox checkBoxCookies;
        private System.Windows.Forms.CheckBox checkBoxHistory;
        private System.Windows.Forms.CheckBox checkBoxFormData;
        private System.Windows.Forms.CheckBox checkBoxPasswords;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonCancel;
    }
}
