namespace SydeNo
{
    partial class Main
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.freeLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openAExistedProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recentProjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addOutlookProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addURLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addGoogleKeywordsSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.enableAJobToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSelectedRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshMainWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jobItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getComputerUniqueIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commentForFreeLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailListEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendGroupEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crossReferenceAnEmailAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fAQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemCheckingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dEMOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clickHereToShowHowToSearchEmailAddressFromAFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clickHereToShowHowToSearchEamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clickHereToShowHowToSearchEmailAddressFromOneWebsiteOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonRun = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCreateNewJob = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRemve = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddFolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddOutlook = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddurl = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddGoogle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCrossReference = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSend = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonListEditor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripStatus = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonStatus = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabelProcessInformation = new System.Windows.Forms.ToolStripLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridViewSource = new System.Windows.Forms.DataGridView();
            this.contextMenuStripGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.runToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.newJobToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableAJobToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.jobItemsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listBoxGroup = new System.Windows.Forms.ListBox();
            this.listBoxEmail = new System.Windows.Forms.ListBox();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.splitContainerEmailList = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.timerJob = new System.Windows.Forms.Timer(this.components);
            this.ucOutputMessage = new SydeNo.UCOutputMessage();
            this.clickToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clickHereToShowSearchingEmailAddressFromMSWordFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripMain.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.toolStripStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSource)).BeginInit();
            this.contextMenuStripGrid.SuspendLayout();
            this.splitContainerEmailList.Panel1.SuspendLayout();
            this.splitContainerEmailList.Panel2.SuspendLayout();
            this.splitContainerEmailList.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.AutoSize = false;
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.freeLicenseToolStripMenuItem,
            this.projectToolStripMenuItem,
            this.fileToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.optionToolStripMenuItem,
            this.licenseToolStripMenuItem,
            this.otherToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.dEMOToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(941, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // freeLicenseToolStripMenuItem
            // 
            this.freeLicenseToolStripMenuItem.Name = "freeLicenseToolStripMenuItem";
            this.freeLicenseToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.freeLicenseToolStripMenuItem.Text = "Buy Now!";
            this.freeLicenseToolStripMenuItem.Click += new System.EventHandler(this.BuyNowToolStripMenuItem_Click);
            // 
            // projectToolStripMenuItem
            // 
            this.projectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewProjectToolStripMenuItem,
            this.openAExistedProjectToolStripMenuItem,
            this.configDatabaseToolStripMenuItem,
            this.recentProjectsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.projectToolStripMenuItem.Name = "projectToolStripMenuItem";
            this.projectToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.projectToolStripMenuItem.Text = "Project";
            // 
            // NewProjectToolStripMenuItem
            // 
            this.NewProjectToolStripMenuItem.Name = "NewProjectToolStripMenuItem";
            this.NewProjectToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.NewProjectToolStripMenuItem.Text = "Create a new project";
            this.NewProjectToolStripMenuItem.Click += new System.EventHandler(this.NewProjectToolStripMenuItem_Click);
            // 
            // openAExistedProjectToolStripMenuItem
            // 
            this.openAExistedProjectToolStripMenuItem.Name = "openAExistedProjectToolStripMenuItem";
            this.openAExistedProjectToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.openAExistedProjectToolStripMenuItem.Text = "Open a existed project";
            this.openAExistedProjectToolStripMenuItem.Click += new System.EventHandler(this.openAExistedProjectToolStripMenuItem_Click);
            // 
            // configDatabaseToolStripMenuItem
            // 
            this.configDatabaseToolStripMenuItem.Name = "configDatabaseToolStripMenuItem";
            this.configDatabaseToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.configDatabaseToolStripMenuItem.Text = "Config Project";
            this.configDatabaseToolStripMenuItem.Visible = false;
            this.configDatabaseToolStripMenuItem.Click += new System.EventHandler(this.configDatabaseToolStripMenuItem_Click);
            // 
            // recentProjectsToolStripMenuItem
            // 
            this.recentProjectsToolStripMenuItem.Name = "recentProjectsToolStripMenuItem";
            this.recentProjectsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.recentProjectsToolStripMenuItem.Text = "Recent projects";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFilesToolStripMenuItem,
            this.addFolderToolStripMenuItem,
            this.addOutlookProfileToolStripMenuItem,
            this.addURLToolStripMenuItem,
            this.addGoogleKeywordsSearchToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openFilesToolStripMenuItem
            // 
            this.openFilesToolStripMenuItem.Name = "openFilesToolStripMenuItem";
            this.openFilesToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.openFilesToolStripMenuItem.Text = "Add File(s)";
            this.openFilesToolStripMenuItem.Click += new System.EventHandler(this.openFilesToolStripMenuItem_Click);
            // 
            // addFolderToolStripMenuItem
            // 
            this.addFolderToolStripMenuItem.Name = "addFolderToolStripMenuItem";
            this.addFolderToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.addFolderToolStripMenuItem.Text = "Add Folder";
            this.addFolderToolStripMenuItem.Click += new System.EventHandler(this.addFolderToolStripMenuItem_Click);
            // 
            // addOutlookProfileToolStripMenuItem
            // 
            this.addOutlookProfileToolStripMenuItem.Name = "addOutlookProfileToolStripMenuItem";
            this.addOutlookProfileToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.addOutlookProfileToolStripMenuItem.Text = "Add Outlook Profile";
            this.addOutlookProfileToolStripMenuItem.Click += new System.EventHandler(this.addOutlookProfileToolStripMenuItem_Click);
            // 
            // addURLToolStripMenuItem
            // 
            this.addURLToolStripMenuItem.Name = "addURLToolStripMenuItem";
            this.addURLToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.addURLToolStripMenuItem.Text = "Add URL";
            this.addURLToolStripMenuItem.Click += new System.EventHandler(this.addURLToolStripMenuItem_Click);
            // 
            // addGoogleKeywordsSearchToolStripMenuItem
            // 
            this.addGoogleKeywordsSearchToolStripMenuItem.Name = "addGoogleKeywordsSearchToolStripMenuItem";
            this.addGoogleKeywordsSearchToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.addGoogleKeywordsSearchToolStripMenuItem.Text = "Add Google keywords search";
            this.addGoogleKeywordsSearchToolStripMenuItem.Click += new System.EventHandler(this.addGoogleKeywordsSearchToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.newToolStripMenuItem,
            this.pasteToolStripMenuItem1,
            this.enableAJobToolStripMenuItem1,
            this.deleteSelectedRecordToolStripMenuItem,
            this.refreshMainWindowToolStripMenuItem,
            this.jobItemsToolStripMenuItem});
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(36, 20);
            this.searchToolStripMenuItem.Text = "&Job";
            // 
            // runToolStripMenuItem
            // 
            this.runToolStripMenuItem.Name = "runToolStripMenuItem";
            this.runToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.runToolStripMenuItem.Text = "&Run";
            this.runToolStripMenuItem.Click += new System.EventHandler(this.runToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.stopToolStripMenuItem.Text = "&Stop";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem1
            // 
            this.pasteToolStripMenuItem1.Name = "pasteToolStripMenuItem1";
            this.pasteToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.pasteToolStripMenuItem1.Text = "Paste a job";
            this.pasteToolStripMenuItem1.Click += new System.EventHandler(this.pasteToolStripMenuItem1_Click);
            // 
            // enableAJobToolStripMenuItem1
            // 
            this.enableAJobToolStripMenuItem1.Name = "enableAJobToolStripMenuItem1";
            this.enableAJobToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.enableAJobToolStripMenuItem1.Text = "Enable a job";
            this.enableAJobToolStripMenuItem1.Click += new System.EventHandler(this.enableAJobToolStripMenuItem1_Click);
            // 
            // deleteSelectedRecordToolStripMenuItem
            // 
            this.deleteSelectedRecordToolStripMenuItem.Name = "deleteSelectedRecordToolStripMenuItem";
            this.deleteSelectedRecordToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.deleteSelectedRecordToolStripMenuItem.Text = "Delete";
            this.deleteSelectedRecordToolStripMenuItem.Click += new System.EventHandler(this.deleteSelectedRecordToolStripMenuItem_Click);
            // 
            // refreshMainWindowToolStripMenuItem
            // 
            this.refreshMainWindowToolStripMenuItem.Name = "refreshMainWindowToolStripMenuItem";
            this.refreshMainWindowToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.refreshMainWindowToolStripMenuItem.Text = "Refresh";
            this.refreshMainWindowToolStripMenuItem.Click += new System.EventHandler(this.refreshMainWindowToolStripMenuItem_Click);
            // 
            // jobItemsToolStripMenuItem
            // 
            this.jobItemsToolStripMenuItem.Name = "jobItemsToolStripMenuItem";
            this.jobItemsToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.jobItemsToolStripMenuItem.Text = "Show job items";
            this.jobItemsToolStripMenuItem.Click += new System.EventHandler(this.jobItemsToolStripMenuItem_Click);
            // 
            // optionToolStripMenuItem
            // 
            this.optionToolStripMenuItem.Name = "optionToolStripMenuItem";
            this.optionToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.optionToolStripMenuItem.Text = "Option";
            this.optionToolStripMenuItem.Click += new System.EventHandler(this.optionToolStripMenuItem_Click);
            // 
            // licenseToolStripMenuItem
            // 
            this.licenseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadLicenseToolStripMenuItem,
            this.getComputerUniqueIDToolStripMenuItem,
            this.commentForFreeLicenseToolStripMenuItem});
            this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
            this.licenseToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.licenseToolStripMenuItem.Text = "License";
            // 
            // loadLicenseToolStripMenuItem
            // 
            this.loadLicenseToolStripMenuItem.Name = "loadLicenseToolStripMenuItem";
            this.loadLicenseToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.loadLicenseToolStripMenuItem.Text = "Install";
            this.loadLicenseToolStripMenuItem.Click += new System.EventHandler(this.loadLicenseToolStripMenuItem_Click);
            // 
            // getComputerUniqueIDToolStripMenuItem
            // 
            this.getComputerUniqueIDToolStripMenuItem.Name = "getComputerUniqueIDToolStripMenuItem";
            this.getComputerUniqueIDToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.getComputerUniqueIDToolStripMenuItem.Text = "Get Computer Unique ID";
            this.getComputerUniqueIDToolStripMenuItem.Click += new System.EventHandler(this.getComputerUniqueIDToolStripMenuItem_Click);
            // 
            // commentForFreeLicenseToolStripMenuItem
            // 
            this.commentForFreeLicenseToolStripMenuItem.Name = "commentForFreeLicenseToolStripMenuItem";
            this.commentForFreeLicenseToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.commentForFreeLicenseToolStripMenuItem.Text = "Comment for free license";
            this.commentForFreeLicenseToolStripMenuItem.Click += new System.EventHandler(this.commentForFreeLicenseToolStripMenuItem_Click);
            // 
            // otherToolStripMenuItem
            // 
            this.otherToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emailListEditorToolStripMenuItem,
            this.sendGroupEmailToolStripMenuItem,
            this.crossReferenceAnEmailAddressToolStripMenuItem});
            this.otherToolStripMenuItem.Name = "otherToolStripMenuItem";
            this.otherToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.otherToolStripMenuItem.Text = "Other";
            // 
            // emailListEditorToolStripMenuItem
            // 
            this.emailListEditorToolStripMenuItem.Name = "emailListEditorToolStripMenuItem";
            this.emailListEditorToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.emailListEditorToolStripMenuItem.Text = "Email List Editor";
            this.emailListEditorToolStripMenuItem.Click += new System.EventHandler(this.emailListEditorToolStripMenuItem_Click);
            // 
            // sendGroupEmailToolStripMenuItem
            // 
            this.sendGroupEmailToolStripMenuItem.Name = "sendGroupEmailToolStripMenuItem";
            this.sendGroupEmailToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.sendGroupEmailToolStripMenuItem.Text = "Send Group email";
            this.sendGroupEmailToolStripMenuItem.Click += new System.EventHandler(this.sendGroupEmailToolStripMenuItem_Click);
            // 
            // crossReferenceAnEmailAddressToolStripMenuItem
            // 
            this.crossReferenceAnEmailAddressToolStripMenuItem.Name = "crossReferenceAnEmailAddressToolStripMenuItem";
            this.crossReferenceAnEmailAddressToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.crossReferenceAnEmailAddressToolStripMenuItem.Text = "Cross reference an email address";
            this.crossReferenceAnEmailAddressToolStripMenuItem.Click += new System.EventHandler(this.crossReferenceAnEmailAddressToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.webSiteToolStripMenuItem,
            this.fAQToolStripMenuItem,
            this.systemCheckingToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // webSiteToolStripMenuItem
            // 
            this.webSiteToolStripMenuItem.Name = "webSiteToolStripMenuItem";
            this.webSiteToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.webSiteToolStripMenuItem.Text = "Web site";
            this.webSiteToolStripMenuItem.Click += new System.EventHandler(this.webSiteToolStripMenuItem_Click);
            // 
            // fAQToolStripMenuItem
            // 
            this.fAQToolStripMenuItem.Name = "fAQToolStripMenuItem";
            this.fAQToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.fAQToolStripMenuItem.Text = "FAQ";
            this.fAQToolStripMenuItem.Click += new System.EventHandler(this.fAQToolStripMenuItem_Click);
            // 
            // systemCheckingToolStripMenuItem
            // 
            this.systemCheckingToolStripMenuItem.Name = "systemCheckingToolStripMenuItem";
            this.systemCheckingToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.systemCheckingToolStripMenuItem.Text = "System Checking";
            this.systemCheckingToolStripMenuItem.Click += new System.EventHandler(this.systemCheckingToolStripMenuItem_Click);
            // 
            // dEMOToolStripMenuItem
            // 
            this.dEMOToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clickHereToShowHowToSearchEmailAddressFromAFileToolStripMenuItem,
            this.clickHereToShowHowToSearchEamToolStripMenuItem,
            this.clickHereToShowHowToSearchEmailAddressFromOneWebsiteOnlyToolStripMenuItem,
            this.clickToolStripMenuItem,
            this.clickHereToShowSearchingEmailAddressFromMSWordFileToolStripMenuItem});
            this.dEMOToolStripMenuItem.Name = "dEMOToolStripMenuItem";
            this.dEMOToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.dEMOToolStripMenuItem.Text = "Demo";
            // 
            // clickHereToShowHowToSearchEmailAddressFromAFileToolStripMenuItem
            // 
            this.clickHereToShowHowToSearchEmailAddressFromAFileToolStripMenuItem.Name = "clickHereToShowHowToSearchEmailAddressFromAFileToolStripMenuItem";
            this.clickHereToShowHowToSearchEmailAddressFromAFileToolStripMenuItem.Size = new System.Drawing.Size(420, 22);
            this.clickHereToShowHowToSearchEmailAddressFromAFileToolStripMenuItem.Text = "Click here to show how to search Email address from a file";
            this.clickHereToShowHowToSearchEmailAddressFromAFileToolStripMenuItem.Click += new System.EventHandler(this.clickHereToShowHowToSearchEmailAddressFromAFileToolStripMenuItem_Click);
            // 
            // clickHereToShowHowToSearchEamToolStripMenuItem
            // 
            this.clickHereToShowHowToSearchEamToolStripMenuItem.Name = "clickHereToShowHowToSearchEamToolStripMenuItem";
            this.clickHereToShowHowToSearchEamToolStripMenuItem.Size = new System.Drawing.Size(420, 22);
            this.clickHereToShowHowToSearchEamToolStripMenuItem.Text = "Click here to show how to search Email address from a folder";
            this.clickHereToShowHowToSearchEamToolStripMenuItem.Click += new System.EventHandler(this.clickHereToShowHowToSearchEamToolStripMenuItem_Click);
            // 
            // clickHereToShowHowToSearchEmailAddressFromOneWebsiteOnlyToolStripMenuItem
            // 
            this.clickHereToShowHowToSearchEmailAddressFromOneWebsiteOnlyToolStripMenuItem.Name = "clickHereToShowHowToSearchEmailAddressFromOneWebsiteOnlyToolStripMenuItem";
            this.clickHereToShowHowToSearchEmailAddressFromOneWebsiteOnlyToolStripMenuItem.Size = new System.Drawing.Size(420, 22);
            this.clickHereToShowHowToSearchEmailAddressFromOneWebsiteOnlyToolStripMenuItem.Text = "Click here to show how to search email address from one website only";
            this.clickHereToShowHowToSearchEmailAddressFromOneWebsiteOnlyToolStripMenuItem.Click += new System.EventHandler(this.clickHereToShowHowToSearchEmailAddressFromOneWebsiteOnlyToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 3;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            this.openFileDialog.Multiselect = true;
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(128, 128);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonRun,
            this.toolStripButtonStop,
            this.toolStripSeparator4,
            this.toolStripButtonCreateNewJob,
            this.toolStripButtonRemve,
            this.toolStripSeparator1,
            this.toolStripButtonAddFile,
            this.toolStripButtonAddFolder,
            this.toolStripButtonAddOutlook,
            this.toolStripButtonAddurl,
            this.toolStripButtonAddGoogle,
            this.toolStripSeparator3,
            this.toolStripButtonCrossReference,
            this.toolStripButtonSend,
            this.toolStripButtonListEditor,
            this.toolStripSeparator2});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(941, 64);
            this.toolStrip.TabIndex = 21;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripButtonRun
            // 
            this.toolStripButtonRun.AutoSize = false;
            this.toolStripButtonRun.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRun.Image")));
            this.toolStripButtonRun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRun.Name = "toolStripButtonRun";
            this.toolStripButtonRun.Size = new System.Drawing.Size(64, 64);
            this.toolStripButtonRun.Text = "Run";
            this.toolStripButtonRun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonRun.Click += new System.EventHandler(this.toolStripButtonRun_Click);
            // 
            // toolStripButtonStop
            // 
            this.toolStripButtonStop.AutoSize = false;
            this.toolStripButtonStop.Enabled = false;
            this.toolStripButtonStop.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonStop.Image")));
            this.toolStripButtonStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStop.Name = "toolStripButtonStop";
            this.toolStripButtonStop.Size = new System.Drawing.Size(64, 64);
            this.toolStripButtonStop.Text = "Stop";
            this.toolStripButtonStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonStop.Click += new System.EventHandler(this.toolStripButtonStop_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 64);
            // 
            // toolStripButtonCreateNewJob
            // 
            this.toolStripButtonCreateNewJob.AutoSize = false;
            this.toolStripButtonCreateNewJob.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCreateNewJob.Image")));
            this.toolStripButtonCreateNewJob.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCreateNewJob.Name = "toolStripButtonCreateNewJob";
            this.toolStripButtonCreateNewJob.Size = new System.Drawing.Size(64, 64);
            this.toolStripButtonCreateNewJob.Text = "New job";
            this.toolStripButtonCreateNewJob.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonCreateNewJob.ToolTipText = "Remve one source from list";
            this.toolStripButtonCreateNewJob.Click += new System.EventHandler(this.toolStripButtonNewJob_Click);
            // 
            // toolStripButtonRemve
            // 
            this.toolStripButtonRemve.AutoSize = false;
            this.toolStripButtonRemve.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRemve.Image")));
            this.toolStripButtonRemve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRemve.Name = "toolStripButtonRemve";
            this.toolStripButtonRemve.Size = new System.Drawing.Size(64, 64);
            this.toolStripButtonRemve.Text = "Delete";
            this.toolStripButtonRemve.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonRemve.ToolTipText = "Remve one source from list";
            this.toolStripButtonRemve.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 64);
            // 
            // toolStripButtonAddFile
            // 
            this.toolStripButtonAddFile.AutoSize = false;
            this.toolStripButtonAddFile.Font = new System.Drawing.Font("Tahoma", 7F);
            this.toolStripButtonAddFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddFile.Image")));
            this.toolStripButtonAddFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddFile.Name = "toolStripButtonAddFile";
            this.toolStripButtonAddFile.Size = new System.Drawing.Size(64, 64);
            this.toolStripButtonAddFile.Text = "Add File(s)";
            this.toolStripButtonAddFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAddFile.Click += new System.EventHandler(this.toolStripButtonAddFile_Click);
            // 
            // toolStripButtonAddFolder
            // 
            this.toolStripButtonAddFolder.AutoSize = false;
            this.toolStripButtonAddFolder.Font = new System.Drawing.Font("Tahoma", 7F);
            this.toolStripButtonAddFolder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddFolder.Image")));
            this.toolStripButtonAddFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddFolder.Name = "toolStripButtonAddFolder";
            this.toolStripButtonAddFolder.Size = new System.Drawing.Size(64, 64);
            this.toolStripButtonAddFolder.Text = "Add Folder";
            this.toolStripButtonAddFolder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAddFolder.Click += new System.EventHandler(this.toolStripButtonAddFolder_Click);
            // 
            // toolStripButtonAddOutlook
            // 
            this.toolStripButtonAddOutlook.AutoSize = false;
            this.toolStripButtonAddOutlook.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddOutlook.Image")));
            this.toolStripButtonAddOutlook.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddOutlook.Name = "toolStripButtonAddOutlook";
            this.toolStripButtonAddOutlook.Size = new System.Drawing.Size(64, 64);
            this.toolStripButtonAddOutlook.Text = "Outlook";
            this.toolStripButtonAddOutlook.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAddOutlook.Click += new System.EventHandler(this.toolStripButtonAddOutlook_Click);
            // 
            // toolStripButtonAddurl
            // 
            this.toolStripButtonAddurl.AutoSize = false;
            this.toolStripButtonAddurl.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddurl.Image")));
            this.toolStripButtonAddurl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddurl.Name = "toolStripButtonAddurl";
            this.toolStripButtonAddurl.Size = new System.Drawing.Size(64, 64);
            this.toolStripButtonAddurl.Text = "Add URL";
            this.toolStripButtonAddurl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAddurl.Click += new System.EventHandler(this.toolStripButtonAddurl_Click);
            // 
            // toolStripButtonAddGoogle
            // 
            this.toolStripButtonAddGoogle.AutoSize = false;
            this.toolStripButtonAddGoogle.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddGoogle.Image")));
            this.toolStripButtonAddGoogle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddGoogle.Name = "toolStripButtonAddGoogle";
            this.toolStripButtonAddGoogle.Size = new System.Drawing.Size(64, 64);
            this.toolStripButtonAddGoogle.Text = "Google";
            this.toolStripButtonAddGoogle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAddGoogle.Click += new System.EventHandler(this.toolStripButtonAddGoogle_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 64);
            // 
            // toolStripButtonCrossReference
            // 
            this.toolStripButtonCrossReference.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonCrossReference.AutoSize = false;
            this.toolStripButtonCrossReference.Font = new System.Drawing.Font("Tahoma", 7F);
            this.toolStripButtonCrossReference.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCrossReference.Image")));
            this.toolStripButtonCrossReference.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCrossReference.Name = "toolStripButtonCrossReference";
            this.toolStripButtonCrossReference.Size = new System.Drawing.Size(64, 64);
            this.toolStripButtonCrossReference.Text = "CrossRefer";
            this.toolStripButtonCrossReference.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonCrossReference.ToolTipText = "Cross references for one email";
            this.toolStripButtonCrossReference.Click += new System.EventHandler(this.toolStripButtonCrossReference_Click);
            // 
            // toolStripButtonSend
            // 
            this.toolStripButtonSend.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonSend.AutoSize = false;
            this.toolStripButtonSend.Font = new System.Drawing.Font("Tahoma", 7F);
            this.toolStripButtonSend.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSend.Image")));
            this.toolStripButtonSend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSend.Name = "toolStripButtonSend";
            this.toolStripButtonSend.Size = new System.Drawing.Size(60, 64);
            this.toolStripButtonSend.Text = "Send Email";
            this.toolStripButtonSend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonSend.ToolTipText = "Send Emails";
            this.toolStripButtonSend.Click += new System.EventHandler(this.toolStripButtonSend_Click);
            // 
            // toolStripButtonListEditor
            // 
            this.toolStripButtonListEditor.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonListEditor.AutoSize = false;
            this.toolStripButtonListEditor.Font = new System.Drawing.Font("Tahoma", 7F);
            this.toolStripButtonListEditor.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonListEditor.Image")));
            this.toolStripButtonListEditor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonListEditor.Name = "toolStripButtonListEditor";
            this.toolStripButtonListEditor.Size = new System.Drawing.Size(64, 64);
            this.toolStripButtonListEditor.Text = "List Editor";
            this.toolStripButtonListEditor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonListEditor.ToolTipText = "Edit Email List: Copy, delte, merge etc.";
            this.toolStripButtonListEditor.Click += new System.EventHandler(this.toolStripButtonListEditor_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 64);
            // 
            // toolStripStatus
            // 
            this.toolStripStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonStatus,
            this.toolStripLabelProcessInformation});
            this.toolStripStatus.Location = new System.Drawing.Point(0, 545);
            this.toolStripStatus.Name = "toolStripStatus";
            this.toolStripStatus.Size = new System.Drawing.Size(941, 25);
            this.toolStripStatus.TabIndex = 22;
            this.toolStripStatus.Text = "toolStrip1";
            // 
            // toolStripButtonStatus
            // 
            this.toolStripButtonStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonStatus.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonStatus.Image")));
            this.toolStripButtonStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStatus.Name = "toolStripButtonStatus";
            this.toolStripButtonStatus.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonStatus.Text = "toolStripButton1";
            this.toolStripButtonStatus.Visible = false;
            // 
            // toolStripLabelProcessInformation
            // 
            this.toolStripLabelProcessInformation.Name = "toolStripLabelProcessInformation";
            this.toolStripLabelProcessInformation.Size = new System.Drawing.Size(19, 22);
            this.toolStripLabelProcessInformation.Text = "---";
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            this.toolTip.ShowAlways = true;
            // 
            // dataGridViewSource
            // 
            this.dataGridViewSource.AllowDrop = true;
            this.dataGridViewSource.AllowUserToAddRows = false;
            this.dataGridViewSource.AllowUserToDeleteRows = false;
            this.dataGridViewSource.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewSource.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewSource.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewSource.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewSource.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewSource.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewSource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSource.ContextMenuStrip = this.contextMenuStripGrid;
            this.dataGridViewSource.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewSource.Location = new System.Drawing.Point(0, 88);
            this.dataGridViewSource.MultiSelect = false;
            this.dataGridViewSource.Name = "dataGridViewSource";
            this.dataGridViewSource.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSource.Size = new System.Drawing.Size(756, 454);
            this.dataGridViewSource.TabIndex = 23;
            this.toolTip.SetToolTip(this.dataGridViewSource, "Please drag and drop files or folders into this grid to process");
            this.dataGridViewSource.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewSource_CellValidating);
            this.dataGridViewSource.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSource_CellValueChanged);
            this.dataGridViewSource.DragEnter += new System.Windows.Forms.DragEventHandler(this.dataGridViewSource_DragEnter);
            this.dataGridViewSource.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridViewSource_DragDrop);
            this.dataGridViewSource.DoubleClick += new System.EventHandler(this.dataGridViewSource_DoubleClick);
            // 
            // contextMenuStripGrid
            // 
            this.contextMenuStripGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runToolStripMenuItem1,
            this.stopToolStripMenuItem1,
            this.newJobToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.enableAJobToolStripMenuItem,
            this.removeToolStripMenuItem1,
            this.refreshToolStripMenuItem1,
            this.jobItemsToolStripMenuItem1,
            this.minimizeToolStripMenuItem,
            this.restoreWindowToolStripMenuItem});
            this.contextMenuStripGrid.Name = "contextMenuStripGrid";
            this.contextMenuStripGrid.Size = new System.Drawing.Size(166, 224);
            // 
            // runToolStripMenuItem1
            // 
            this.runToolStripMenuItem1.Name = "runToolStripMenuItem1";
            this.runToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.runToolStripMenuItem1.Text = "Run";
            this.runToolStripMenuItem1.Click += new System.EventHandler(this.runToolStripMenuItem1_Click);
            // 
            // stopToolStripMenuItem1
            // 
            this.stopToolStripMenuItem1.Name = "stopToolStripMenuItem1";
            this.stopToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.stopToolStripMenuItem1.Text = "Stop";
            this.stopToolStripMenuItem1.Click += new System.EventHandler(this.stopToolStripMenuItem1_Click);
            // 
            // newJobToolStripMenuItem
            // 
            this.newJobToolStripMenuItem.Name = "newJobToolStripMenuItem";
            this.newJobToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.newJobToolStripMenuItem.Text = "New job";
            this.newJobToolStripMenuItem.Click += new System.EventHandler(this.newJobToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.pasteToolStripMenuItem.Text = "Paste a job";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // enableAJobToolStripMenuItem
            // 
            this.enableAJobToolStripMenuItem.Name = "enableAJobToolStripMenuItem";
            this.enableAJobToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.enableAJobToolStripMenuItem.Text = "Enable a job";
            this.enableAJobToolStripMenuItem.Click += new System.EventHandler(this.enableAJobToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem1
            // 
            this.removeToolStripMenuItem1.Name = "removeToolStripMenuItem1";
            this.removeToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.removeToolStripMenuItem1.Text = "Delete";
            this.removeToolStripMenuItem1.Click += new System.EventHandler(this.removeToolStripMenuItem1_Click);
            // 
            // refreshToolStripMenuItem1
            // 
            this.refreshToolStripMenuItem1.Name = "refreshToolStripMenuItem1";
            this.refreshToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.refreshToolStripMenuItem1.Text = "Refresh";
            this.refreshToolStripMenuItem1.Click += new System.EventHandler(this.refreshToolStripMenuItem1_Click);
            // 
            // jobItemsToolStripMenuItem1
            // 
            this.jobItemsToolStripMenuItem1.Name = "jobItemsToolStripMenuItem1";
            this.jobItemsToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.jobItemsToolStripMenuItem1.Text = "Show job items";
            this.jobItemsToolStripMenuItem1.Click += new System.EventHandler(this.jobItemsToolStripMenuItem1_Click);
            // 
            // minimizeToolStripMenuItem
            // 
            this.minimizeToolStripMenuItem.Name = "minimizeToolStripMenuItem";
            this.minimizeToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.minimizeToolStripMenuItem.Text = "Minimize Window";
            this.minimizeToolStripMenuItem.Click += new System.EventHandler(this.minimizeToolStripMenuItem_Click);
            // 
            // restoreWindowToolStripMenuItem
            // 
            this.restoreWindowToolStripMenuItem.Name = "restoreWindowToolStripMenuItem";
            this.restoreWindowToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.restoreWindowToolStripMenuItem.Text = "Restore Window";
            this.restoreWindowToolStripMenuItem.Click += new System.EventHandler(this.restoreWindowToolStripMenuItem_Click);
            // 
            // listBoxGroup
            // 
            this.listBoxGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.listBoxGroup.DisplayMember = "NAME";
            this.listBoxGroup.FormattingEnabled = true;
            this.listBoxGroup.Location = new System.Drawing.Point(0, 16);
            this.listBoxGroup.Name = "listBoxGroup";
            this.listBoxGroup.Size = new System.Drawing.Size(184, 251);
            this.listBoxGroup.TabIndex = 0;
            this.toolTip.SetToolTip(this.listBoxGroup, "Please double click one group to export to text file");
            this.listBoxGroup.DoubleClick += new System.EventHandler(this.listBoxGroup_DoubleClick);
            this.listBoxGroup.Click += new System.EventHandler(this.listBoxGroup_Click);
            // 
            // listBoxEmail
            // 
            this.listBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.listBoxEmail.DisplayMember = "ADDRESS";
            this.listBoxEmail.FormattingEnabled = true;
            this.listBoxEmail.Location = new System.Drawing.Point(0, 16);
            this.listBoxEmail.Name = "listBoxEmail";
            this.listBoxEmail.Size = new System.Drawing.Size(184, 173);
            this.listBoxEmail.TabIndex = 0;
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipText = "Right click";
            this.notifyIcon.ContextMenuStrip = this.contextMenuStripGrid;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "EmailShop, Double click to restore";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // splitContainerEmailList
            // 
            this.splitContainerEmailList.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitContainerEmailList.Location = new System.Drawing.Point(757, 88);
            this.splitContainerEmailList.Name = "splitContainerEmailList";
            this.splitContainerEmailList.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerEmailList.Panel1
            // 
            this.splitContainerEmailList.Panel1.Controls.Add(this.label2);
            this.splitContainerEmailList.Panel1.Controls.Add(this.listBoxGroup);
            // 
            // splitContainerEmailList.Panel2
            // 
            this.splitContainerEmailList.Panel2.Controls.Add(this.label3);
            this.splitContainerEmailList.Panel2.Controls.Add(this.listBoxEmail);
            this.splitContainerEmailList.Size = new System.Drawing.Size(184, 457);
            this.splitContainerEmailList.SplitterDistance = 267;
            this.splitContainerEmailList.SplitterWidth = 1;
            this.splitContainerEmailList.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "Email Group";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(184, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "Email";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerJob
            // 
            this.timerJob.Enabled = true;
            this.timerJob.Interval = 180000;
            this.timerJob.Tick += new System.EventHandler(this.timerJob_Tick);
            // 
            // ucOutputMessage
            // 
            this.ucOutputMessage.AutoScroll = true;
            this.ucOutputMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucOutputMessage.Location = new System.Drawing.Point(0, 570);
            this.ucOutputMessage.Name = "ucOutputMessage";
            this.ucOutputMessage.Size = new System.Drawing.Size(941, 63);
            this.ucOutputMessage.TabIndex = 10;
            // 
            // clickToolStripMenuItem
            // 
            this.clickToolStripMenuItem.Name = "clickToolStripMenuItem";
            this.clickToolStripMenuItem.Size = new System.Drawing.Size(420, 22);
            this.clickToolStripMenuItem.Text = "Click here to show searching email address from PDF file";
            this.clickToolStripMenuItem.Click += new System.EventHandler(this.clickToolStripMenuItem_Click);
            // 
            // clickHereToShowSearchingEmailAddressFromMSWordFileToolStripMenuItem
            // 
            this.clickHereToShowSearchingEmailAddressFromMSWordFileToolStripMenuItem.Name = "clickHereToShowSearchingEmailAddressFromMSWordFileToolStripMenuItem";
            this.clickHereToShowSearchingEmailAddressFromMSWordFileToolStripMenuItem.Size = new System.Drawing.Size(420, 22);
            this.clickHereToShowSearchingEmailAddressFromMSWordFileToolStripMenuItem.Text = "Click here to show searching email address from MS Word file";
            this.clickHereToShowSearchingEmailAddressFromMSWordFileToolStripMenuItem.Click += new System.EventHandler(this.clickHereToShowSearchingEmailAddressFromMSWordFileToolStripMenuItem_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 633);
            this.Controls.Add(this.splitContainerEmailList);
            this.Controls.Add(this.dataGridViewSource);
            this.Controls.Add(this.toolStripStatus);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.ucOutputMessage);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SydeNo";
            this.SizeChanged += new System.EventHandler(this.Main_SizeChanged);
            this.Activated += new System.EventHandler(this.Main_Activated);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Main_KeyPress);
            this.Load += new System.EventHandler(this.Main_Load);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.toolStripStatus.ResumeLayout(false);
            this.toolStripStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSource)).EndInit();
            this.contextMenuStripGrid.ResumeLayout(false);
            this.splitContainerEmailList.Panel1.ResumeLayout(false);
            this.splitContainerEmailList.Panel2.ResumeLayout(false);
            this.splitContainerEmailList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem licenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private UCOutputMessage ucOutputMessage;
        private System.Windows.Forms.ToolStripMenuItem webSiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadLicenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getComputerUniqueIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem freeLicenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addURLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addGoogleKeywordsSearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fAQToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton toolStripButtonRemve;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddFile;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddFolder;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddurl;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddGoogle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonRun;
        private System.Windows.Forms.ToolStripButton toolStripButtonStop;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem runToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStripStatus;
        private System.Windows.Forms.ToolStripLabel toolStripLabelProcessInformation;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem systemCheckingToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridViewSource;
        private System.Windows.Forms.ToolStripMenuItem NewProjectToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGrid;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minimizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dEMOToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonListEditor;
        private System.Windows.Forms.SplitContainer splitContainerEmailList;
        private System.Windows.Forms.ListBox listBoxGroup;
        private System.Windows.Forms.ListBox listBoxEmail;
        private System.Windows.Forms.ToolStripButton toolStripButtonCrossReference;
        private System.Windows.Forms.ToolStripButton toolStripButtonSend;
        private System.Windows.Forms.ToolStripMenuItem refreshMainWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteSelectedRecordToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonCreateNewJob;
        private System.Windows.Forms.ToolStripMenuItem addOutlookProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clickHereToShowHowToSearchEamToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddOutlook;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem runToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem newJobToolStripMenuItem;
        private System.Windows.Forms.Timer timerJob;
        private System.Windows.Forms.ToolStripMenuItem enableAJobToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem enableAJobToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailListEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendGroupEmailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem crossReferenceAnEmailAddressToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clickHereToShowHowToSearchEmailAddressFromAFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commentForFreeLicenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jobItemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jobItemsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem clickHereToShowHowToSearchEmailAddressFromOneWebsiteOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonStatus;
        private System.Windows.Forms.ToolStripMenuItem projectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recentProjectsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openAExistedProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clickToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clickHereToShowSearchingEmailAddressFromMSWordFileToolStripMenuItem;
    }
}
