namespace SydeNo
{
    partial class LicenseForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelLicense = new System.Windows.Forms.Label();
            this.labelResult = new System.Windows.Forms.Label();
            this.buttonInstall = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // labelLicense
            // 
            this.labelLicense.Location = new System.Drawing.Point(12, 12);
            this.labelLicense.Name = "labelLicense";
            this.labelLicense.Size = new System.Drawing.Size(365, 40);
            this.labelLicense.TabIndex = 0;
            // 
            // labelResult
            // 
            this.labelResult.Location = new System.Drawing.Point(12, 58);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(365, 40);
            this.labelResult.TabIndex = 1;
            this.labelResult.Text = "Please choose the license file that you got.";
            // 
            // buttonInstall
            // 
            this.buttonInstall.Location = new System.Drawing.Point(237, 104);
            this.buttonInstall.Name = "buttonInstall";
            this.buttonInstall.Size = new System.Drawing.Size(140, 23);
            this.buttonInstall.TabIndex = 2;
            this.buttonInstall.Text = "Install license file...";
            this.buttonInstall.UseVisualStyleBackColor = true;
            this.buttonInstall.Click += new System.EventHandler(this.buttonInstall_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "license files (*.lic)|*.lic|All files (*.*)|*.*";
            // 
            // LicenseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 139);
            this.Controls.Add(this.buttonInstall);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.labelLicense);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Install License";
            this.Load += new System.EventHandler(this.LicenseForm_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelLicense;
        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.Button buttonInstall;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
