namespace SydeNo.MailGroup
{
    partial class FormDetail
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
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.labelResult = new System.Windows.Forms.Label();
            this.dataGridViewMessage = new System.Windows.Forms.DataGridView();
            this.listBoxGroup = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Text = "Email address";
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(95, 12);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(380, 20);
            this.textBoxAddress.TabIndex = 1;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(485, 10);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(90, 23);
            this.buttonSearch.TabIndex = 2;
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // labelResult
            // 
            this.labelResult.Location = new System.Drawing.Point(12, 40);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(563, 13);
            this.labelResult.TabIndex = 3;
            // 
            // dataGridViewMessage
            // 
            this.dataGridViewMessage.Location = new System.Drawing.Point(12, 60);
            this.dataGridViewMessage.Name = "dataGridViewMessage";
            this.dataGridViewMessage.Size = new System.Drawing.Size(400, 280);
            this.dataGridViewMessage.TabIndex = 4;
            this.dataGridViewMessage.AllowUserToAddRows = false;
            this.dataGridViewMessage.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewMessage.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewMessage.ReadOnly = true;
            // 
            // listBoxGroup
            // 
            this.listBoxGroup.Location = new System.Drawing.Point(420, 60);
            this.listBoxGroup.Name = "listBoxGroup";
            this.listBoxGroup.Size = new System.Drawing.Size(155, 280);
            this.listBoxGroup.TabIndex = 5;
            this.listBoxGroup.DisplayMember = "NAME";
            this.listBoxGroup.FormattingEnabled = true;
            // 
            // FormDetail
            // 
            this.AcceptButton = this.buttonSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 352);
            this.Controls.Add(this.listBoxGroup);
            this.Controls.Add(this.dataGridViewMessage);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.textBoxAddress);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "FormDetail";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cross references for one email";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.DataGridView dataGridViewMessage;
        private System.Windows.Forms.ListBox listBoxGroup;
    }
}
