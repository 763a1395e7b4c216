namespace SydeNo.Mailing
{
    partial class FormSend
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxGroup = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxSubject = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxBody = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxServer = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxServer2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxFrom = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxReplyTo = new System.Windows.Forms.TextBox();
            this.buttonSend = new System.Windows.Forms.Button();
            this.labelResult = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Text = "Group";
            // 
            // comboBoxGroup
            // 
            this.comboBoxGroup.Location = new System.Drawing.Point(120, 12);
            this.comboBoxGroup.Name = "comboBoxGroup";
            this.comboBoxGroup.Size = new System.Drawing.Size(350, 21);
            this.comboBoxGroup.TabIndex = 1;
            this.comboBoxGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGroup.FormattingEnabled = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 2;
            this.label2.AutoSize = true;
            this.label2.Text = "Subject";
            // 
            // textBoxSubject
            // 
            this.textBoxSubject.Location = new System.Drawing.Point(120, 40);
            this.textBoxSubject.Name = "textBoxSubject";
            this.textBoxSubject.Size = new System.Drawing.Size(350, 20);
            this.textBoxSubject.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 4;
            this.label3.AutoSize = true;
            this.label3.Text = "Message";
            // 
            // textBoxBody
            // 
            this.textBoxBody.Location = new System.Drawing.Point(120, 66);
            this.textBoxBody.Name = "textBoxBody";
            this.textBoxBody.Size = new System.Drawing.Size(350, 120);
            this.textBoxBody.TabIndex = 5;
            this.textBoxBody.Multiline = true;
            this.textBoxBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 197);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 6;
            this.label4.AutoSize = true;
            this.label4.Text = "SMTP server";
            // 
            // textBoxServer
            // 
            this.textBoxServer.Location = new System.Drawing.Point(120, 194);
            this.textBoxServer.Name = "textBoxServer";
            this.textBoxServer.Size = new System.Drawing.Size(165, 20);
            this.textBoxServer.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(295, 197);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 8;
            this.label5.AutoSize = true;
            this.label5.Text = "Second server";
            // 
            // textBoxServer2
            // 
            this.textBoxServer2.Location = new System.Drawing.Point(385, 194);
            this.textBoxServer2.Name = "textBoxServer2";
            this.textBoxServer2.Size = new System.Drawing.Size(85, 20);
            this.textBoxServer2.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 223);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 10;
            this.label6.AutoSize = true;
            this.label6.Text = "User";
            // 
            // textBoxUser
            // 
            this.textBoxUser.Location = new System.Drawing.Point(120, 220);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new System.Drawing.Size(165, 20);
            this.textBoxUser.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(295, 223);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 13);
            this.label7.TabIndex = 12;
            this.label7.AutoSize = true;
            this.label7.Text = "Password";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(385, 220);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(85, 20);
            this.textBoxPassword.TabIndex = 13;
            this.textBoxPassword.PasswordChar = '*';
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 249);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 14;
            this.label8.AutoSize = true;
            this.label8.Text = "From";
            // 
            // textBoxFrom
            // 
            this.textBoxFrom.Location = new System.Drawing.Point(120, 246);
            this.textBoxFrom.Name = "textBoxFrom";
            this.textBoxFrom.Size = new System.Drawing.Size(165, 20);
            this.textBoxFrom.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(295, 249);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.TabIndex = 16;
            this.label9.AutoSize = true;
            this.label9.Text = "Reply to";
            // 
            // textBoxReplyTo
            // 
            this.textBoxReplyTo.Location = new System.Drawing.Point(385, 246);
            this.textBoxReplyTo.Name = "textBoxReplyTo";
            this.textBoxReplyTo.Size = new System.Drawing.Size(85, 20);
            this.textBoxReplyTo.TabIndex = 17;
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new System.Drawing.Point(395, 276);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(75, 23);
            this.buttonSend.TabIndex = 18;
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Text = "Send";
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // labelResult
            // 
            this.labelResult.Location = new System.Drawing.Point(12, 281);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(375, 30);
            this.labelResult.TabIndex = 19;
            // 
            // FormSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 316);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.buttonSend);
            this.Controls.Add(this.textBoxReplyTo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxFrom);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxUser);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxServer2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxServer);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxBody);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxSubject);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxGroup);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "FormSend";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Send Group email";
            this.Load += new System.EventHandler(this.FormSend_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxGroup;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxSubject;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxBody;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxServer;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxServer2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxUser;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxFrom;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxReplyTo;
        private System.Windows.Forms.Button buttonSend;
        private System.Windows.Forms.Label labelResult;
    }
}
