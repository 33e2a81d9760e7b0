namespace VistaTweaker.Pages
{
    partial class RegInfo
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
            this.labelManufacturer = new System.Windows.Forms.Label();
            this.textBoxManufacturer = new System.Windows.Forms.TextBox();
            this.labelModel = new System.Windows.Forms.Label();
            this.textBoxModel = new System.Windows.Forms.TextBox();
            this.labelSupportHours = new System.Windows.Forms.Label();
            this.textBoxSupportHours = new System.Windows.Forms.TextBox();
            this.labelSupportPhone = new System.Windows.Forms.Label();
            this.textBoxSupportPhone = new System.Windows.Forms.TextBox();
            this.labelSupportURL = new System.Windows.Forms.Label();
            this.textBoxSupportURL = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelManufacturer
            // 
            this.labelManufacturer.AutoSize = true;
            this.labelManufacturer.Location = new System.Drawing.Point(13, 18);
            this.labelManufacturer.Name = "labelManufacturer";
            this.labelManufacturer.Size = new System.Drawing.Size(80, 15);
            this.labelManufacturer.TabIndex = 10;
            this.labelManufacturer.Text = "Manufacturer:";
            // 
            // textBoxManufacturer
            // 
            this.textBoxManufacturer.Location = new System.Drawing.Point(120, 15);
            this.textBoxManufacturer.Name = "textBoxManufacturer";
            this.textBoxManufacturer.Size = new System.Drawing.Size(250, 23);
            this.textBoxManufacturer.TabIndex = 0;
            // 
            // labelModel
            // 
            this.labelModel.AutoSize = true;
            this.labelModel.Location = new System.Drawing.Point(13, 48);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new System.Drawing.Size(80, 15);
            this.labelModel.TabIndex = 11;
            this.labelModel.Text = "Model:";
            // 
            // textBoxModel
            // 
            this.textBoxModel.Location = new System.Drawing.Point(120, 45);
            this.textBoxModel.Name = "textBoxModel";
            this.textBoxModel.Size = new System.Drawing.Size(250, 23);
            this.textBoxModel.TabIndex = 1;
            // 
            // labelSupportHours
            // 
            this.labelSupportHours.AutoSize = true;
            this.labelSupportHours.Location = new System.Drawing.Point(13, 78);
            this.labelSupportHours.Name = "labelSupportHours";
            this.labelSupportHours.Size = new System.Drawing.Size(80, 15);
            this.labelSupportHours.TabIndex = 12;
            this.labelSupportHours.Text = "Support hours:";
            // 
            // textBoxSupportHours
            // 
            this.textBoxSupportHours.Location = new System.Drawing.Point(120, 75);
            this.textBoxSupportHours.Name = "textBoxSupportHours";
            this.textBoxSupportHours.Size = new System.Drawing.Size(250, 23);
            this.textBoxSupportHours.TabIndex = 2;
            // 
            // labelSupportPhone
            // 
            this.labelSupportPhone.AutoSize = true;
            this.labelSupportPhone.Location = new System.Drawing.Point(13, 108);
            this.labelSupportPhone.Name = "labelSupportPhone";
            this.labelSupportPhone.Size = new System.Drawing.Size(80, 15);
            this.labelSupportPhone.TabIndex = 13;
            this.labelSupportPhone.Text = "Support phone:";
            // 
            // textBoxSupportPhone
            // 
            this.textBoxSupportPhone.Location = new System.Drawing.Point(120, 105);
            this.textBoxSupportPhone.Name = "textBoxSupportPhone";
            this.textBoxSupportPhone.Size = new System.Drawing.Size(250, 23);
            this.textBoxSupportPhone.TabIndex = 3;
            // 
            // labelSupportURL
            // 
            this.labelSupportURL.AutoSize = true;
            this.labelSupportURL.Location = new System.Drawing.Point(13, 138);
            this.labelSupportURL.Name = "labelSupportURL";
            this.labelSupportURL.Size = new System.Drawing.Size(80, 15);
            this.labelSupportURL.TabIndex = 14;
            this.labelSupportURL.Text = "Support URL:";
            // 
            // textBoxSupportURL
            // 
            this.textBoxSupportURL.Location = new System.Drawing.Point(120, 135);
            this.textBoxSupportURL.Name = "textBoxSupportURL";
            this.textBoxSupportURL.Size = new System.Drawing.Size(250, 23);
            this.textBoxSupportURL.TabIndex = 4;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(214, 170);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(295, 170);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // RegInfo
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 208);
            this.Controls.Add(this.labelManufacturer);
            this.Controls.Add(this.textBoxManufacturer);
            this.Controls.Add(this.labelModel);
            this.Controls.Add(this.textBoxModel);
            this.Controls.Add(this.labelSupportHours);
            this.Controls.Add(this.textBoxSupportHours);
            this.Controls.Add(this.labelSupportPhone);
            this.Controls.Add(this.textBoxSupportPhone);
            this.Controls.Add(this.labelSupportURL);
            this.Controls.Add(this.textBoxSupportURL);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OEM Information";
            this.Load += new System.EventHandler(this.RegInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelManufacturer;
        private System.Windows.Forms.TextBox textBoxManufacturer;
        private System.Windows.Forms.Label labelModel;
        private System.Windows.Forms.TextBox textBoxModel;
        private System.Windows.Forms.Label labelSupportHours;
        private System.Windows.Forms.TextBox textBoxSupportHours;
        private System.Windows.Forms.Label labelSupportPhone;
        private System.Windows.Forms.TextBox textBoxSupportPhone;
        private System.Windows.Forms.Label labelSupportURL;
        private System.Windows.Forms.TextBox textBoxSupportURL;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
