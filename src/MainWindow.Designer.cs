namespace Scraper_csharp
{
    partial class MainWindow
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dublicateRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeRowsOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editUrlsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.importStaticDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeThreadsCountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scraperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadUrlsFromFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadFilesFromFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xpathTesterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadScriptAsCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveScriptAsCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chainedProjectsManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xpathExpression = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xpathAttribute = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.regex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.repeat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.condition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.displayFormat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visibility = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.attributeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.innertextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.innerhtmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outerhtmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.commandMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.singlerowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveurlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timestampToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trimstartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trimendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trimbothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scriptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.urlText = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.mainProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.mainText1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timeStatusStrip = new System.Windows.Forms.StatusStrip();
            this.LinksScrapedLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.LinkPerSecondLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.ActualLinksPerSecond = new System.Windows.Forms.ToolStripStatusLabel();
            this.TimeLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.EstTimeLeft = new System.Windows.Forms.ToolStripStatusLabel();
            this.ProjectLoadWorker = new System.ComponentModel.BackgroundWorker();
            this.ExportScriptCsvWorker = new System.ComponentModel.BackgroundWorker();
            this.ImportScriptCsvWorker = new System.ComponentModel.BackgroundWorker();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.attributeMenu.SuspendLayout();
            this.commandMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.timeStatusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).BeginInit();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.projectToolStripMenuItem,
            this.scraperToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1189, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.openToolStripMenuItem.Text = "Open Project";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.saveToolStripMenuItem.Text = "Save Project";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.saveAsToolStripMenuItem.Text = "Save Project As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dublicateRowToolStripMenuItem,
            this.changeRowsOrderToolStripMenuItem,
            this.addNewColumnToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // dublicateRowToolStripMenuItem
            // 
            this.dublicateRowToolStripMenuItem.Name = "dublicateRowToolStripMenuItem";
            this.dublicateRowToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.dublicateRowToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.dublicateRowToolStripMenuItem.Text = "Dublicate Row";
            this.dublicateRowToolStripMenuItem.Click += new System.EventHandler(this.dublicateRowToolStripMenuItem_Click);
            // 
            // changeRowsOrderToolStripMenuItem
            // 
            this.changeRowsOrderToolStripMenuItem.Name = "changeRowsOrderToolStripMenuItem";
            this.changeRowsOrderToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.changeRowsOrderToolStripMenuItem.Text = "Change rows order";
            this.changeRowsOrderToolStripMenuItem.Click += new System.EventHandler(this.changeRowsOrderToolStripMenuItem_Click);
            // 
            // addNewColumnToolStripMenuItem
            // 
            this.addNewColumnToolStripMenuItem.Name = "addNewColumnToolStripMenuItem";
            this.addNewColumnToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.addNewColumnToolStripMenuItem.Text = "Add new column";
            this.addNewColumnToolStripMenuItem.Click += new System.EventHandler(this.addNewColumnToolStripMenuItem_Click);
            // 
            // projectToolStripMenuItem
            // 
            this.projectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.propertiesToolStripMenuItem,
            this.editUrlsToolStripMenuItem1,
            this.importStaticDataToolStripMenuItem,
            this.changeThreadsCountToolStripMenuItem});
            this.projectToolStripMenuItem.Name = "projectToolStripMenuItem";
            this.projectToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.projectToolStripMenuItem.Text = "Project";
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.propertiesToolStripMenuItem.Text = "Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // editUrlsToolStripMenuItem1
            // 
            this.editUrlsToolStripMenuItem1.Name = "editUrlsToolStripMenuItem1";
            this.editUrlsToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.editUrlsToolStripMenuItem1.Size = new System.Drawing.Size(195, 22);
            this.editUrlsToolStripMenuItem1.Text = "Edit Urls";
            this.editUrlsToolStripMenuItem1.Click += new System.EventHandler(this.editUrlsToolStripMenuItem1_Click);
            // 
            // importStaticDataToolStripMenuItem
            // 
            this.importStaticDataToolStripMenuItem.Name = "importStaticDataToolStripMenuItem";
            this.importStaticDataToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.importStaticDataToolStripMenuItem.Text = "Import static data (csv)";
            this.importStaticDataToolStripMenuItem.Click += new System.EventHandler(this.ImportStaticDataToolStripMenuItem_Click);
            // 
            // changeThreadsCountToolStripMenuItem
            // 
            this.changeThreadsCountToolStripMenuItem.Name = "changeThreadsCountToolStripMenuItem";
            this.changeThreadsCountToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.changeThreadsCountToolStripMenuItem.Text = "Change threads count";
            this.changeThreadsCountToolStripMenuItem.Click += new System.EventHandler(this.ChangeThreadsCountToolStripMenuItem_Click);
            // 
            // scraperToolStripMenuItem
            // 
            this.scraperToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runScriptToolStripMenuItem,
            this.stopScriptToolStripMenuItem,
            this.testScriptToolStripMenuItem,
            this.testSettingsToolStripMenuItem});
            this.scraperToolStripMenuItem.Name = "scraperToolStripMenuItem";
            this.scraperToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.scraperToolStripMenuItem.Text = "Scraper";
            // 
            // runScriptToolStripMenuItem
            // 
            this.runScriptToolStripMenuItem.Name = "runScriptToolStripMenuItem";
            this.runScriptToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.runScriptToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.runScriptToolStripMenuItem.Text = "Run script";
            this.runScriptToolStripMenuItem.Click += new System.EventHandler(this.runScriptToolStripMenuItem_Click);
            // 
            // stopScriptToolStripMenuItem
            // 
            this.stopScriptToolStripMenuItem.Name = "stopScriptToolStripMenuItem";
            this.stopScriptToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.stopScriptToolStripMenuItem.Text = "Stop script";
            this.stopScriptToolStripMenuItem.Click += new System.EventHandler(this.stopScriptToolStripMenuItem_Click);
            // 
            // testScriptToolStripMenuItem
            // 
            this.testScriptToolStripMenuItem.Name = "testScriptToolStripMenuItem";
            this.testScriptToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.testScriptToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.testScriptToolStripMenuItem.Text = "Test script";
            this.testScriptToolStripMenuItem.Click += new System.EventHandler(this.TestScriptToolStripMenuItem_Click);
            // 
            // testSettingsToolStripMenuItem
            // 
            this.testSettingsToolStripMenuItem.Name = "testSettingsToolStripMenuItem";
            this.testSettingsToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.testSettingsToolStripMenuItem.Text = "Test settings";
            this.testSettingsToolStripMenuItem.Click += new System.EventHandler(this.TestSettingsToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadUrlsFromFileToolStripMenuItem,
            this.loadFilesFromFolderToolStripMenuItem,
            this.xpathTesterToolStripMenuItem,
            this.loadScriptAsCSVToolStripMenuItem,
            this.saveScriptAsCSVToolStripMenuItem,
            this.chainedProjectsManagerToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // loadUrlsFromFileToolStripMenuItem
            // 
            this.loadUrlsFromFileToolStripMenuItem.Name = "loadUrlsFromFileToolStripMenuItem";
            this.loadUrlsFromFileToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.loadUrlsFromFileToolStripMenuItem.Text = "Load Urls File";
            this.loadUrlsFromFileToolStripMenuItem.Click += new System.EventHandler(this.loadUrlsFromFileToolStripMenuItem_Click);
            // 
            // loadFilesFromFolderToolStripMenuItem
            // 
            this.loadFilesFromFolderToolStripMenuItem.Name = "loadFilesFromFolderToolStripMenuItem";
            this.loadFilesFromFolderToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.loadFilesFromFolderToolStripMenuItem.Text = "Load files from folder";
            this.loadFilesFromFolderToolStripMenuItem.Click += new System.EventHandler(this.loadFilesFromFolderToolStripMenuItem_Click);
            // 
            // xpathTesterToolStripMenuItem
            // 
            this.xpathTesterToolStripMenuItem.Name = "xpathTesterToolStripMenuItem";
            this.xpathTesterToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.xpathTesterToolStripMenuItem.Text = "Xpath Tester";
            this.xpathTesterToolStripMenuItem.Click += new System.EventHandler(this.XpathTesterToolStripMenuItem_Click_1);
            // 
            // loadScriptAsCSVToolStripMenuItem
            // 
            this.loadScriptAsCSVToolStripMenuItem.Name = "loadScriptAsCSVToolStripMenuItem";
            this.loadScriptAsCSVToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.loadScriptAsCSVToolStripMenuItem.Text = "Load script as CSV";
            this.loadScriptAsCSVToolStripMenuItem.Click += new System.EventHandler(this.LoadScriptAsCSVToolStripMenuItem_Click);
            // 
            // saveScriptAsCSVToolStripMenuItem
            // 
            this.saveScriptAsCSVToolStripMenuItem.Name = "saveScriptAsCSVToolStripMenuItem";
            this.saveScriptAsCSVToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.saveScriptAsCSVToolStripMenuItem.Text = "Save script as CSV";
            this.saveScriptAsCSVToolStripMenuItem.Click += new System.EventHandler(this.SaveScriptAsCSVToolStripMenuItem_Click);
            // 
            // chainedProjectsManagerToolStripMenuItem
            // 
            this.chainedProjectsManagerToolStripMenuItem.Name = "chainedProjectsManagerToolStripMenuItem";
            this.chainedProjectsManagerToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.chainedProjectsManagerToolStripMenuItem.Text = "Link projects";
            this.chainedProjectsManagerToolStripMenuItem.Visible = false;
            this.chainedProjectsManagerToolStripMenuItem.Click += new System.EventHandler(this.chainedProjectsManagerToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.aboutToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrop = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnName,
            this.xpathExpression,
            this.xpathAttribute,
            this.regex,
            this.repeat,
            this.condition,
            this.displayFormat,
            this.visibility});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(883, 673);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.VirtualMode = true;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown_1);
            // 
            // columnName
            // 
            this.columnName.HeaderText = "Column name";
            this.columnName.Name = "columnName";
            this.columnName.Width = 88;
            // 
            // xpathExpression
            // 
            this.xpathExpression.HeaderText = "Xpath expression";
            this.xpathExpression.Name = "xpathExpression";
            this.xpathExpression.Width = 104;
            // 
            // xpathAttribute
            // 
            this.xpathAttribute.HeaderText = "Xpath Attribute";
            this.xpathAttribute.Name = "xpathAttribute";
            this.xpathAttribute.Width = 94;
            // 
            // regex
            // 
            this.regex.HeaderText = "Regex";
            this.regex.Name = "regex";
            this.regex.Width = 63;
            // 
            // repeat
            // 
            this.repeat.HeaderText = "Repeat values";
            this.repeat.Name = "repeat";
            this.repeat.Width = 93;
            // 
            // condition
            // 
            this.condition.HeaderText = "Condition";
            this.condition.Name = "condition";
            this.condition.Width = 76;
            // 
            // displayFormat
            // 
            this.displayFormat.HeaderText = "Display format";
            this.displayFormat.Name = "displayFormat";
            this.displayFormat.Width = 90;
            // 
            // visibility
            // 
            dataGridViewCellStyle1.NullValue = "True";
            this.visibility.DefaultCellStyle = dataGridViewCellStyle1;
            this.visibility.HeaderText = "Visibility";
            this.visibility.Name = "visibility";
            this.visibility.Width = 68;
            // 
            // attributeMenu
            // 
            this.attributeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.innertextToolStripMenuItem,
            this.innerhtmlToolStripMenuItem,
            this.outerhtmlToolStripMenuItem,
            this.toolStripMenuItem1});
            this.attributeMenu.Name = "contextMenuStrip1";
            this.attributeMenu.Size = new System.Drawing.Size(128, 92);
            this.attributeMenu.Opening += new System.ComponentModel.CancelEventHandler(this.AttributeMenu_Opening);
            // 
            // innertextToolStripMenuItem
            // 
            this.innertextToolStripMenuItem.Name = "innertextToolStripMenuItem";
            this.innertextToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.innertextToolStripMenuItem.Text = "innertext";
            this.innertextToolStripMenuItem.Click += new System.EventHandler(this.innertextToolStripMenuItem_Click);
            // 
            // innerhtmlToolStripMenuItem
            // 
            this.innerhtmlToolStripMenuItem.Name = "innerhtmlToolStripMenuItem";
            this.innerhtmlToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.innerhtmlToolStripMenuItem.Text = "innerhtml";
            this.innerhtmlToolStripMenuItem.Click += new System.EventHandler(this.innerhtmlToolStripMenuItem_Click);
            // 
            // outerhtmlToolStripMenuItem
            // 
            this.outerhtmlToolStripMenuItem.Name = "outerhtmlToolStripMenuItem";
            this.outerhtmlToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.outerhtmlToolStripMenuItem.Text = "outerhtml";
            this.outerhtmlToolStripMenuItem.Click += new System.EventHandler(this.outerhtmlToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItem1.Text = "href";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItem1_Click);
            // 
            // commandMenu
            // 
            this.commandMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.singlerowToolStripMenuItem,
            this.saveurlToolStripMenuItem,
            this.timestampToolStripMenuItem,
            this.trimstartToolStripMenuItem,
            this.trimendToolStripMenuItem,
            this.trimbothToolStripMenuItem,
            this.scriptsToolStripMenuItem});
            this.commandMenu.Name = "commandMenu";
            this.commandMenu.Size = new System.Drawing.Size(155, 158);
            this.commandMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // singlerowToolStripMenuItem
            // 
            this.singlerowToolStripMenuItem.Name = "singlerowToolStripMenuItem";
            this.singlerowToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.singlerowToolStripMenuItem.Text = "single_row";
            this.singlerowToolStripMenuItem.Click += new System.EventHandler(this.singlerowToolStripMenuItem_Click);
            // 
            // saveurlToolStripMenuItem
            // 
            this.saveurlToolStripMenuItem.Name = "saveurlToolStripMenuItem";
            this.saveurlToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.saveurlToolStripMenuItem.Text = "save_url";
            this.saveurlToolStripMenuItem.Click += new System.EventHandler(this.saveurlToolStripMenuItem_Click);
            // 
            // timestampToolStripMenuItem
            // 
            this.timestampToolStripMenuItem.Name = "timestampToolStripMenuItem";
            this.timestampToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.timestampToolStripMenuItem.Text = "timestamp";
            this.timestampToolStripMenuItem.Click += new System.EventHandler(this.timestampToolStripMenuItem_Click);
            // 
            // trimstartToolStripMenuItem
            // 
            this.trimstartToolStripMenuItem.Name = "trimstartToolStripMenuItem";
            this.trimstartToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.trimstartToolStripMenuItem.Text = "trim_start";
            this.trimstartToolStripMenuItem.Click += new System.EventHandler(this.trimstartToolStripMenuItem_Click);
            // 
            // trimendToolStripMenuItem
            // 
            this.trimendToolStripMenuItem.Name = "trimendToolStripMenuItem";
            this.trimendToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.trimendToolStripMenuItem.Text = "trim_end";
            this.trimendToolStripMenuItem.Click += new System.EventHandler(this.trimendToolStripMenuItem_Click);
            // 
            // trimbothToolStripMenuItem
            // 
            this.trimbothToolStripMenuItem.Name = "trimbothToolStripMenuItem";
            this.trimbothToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.trimbothToolStripMenuItem.Text = "trim_both";
            this.trimbothToolStripMenuItem.Click += new System.EventHandler(this.trimbothToolStripMenuItem_Click);
            // 
            // scriptsToolStripMenuItem
            // 
            this.scriptsToolStripMenuItem.Name = "scriptsToolStripMenuItem";
            this.scriptsToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.scriptsToolStripMenuItem.Text = "Manage scripts";
            this.scriptsToolStripMenuItem.Click += new System.EventHandler(this.scriptsToolStripMenuItem_Click);
            // 
            // urlText
            // 
            this.urlText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.urlText.Location = new System.Drawing.Point(3, 0);
            this.urlText.MaxLength = 0;
            this.urlText.MinimumSize = new System.Drawing.Size(200, 4);
            this.urlText.Multiline = true;
            this.urlText.Name = "urlText";
            this.urlText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.urlText.Size = new System.Drawing.Size(301, 670);
            this.urlText.TabIndex = 2;
            this.urlText.WordWrap = false;
            this.urlText.TextChanged += new System.EventHandler(this.UrlText_TextChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainProgress,
            this.mainText1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 697);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(1189, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // mainProgress
            // 
            this.mainProgress.Name = "mainProgress";
            this.mainProgress.Size = new System.Drawing.Size(100, 16);
            // 
            // mainText1
            // 
            this.mainText1.Name = "mainText1";
            this.mainText1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mainText1.Size = new System.Drawing.Size(26, 17);
            this.mainText1.Text = "Idle";
            // 
            // timeStatusStrip
            // 
            this.timeStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LinksScrapedLbl,
            this.LinkPerSecondLbl,
            this.ActualLinksPerSecond,
            this.TimeLabel,
            this.EstTimeLeft});
            this.timeStatusStrip.Location = new System.Drawing.Point(320, 675);
            this.timeStatusStrip.Name = "timeStatusStrip";
            this.timeStatusStrip.Size = new System.Drawing.Size(869, 22);
            this.timeStatusStrip.TabIndex = 15;
            this.timeStatusStrip.Text = "statusStrip2";
            this.timeStatusStrip.Visible = false;
            // 
            // LinksScrapedLbl
            // 
            this.LinksScrapedLbl.Name = "LinksScrapedLbl";
            this.LinksScrapedLbl.Size = new System.Drawing.Size(13, 17);
            this.LinksScrapedLbl.Text = "0";
            // 
            // LinkPerSecondLbl
            // 
            this.LinkPerSecondLbl.Name = "LinkPerSecondLbl";
            this.LinkPerSecondLbl.Size = new System.Drawing.Size(13, 17);
            this.LinkPerSecondLbl.Text = "0";
            // 
            // ActualLinksPerSecond
            // 
            this.ActualLinksPerSecond.Name = "ActualLinksPerSecond";
            this.ActualLinksPerSecond.Size = new System.Drawing.Size(13, 17);
            this.ActualLinksPerSecond.Text = "0";
            // 
            // TimeLabel
            // 
            this.TimeLabel.Name = "TimeLabel";
            this.TimeLabel.Size = new System.Drawing.Size(13, 17);
            this.TimeLabel.Text = "0";
            // 
            // EstTimeLeft
            // 
            this.EstTimeLeft.Name = "EstTimeLeft";
            this.EstTimeLeft.Size = new System.Drawing.Size(13, 17);
            this.EstTimeLeft.Text = "0";
            // 
            // ProjectLoadWorker
            // 
            this.ProjectLoadWorker.WorkerReportsProgress = true;
            this.ProjectLoadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ProjectLoadWorker_DoWork);
            this.ProjectLoadWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ProjectLoadWorker_ProgressChanged);
            this.ProjectLoadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ProjectLoadWorker_RunWorkerCompleted);
            // 
            // ExportScriptCsvWorker
            // 
            this.ExportScriptCsvWorker.WorkerReportsProgress = true;
            this.ExportScriptCsvWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ExportScriptCsvWorker_DoWork);
            this.ExportScriptCsvWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ExportScriptCsvWorker_RunWorkerCompleted);
            // 
            // ImportScriptCsvWorker
            // 
            this.ImportScriptCsvWorker.WorkerReportsProgress = true;
            this.ImportScriptCsvWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ImportScriptCsvWorker_DoWork);
            this.ImportScriptCsvWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ImportScriptCsvWorker_RunWorkerCompleted);
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 24);
            this.mainSplitContainer.Name = "mainSplitContainer";
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.urlText);
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.Controls.Add(this.dataGridView1);
            this.mainSplitContainer.Size = new System.Drawing.Size(1189, 673);
            this.mainSplitContainer.SplitterDistance = 300;
            this.mainSplitContainer.SplitterWidth = 6;
            this.mainSplitContainer.TabIndex = 16;
            this.mainSplitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.mainSplitContainer_SplitterMoved);
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1189, 719);
            this.Controls.Add(this.mainSplitContainer);
            this.Controls.Add(this.timeStatusStrip);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(700, 400);
            this.Name = "MainWindow";
            this.Text = "Simple Web Scraper";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.Resize += new System.EventHandler(this.MainWindow_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.attributeMenu.ResumeLayout(false);
            this.commandMenu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.timeStatusStrip.ResumeLayout(false);
            this.timeStatusStrip.PerformLayout();
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel1.PerformLayout();
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).EndInit();
            this.mainSplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scraperToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem runScriptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem projectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dublicateRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editUrlsToolStripMenuItem1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn xpathExpression;
        private System.Windows.Forms.DataGridViewTextBoxColumn xpathAttribute;
        private System.Windows.Forms.DataGridViewTextBoxColumn regex;
        private System.Windows.Forms.DataGridViewTextBoxColumn repeat;
        private System.Windows.Forms.DataGridViewTextBoxColumn condition;
        private System.Windows.Forms.DataGridViewTextBoxColumn displayFormat;
        private System.Windows.Forms.DataGridViewTextBoxColumn visibility;
        private System.Windows.Forms.ContextMenuStrip attributeMenu;
        private System.Windows.Forms.ToolStripMenuItem innertextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem innerhtmlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outerhtmlToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip commandMenu;
        private System.Windows.Forms.ToolStripMenuItem singlerowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveurlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timestampToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadUrlsFromFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadFilesFromFolderToolStripMenuItem;
        private System.Windows.Forms.TextBox urlText;
        private System.Windows.Forms.ToolStripMenuItem importStaticDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem testScriptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testSettingsToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar mainProgress;
        private System.Windows.Forms.ToolStripStatusLabel mainText1;
        private System.Windows.Forms.ToolStripMenuItem changeThreadsCountToolStripMenuItem;
        private System.Windows.Forms.StatusStrip timeStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel LinksScrapedLbl;
        private System.Windows.Forms.ToolStripStatusLabel LinkPerSecondLbl;
        private System.Windows.Forms.ToolStripStatusLabel ActualLinksPerSecond;
        private System.Windows.Forms.ToolStripStatusLabel TimeLabel;
        private System.Windows.Forms.ToolStripStatusLabel EstTimeLeft;
        private System.Windows.Forms.ToolStripMenuItem stopScriptToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker ProjectLoadWorker;
        private System.Windows.Forms.ToolStripMenuItem xpathTesterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadScriptAsCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveScriptAsCSVToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker ExportScriptCsvWorker;
        private System.ComponentModel.BackgroundWorker ImportScriptCsvWorker;
        private System.Windows.Forms.ToolStripMenuItem scriptsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trimstartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trimendToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trimbothToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chainedProjectsManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeRowsOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addNewColumnToolStripMenuItem;
        private System.Windows.Forms.SplitContainer mainSplitContainer;
    }
}
