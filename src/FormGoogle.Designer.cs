namespace SydeNo
{
    partial class FormGoogle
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
            this.textBoxLanguage = new System.Windows.Forms.TextBox();
            this.textBoxGoogleURL = new System.Windows.Forms.TextBox();
            this.buttonGoogle = new System.Windows.Forms.Button();
            this.textBoxKeywords = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxURL = new System.Windows.Forms.TextBox();
            this.checkBoxRoaming = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // textBoxLanguage
            // 
            this.textBoxLanguage.Location = new System.Drawing.Point(165, 182);
            this.textBoxLanguage.Name = "textBoxLanguage";
            this.textBoxLanguage.Size = new System.Drawing.Size(98, 20);
            this.textBoxLanguage.TabIndex = 27;
            this.textBoxLanguage.Text = "en";
            this.textBoxLanguage.Visible = false;
            // 
            // textBoxGoogleURL
            // 
            this.textBoxGoogleURL.Location = new System.Drawing.Point(11, 182);
            this.textBoxGoogleURL.Name = "textBoxGoogleURL";
            this.textBoxGoogleURL.Size = new System.Drawing.Size(148, 20);
            this.textBoxGoogleURL.TabIndex = 26;
            this.textBoxGoogleURL.Text = "http://www.google.com/";
            this.textBoxGoogleURL.Visible = false;
            // 
            // buttonGoogle
            // 
            this.buttonGoogle.Location = new System.Drawing.Point(301, 70);
            this.buttonGoogle.Name = "buttonGoogle";
            this.buttonGoogle.Size = new System.Drawing.Size(76, 23);
            this.buttonGoogle.TabIndex = 25;
            this.buttonGoogle.Text = "OK";
            this.buttonGoogle.UseVisualStyleBackColor = true;
            this.buttonGoogle.Click += new System.EventHandler(this.buttonGoogle_Click);
            // 
            // textBoxKeywords
            // 
            this.textBoxKeywords.Location = new System.Drawing.Point(15, 34);
            this.textBoxKeywords.Name = "textBoxKeywords";
            this.textBoxKeywords.Size = new System.Drawing.Size(361, 20);
            this.textBoxKeywords.TabIndex = 24;
            this.textBoxKeywords.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKeywords_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(290, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Please input Key words, which you want to search in google";
            // 
            // textBoxURL
            // 
            this.textBoxURL.Enabled = false;
            this.textBoxURL.Location = new System.Drawing.Point(12, 208);
            this.textBoxURL.Name = "textBoxURL";
            this.textBoxURL.Size = new System.Drawing.Size(361, 20);
            this.textBoxURL.TabIndex = 28;
            this.textBoxURL.Visible = false;
            // 
            // checkBoxRoaming
            // 
            this.checkBoxRoaming.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxRoaming.AutoSize = true;
            this.checkBoxRoaming.Checked = true;
            this.checkBoxRoaming.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRoaming.Location = new System.Drawing.Point(15, 70);
            this.checkBoxRoaming.Name = "checkBoxRoaming";
            this.checkBoxRoaming.Size = new System.Drawing.Size(68, 17);
            this.checkBoxRoaming.TabIndex = 29;
            this.checkBoxRoaming.Tag = "Will search all of URLs in a page";
            this.checkBoxRoaming.Text = "Roaming";
            this.checkBoxRoaming.UseVisualStyleBackColor = true;
            this.checkBoxRoaming.CheckedChanged += new System.EventHandler(this.checkBoxRoaming_CheckedChanged);
            // 
            // FormGoogle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 107);
            this.Controls.Add(this.checkBoxRoaming);
            this.Controls.Add(this.textBoxURL);
            this.Controls.Add(this.textBoxLanguage);
            this.Controls.Add(this.textBoxGoogleURL);
            this.Controls.Add(this.buttonGoogle);
            this.Controls.Add(this.textBoxKeywords);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGoogle";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Start from Google key words search";
            this.Load += new System.EventHandler(this.FormGoogle_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxLanguage;
        private System.Windows.Forms.TextBox textBoxGoogleURL;
        private System.Windows.Forms.Button buttonGoogle;
        private System.Windows.Forms.TextBox textBoxKeywords;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxURL;
        private System.Windows.Forms.CheckBox checkBoxRoaming;
    }
}
