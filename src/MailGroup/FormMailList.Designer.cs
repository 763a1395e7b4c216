namespace SydeNo.MailGroup
{
    partial class FormMailList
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
            this.listBoxAddress = new System.Windows.Forms.ListBox();
            this.labelCount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxTarget = new System.Windows.Forms.ComboBox();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.buttonCopyGroup = new System.Windows.Forms.Button();
            this.buttonMerge = new System.Windows.Forms.Button();
            this.buttonSplit = new System.Windows.Forms.Button();
            this.buttonDeleteAddress = new System.Windows.Forms.Button();
            this.buttonDeleteGroup = new System.Windows.Forms.Button();
            this.labelResult = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Text = "Group";
            // 
            // comboBoxGroup
            // 
            this.comboBoxGroup.Location = new System.Drawing.Point(12, 28);
            this.comboBoxGroup.Name = "comboBoxGroup";
            this.comboBoxGroup.Size = new System.Drawing.Size(260, 21);
            this.comboBoxGroup.TabIndex = 1;
            this.comboBoxGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGroup.FormattingEnabled = true;
            this.comboBoxGroup.SelectedIndexChanged += new System.EventHandler(this.comboBoxGroup_SelectedIndexChanged);
            // 
            // listBoxAddress
            // 
            this.listBoxAddress.Location = new System.Drawing.Point(12, 55);
            this.listBoxAddress.Name = "listBoxAddress";
            this.listBoxAddress.Size = new System.Drawing.Size(260, 264);
            this.listBoxAddress.TabIndex = 2;
            this.listBoxAddress.FormattingEnabled = true;
            this.listBoxAddress.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // labelCount
            // 
            this.labelCount.Location = new System.Drawing.Point(12, 324);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(260, 13);
            this.labelCount.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(290, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 13);
            this.label2.TabIndex = 4;
            this.label2.AutoSize = true;
            this.label2.Text = "Into group (choose or type)";
            // 
            // comboBoxTarget
            // 
            this.comboBoxTarget.Location = new System.Drawing.Point(290, 28);
            this.comboBoxTarget.Name = "comboBoxTarget";
            this.comboBoxTarget.Size = new System.Drawing.Size(200, 21);
            this.comboBoxTarget.TabIndex = 5;
            this.comboBoxTarget.FormattingEnabled = true;
            // 
            // buttonCopy
            // 
            this.buttonCopy.Location = new System.Drawing.Point(290, 60);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(200, 23);
            this.buttonCopy.TabIndex = 6;
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Text = "Copy chosen addresses";
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonCopyGroup
            // 
            this.buttonCopyGroup.Location = new System.Drawing.Point(290, 89);
            this.buttonCopyGroup.Name = "buttonCopyGroup";
            this.buttonCopyGroup.Size = new System.Drawing.Size(200, 23);
            this.buttonCopyGroup.TabIndex = 7;
            this.buttonCopyGroup.UseVisualStyleBackColor = true;
            this.buttonCopyGroup.Text = "Copy whole group";
            this.buttonCopyGroup.Click += new System.EventHandler(this.buttonCopyGroup_Click);
            // 
            // buttonMerge
            // 
            this.buttonMerge.Location = new System.Drawing.Point(290, 118);
            this.buttonMerge.Name = "buttonMerge";
            this.buttonMerge.Size = new System.Drawing.Size(200, 23);
            this.buttonMerge.TabIndex = 8;
            this.buttonMerge.UseVisualStyleBackColor = true;
            this.buttonMerge.Text = "Merge group into";
            this.buttonMerge.Click += new System.EventHandler(this.buttonMerge_Click);
            // 
            // buttonSplit
            // 
            this.buttonSplit.Location = new System.Drawing.Point(290, 160);
            this.buttonSplit.Name = "buttonSplit";
            this.buttonSplit.Size = new System.Drawing.Size(200, 23);
            this.buttonSplit.TabIndex = 9;
            this.buttonSplit.UseVisualStyleBackColor = true;
            this.buttonSplit.Text = "Split group";
            this.buttonSplit.Click += new System.EventHandler(this.buttonSplit_Click);
            // 
            // buttonDeleteAddress
            // 
            this.buttonDeleteAddress.Location = new System.Drawing.Point(290, 202);
            this.buttonDeleteAddress.Name = "buttonDeleteAddress";
            this.buttonDeleteAddress.Size = new System.Drawing.Size(200, 23);
            this.buttonDeleteAddress.TabIndex = 10;
            this.buttonDeleteAddress.UseVisualStyleBackColor = true;
            this.buttonDeleteAddress.Text = "Delete chosen addresses";
            this.buttonDeleteAddress.Click += new System.EventHandler(this.buttonDeleteAddress_Click);
            // 
            // buttonDeleteGroup
            // 
            this.buttonDeleteGroup.Location = new System.Drawing.Point(290, 231);
            this.buttonDeleteGroup.Name = "buttonDeleteGroup";
            this.buttonDeleteGroup.Size = new System.Drawing.Size(200, 23);
            this.buttonDeleteGroup.TabIndex = 11;
            this.buttonDeleteGroup.UseVisualStyleBackColor = true;
            this.buttonDeleteGroup.Text = "Delete group";
            this.buttonDeleteGroup.Click += new System.EventHandler(this.buttonDeleteGroup_Click);
            // 
            // labelResult
            // 
            this.labelResult.Location = new System.Drawing.Point(290, 270);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(200, 60);
            this.labelResult.TabIndex = 12;
            // 
            // FormMailList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 346);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.buttonDeleteGroup);
            this.Controls.Add(this.buttonDeleteAddress);
            this.Controls.Add(this.buttonSplit);
            this.Controls.Add(this.buttonMerge);
            this.Controls.Add(this.buttonCopyGroup);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.comboBoxTarget);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.listBoxAddress);
            this.Controls.Add(this.comboBoxGroup);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "FormMailList";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Email List Editor";
            this.Load += new System.EventHandler(this.FormMailList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxGroup;
        private System.Windows.Forms.ListBox listBoxAddress;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxTarget;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Button buttonCopyGroup;
        private System.Windows.Forms.Button buttonMerge;
        private System.Windows.Forms.Button buttonSplit;
        private System.Windows.Forms.Button buttonDeleteAddress;
        private System.Windows.Forms.Button buttonDeleteGroup;
        private System.Windows.Forms.Label labelResult;
    }
}
