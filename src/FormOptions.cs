/*
 * An options dialog that fills its controls from Setting, Messages.Web.HttpClient and
 * BlackKeyWordList when it loads. It writes each General-tab change back as soon as the control
 * raises its change event. The extension list and the black word list are saved only when their
 * own Save buttons are clicked. Where the Setting setter does not call Setting.Load, the handlers
 * push the new value into CollectorManager or HttpClient themselves.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace SydeNo
{
	public class FormOptions : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.TextBox textBoxExtensionList;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPageGeneral;
		private System.Windows.Forms.TabPage tabPageExtensionListExclusion;
		private System.Windows.Forms.CheckBox checkBoxRoaming;
        private NumericUpDown numericUpDownMaxThreadNumber;
        private Label label1;
        private TabPage tabPage1;
        private TextBox textBoxBlackWord;
        private Button buttonSaveBlackWord;
        private Label label2;
        private Label label3;
        private Label label4;
        private NumericUpDown numericUpDownGroupNumber;
        private Button buttonClose;
        private Label label5;
        private NumericUpDown numericUpDownTimeout;
	
		public FormOptions()
		{
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose. A finalizer call skips
			// straight to the base class.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptions));
            this.buttonSave = new System.Windows.Forms.Button();
            this.textBoxExtensionList = new System.Windows.Forms.TextBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownTimeout = new System.Windows.Forms.NumericUpDown();
            this.buttonClose = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownGroupNumber = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownMaxThreadNumber = new System.Windows.Forms.NumericUpDown();
            this.checkBoxRoaming = new System.Windows.Forms.CheckBox();
            this.tabPageExtensionListExclusion = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.textBoxBlackWord = new System.Windows.Forms.TextBox();
            this.buttonSaveBlackWord = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGroupNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxThreadNumber)).BeginInit();
            this.tabPageExtensionListExclusion.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(372, 201);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // textBoxExtensionList
            // 
            this.textBoxExtensionList.Location = new System.Drawing.Point(20, 40);
            this.textBoxExtensionList.Multiline = true;
            this.textBoxExtensionList.Name = "textBoxExtensionList";
            this.textBoxExtensionList.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxExtensionList.Size = new System.Drawing.Size(427, 146);
            this.textBoxExtensionList.TabIndex = 1;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageGeneral);
            this.tabControl.Controls.Add(this.tabPageExtensionListExclusion);
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(476, 267);
            this.tabControl.TabIndex = 3;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.label5);
            this.tabPageGeneral.Controls.Add(this.numericUpDownTimeout);
            this.tabPageGeneral.Controls.Add(this.buttonClose);
            this.tabPageGeneral.Controls.Add(this.label4);
            this.tabPageGeneral.Controls.Add(this.numericUpDownGroupNumber);
            this.tabPageGeneral.Controls.Add(this.label1);
            this.tabPageGeneral.Controls.Add(this.numericUpDownMaxThreadNumber);
            this.tabPageGeneral.Controls.Add(this.checkBoxRoaming);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(468, 241);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(205, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "Time out seconds for web page download";
            // 
            // numericUpDownTimeout
            // 
            this.numericUpDownTimeout.Location = new System.Drawing.Point(295, 82);
            this.numericUpDownTimeout.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownTimeout.Name = "numericUpDownTimeout";
            this.numericUpDownTimeout.Size = new System.Drawing.Size(133, 20);
            this.numericUpDownTimeout.TabIndex = 24;
            this.numericUpDownTimeout.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownTimeout.ValueChanged += new System.EventHandler(this.numericUpDownTimeout_ValueChanged);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(347, 190);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(81, 23);
            this.buttonClose.TabIndex = 23;
            this.buttonClose.Text = "OK";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Number Email address per group";
            // 
            // numericUpDownGroupNumber
            // 
            this.numericUpDownGroupNumber.Location = new System.Drawing.Point(295, 56);
            this.numericUpDownGroupNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownGroupNumber.Name = "numericUpDownGroupNumber";
            this.numericUpDownGroupNumber.Size = new System.Drawing.Size(133, 20);
            this.numericUpDownGroupNumber.TabIndex = 21;
            this.numericUpDownGroupNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownGroupNumber.ValueChanged += new System.EventHandler(this.numericUpDownGroupNumber_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Maximum thread number: ";
            // 
            // numericUpDownMaxThreadNumber
            // 
            this.numericUpDownMaxThreadNumber.Location = new System.Drawing.Point(295, 30);
            this.numericUpDownMaxThreadNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMaxThreadNumber.Name = "numericUpDownMaxThreadNumber";
            this.numericUpDownMaxThreadNumber.Size = new System.Drawing.Size(133, 20);
            this.numericUpDownMaxThreadNumber.TabIndex = 4;
            this.numericUpDownMaxThreadNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMaxThreadNumber.ValueChanged += new System.EventHandler(this.numericUpDownMaxThreadNumber_ValueChanged);
            // 
            // checkBoxRoaming
            // 
            this.checkBoxRoaming.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxRoaming.AutoSize = true;
            this.checkBoxRoaming.Location = new System.Drawing.Point(38, 115);
            this.checkBoxRoaming.Name = "checkBoxRoaming";
            this.checkBoxRoaming.Size = new System.Drawing.Size(68, 17);
            this.checkBoxRoaming.TabIndex = 19;
            this.checkBoxRoaming.Tag = "Will search all of URLs in a page";
            this.checkBoxRoaming.Text = "Roaming";
            this.checkBoxRoaming.UseVisualStyleBackColor = true;
            this.checkBoxRoaming.CheckedChanged += new System.EventHandler(this.checkBoxRoaming_CheckedChanged);
            // 
            // tabPageExtensionListExclusion
            // 
            this.tabPageExtensionListExclusion.Controls.Add(this.label3);
            this.tabPageExtensionListExclusion.Controls.Add(this.textBoxExtensionList);
            this.tabPageExtensionListExclusion.Controls.Add(this.buttonSave);
            this.tabPageExtensionListExclusion.Location = new System.Drawing.Point(4, 22);
            this.tabPageExtensionListExclusion.Name = "tabPageExtensionListExclusion";
            this.tabPageExtensionListExclusion.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExtensionListExclusion.Size = new System.Drawing.Size(468, 241);
            this.tabPageExtensionListExclusion.TabIndex = 1;
            this.tabPageExtensionListExclusion.Text = "Text file extension list";
            this.tabPageExtensionListExclusion.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(401, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "The file extensions following, RL contains following, System will process it as t" +
                "ext file";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.textBoxBlackWord);
            this.tabPage1.Controls.Add(this.buttonSaveBlackWord);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(468, 241);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Black word list";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // textBoxBlackWord
            // 
            this.textBoxBlackWord.Location = new System.Drawing.Point(26, 45);
            this.textBoxBlackWord.Multiline = true;
            this.textBoxBlackWord.Name = "textBoxBlackWord";
            this.textBoxBlackWord.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxBlackWord.Size = new System.Drawing.Size(418, 147);
            this.textBoxBlackWord.TabIndex = 2;
            // 
            // buttonSaveBlackWord
            // 
            this.buttonSaveBlackWord.Location = new System.Drawing.Point(369, 208);
            this.buttonSaveBlackWord.Name = "buttonSaveBlackWord";
            this.buttonSaveBlackWord.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveBlackWord.TabIndex = 1;
            this.buttonSaveBlackWord.Text = "Save";
            this.buttonSaveBlackWord.UseVisualStyleBackColor = true;
            this.buttonSaveBlackWord.Click += new System.EventHandler(this.buttonSaveBlackWord_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(294, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "If an URL contains following words, System will not process it";
            // 
            // FormOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 267);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "Options";
            this.Load += new System.EventHandler(this.FormOptions_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGroupNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxThreadNumber)).EndInit();
            this.tabPageExtensionListExclusion.ResumeLayout(false);
            this.tabPageExtensionListExclusion.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Assigning the controls here raises their CheckedChanged and ValueChanged handlers
        /// whenever a value differs from the designer default, so loading already writes the same
        /// values back to Setting. numericUpDownTimeout has Minimum 3 and the default Maximum of
        /// 100, so a stored timeout outside that range makes the Value assignment throw.
        /// </summary>
        private void FormOptions_Load(object sender, System.EventArgs e)
        {
            // The box shows the inverse of WebSiteWhiteListOnly: checked means roaming, unchecked
            // means whitelist only.
            checkBoxRoaming.Checked = !Setting.WebSiteWhiteListOnly;
            textBoxExtensionList.Text = Setting.TextFileExtensionList;

            numericUpDownMaxThreadNumber.Value = Setting.MaxThreadNumber;
            numericUpDownGroupNumber.Value = Setting.NumberPerGroupForSplitting;
            numericUpDownTimeout.Value = Messages.Web.HttpClient.TimeoutSeconds;

            string str = "";

            foreach (string item in Messages.Web.BlackKeyWordList.Instance.BlackKeyWord)
            {
                // Joins the words with CRLF and no leading separator, so ["a","b"] becomes
                // "a\r\nb".
                str += ((str == "") ? "" : "\r\n") + item;
            }
            textBoxBlackWord.Text = str;
           

        }

     

        /// <summary>
        /// Only the extension list is saved here. Its setter calls Setting.Load, which pushes the
        /// new list to TextFile before the dialog closes.
        /// </summary>
        private void buttonSave_Click(object sender, System.EventArgs e)
        {
            Setting.TextFileExtensionList = textBoxExtensionList.Text;
            Close();
        }

        private void checkBoxRoaming_CheckedChanged(object sender, System.EventArgs e)
        {
            Setting.WebSiteWhiteListOnly = !checkBoxRoaming.Checked;
        }

        private void numericUpDownMaxThreadNumber_ValueChanged(object sender, EventArgs e)
        {
            // Without a valid license, a value above 2 lowers Maximum to 2. NumericUpDown then
            // clamps Value to 2, which raises ValueChanged again and re-enters this handler with
            // 2.
            if (!Common.License.Base.CurrentLicense.IsValid() && (int)this.numericUpDownMaxThreadNumber.Value > 2)
            {
                MessageBox.Show("The maxium thread number is 2 for trial version.", "SydeNo");
                numericUpDownMaxThreadNumber.Maximum = 2;
            }

            // A Lite license lowers Maximum to 2 once the value exceeds 5, clamping Value the same
            // way.
            if (Common.License.Base.CurrentLicense.LicenseType == "Lite"
                && (int)numericUpDownMaxThreadNumber.Value > 5)
            {
                MessageBox.Show("The maxium thread number is 2 for Lite version.", "SydeNo");
                numericUpDownMaxThreadNumber.Maximum = 2;
            }

            // The MaxThreadNumber setter does not call Setting.Load, so CollectorManager is
            // updated directly on the next line.
            Setting.MaxThreadNumber = (int)numericUpDownMaxThreadNumber.Value;
            SydeNo.Iterating.CollectorManager.MaximumCollectorNumber = Setting.MaxThreadNumber; 
        }

        private void buttonSaveBlackWord_Click(object sender, EventArgs e)
        {
            // Splits on each '\r' and '\n' separately, so "a\r\nb" yields "a", "", "b", and the
            // empty entries are kept in the list.
            string[] words=textBoxBlackWord.Text.Split("\r\n".ToCharArray());
            List<string> list = new List<string>();
            foreach (string word in words)
            {
                list.Add(word.Replace("\n", ""));
            }
            // The list is stored first, then read back from settings and handed to
            // BlackKeyWordList.Instance, the same object FormOptions_Load reads its words from.
            Setting.URLBlackwordList = list;
            Messages.Web.BlackKeyWordList.Instance.Add(Setting.URLBlackwordList);
        }

        private void numericUpDownGroupNumber_ValueChanged(object sender, EventArgs e)
        {
            // This setter does not call Setting.Load, so nothing else is notified of the change.
            Setting.NumberPerGroupForSplitting = (int)numericUpDownGroupNumber.Value;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Re-running the two handlers stores the shown values even if ValueChanged has not
            // fired for them, and it applies the license caps on the thread count again.
            numericUpDownMaxThreadNumber_ValueChanged(sender, e);
            numericUpDownGroupNumber_ValueChanged(sender, e);
            Close();
        }

        private void numericUpDownTimeout_ValueChanged(object sender, EventArgs e)
        {
            // As with the thread count, the setter does not reload, so HttpClient receives the
            // timeout directly.
            Setting.WebPageDownloadTimeoutSeconds = (int)numericUpDownTimeout.Value;
            Messages.Web.HttpClient.TimeoutSeconds = Setting.WebPageDownloadTimeoutSeconds;
        }
    }
}
