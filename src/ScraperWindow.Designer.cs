namespace Scraper_csharp
{
    partial class ScraperWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScraperWindow));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.Startbtn = new System.Windows.Forms.Button();
            this.SaveCsvBtn = new System.Windows.Forms.Button();
            this.ShowErrorsBtn = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.ViewBtn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.ProjectNameLabel = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.LinksScrapedLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.LinkPerSecondLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.ActualLinksPerSecond = new System.Windows.Forms.ToolStripStatusLabel();
            this.TimeLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.EstTimeLeft = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveCsvBetaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveRawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadRawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showTimeTakenForXpathAndDownloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ThreadCombo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 44);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(814, 37);
            this.progressBar1.TabIndex = 1;
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(752, 87);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 3;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.button1_Click);
            // 
            // Startbtn
            // 
            this.Startbtn.Location = new System.Drawing.Point(346, 87);
            this.Startbtn.Name = "Startbtn";
            this.Startbtn.Size = new System.Drawing.Size(75, 23);
            this.Startbtn.TabIndex = 5;
            this.Startbtn.Text = "Start";
            this.Startbtn.UseVisualStyleBackColor = true;
            this.Startbtn.Click += new System.EventHandler(this.button2_Click);
            // 
            // SaveCsvBtn
            // 
            this.SaveCsvBtn.Enabled = false;
            this.SaveCsvBtn.Location = new System.Drawing.Point(602, 87);
            this.SaveCsvBtn.Name = "SaveCsvBtn";
            this.SaveCsvBtn.Size = new System.Drawing.Size(82, 23);
            this.SaveCsvBtn.TabIndex = 6;
            this.SaveCsvBtn.Text = "Save Csv";
            this.SaveCsvBtn.UseVisualStyleBackColor = true;
            this.SaveCsvBtn.Click += new System.EventHandler(this.SaveCsvBtn_Click);
            // 
            // ShowErrorsBtn
            // 
            this.ShowErrorsBtn.Enabled = false;
            this.ShowErrorsBtn.Location = new System.Drawing.Point(508, 87);
            this.ShowErrorsBtn.Name = "ShowErrorsBtn";
            this.ShowErrorsBtn.Size = new System.Drawing.Size(88, 23);
            this.ShowErrorsBtn.TabIndex = 7;
            this.ShowErrorsBtn.Text = "Show Errors";
            this.ShowErrorsBtn.UseVisualStyleBackColor = true;
            this.ShowErrorsBtn.Click += new System.EventHandler(this.ShowErrorsBtn_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(427, 87);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "Stop";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // ViewBtn
            // 
            this.ViewBtn.Enabled = false;
            this.ViewBtn.Location = new System.Drawing.Point(690, 87);
            this.ViewBtn.Name = "ViewBtn";
            this.ViewBtn.Size = new System.Drawing.Size(56, 23);
            this.ViewBtn.TabIndex = 11;
            this.ViewBtn.Text = "View";
            this.ViewBtn.UseVisualStyleBackColor = true;
            this.ViewBtn.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Project Name : ";
            // 
            // ProjectNameLabel
            // 
            this.ProjectNameLabel.AutoSize = true;
            this.ProjectNameLabel.Location = new System.Drawing.Point(98, 28);
            this.ProjectNameLabel.Name = "ProjectNameLabel";
            this.ProjectNameLabel.Size = new System.Drawing.Size(27, 13);
            this.ProjectNameLabel.TabIndex = 13;
            this.ProjectNameLabel.Text = "N/A";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LinksScrapedLbl,
            this.LinkPerSecondLbl,
            this.ActualLinksPerSecond,
            this.TimeLabel,
            this.EstTimeLeft});
            this.statusStrip1.Location = new System.Drawing.Point(0, 115);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(833, 22);
            this.statusStrip1.TabIndex = 14;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // LinksScrapedLbl
            // 
            this.LinksScrapedLbl.Name = "LinksScrapedLbl";
            this.LinksScrapedLbl.Size = new System.Drawing.Size(13, 17);
            this.LinksScrapedLbl.Text = "0";
            this.LinksScrapedLbl.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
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
            this.EstTimeLeft.Click += new System.EventHandler(this.toolStripStatusLabel1_Click_1);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.debugToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(833, 24);
            this.menuStrip1.TabIndex = 15;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // debugToolStripMenuItem
            // 
            this.debugToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveCsvBetaToolStripMenuItem,
            this.saveRawToolStripMenuItem,
            this.loadRawToolStripMenuItem});
            this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            this.debugToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.debugToolStripMenuItem.Text = "Debug";
            // 
            // saveCsvBetaToolStripMenuItem
            // 
            this.saveCsvBetaToolStripMenuItem.Name = "saveCsvBetaToolStripMenuItem";
            this.saveCsvBetaToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.saveCsvBetaToolStripMenuItem.Text = "Save Csv [sws5]";
            this.saveCsvBetaToolStripMenuItem.Click += new System.EventHandler(this.saveCsvBetaToolStripMenuItem_Click);
            // 
            // saveRawToolStripMenuItem
            // 
            this.saveRawToolStripMenuItem.Name = "saveRawToolStripMenuItem";
            this.saveRawToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.saveRawToolStripMenuItem.Text = "Save Raw";
            this.saveRawToolStripMenuItem.Click += new System.EventHandler(this.SaveRawToolStripMenuItem_Click);
            // 
            // loadRawToolStripMenuItem
            // 
            this.loadRawToolStripMenuItem.Name = "loadRawToolStripMenuItem";
            this.loadRawToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.loadRawToolStripMenuItem.Text = "Load Raw";
            this.loadRawToolStripMenuItem.Click += new System.EventHandler(this.LoadRawToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showTimeTakenForXpathAndDownloadToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // showTimeTakenForXpathAndDownloadToolStripMenuItem
            // 
            this.showTimeTakenForXpathAndDownloadToolStripMenuItem.Name = "showTimeTakenForXpathAndDownloadToolStripMenuItem";
            this.showTimeTakenForXpathAndDownloadToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            this.showTimeTakenForXpathAndDownloadToolStripMenuItem.Text = "Show time taken for xpath and download";
            this.showTimeTakenForXpathAndDownloadToolStripMenuItem.Click += new System.EventHandler(this.showTimeTakenForXpathAndDownloadToolStripMenuItem_Click);
            // 
            // ThreadCombo
            // 
            this.ThreadCombo.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Scraper_csharp.Properties.Settings.Default, "Threads", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ThreadCombo.FormattingEnabled = true;
            this.ThreadCombo.Location = new System.Drawing.Point(207, 87);
            this.ThreadCombo.Name = "ThreadCombo";
            this.ThreadCombo.Size = new System.Drawing.Size(121, 21);
            this.ThreadCombo.TabIndex = 17;
            this.ThreadCombo.Text = global::Scraper_csharp.Properties.Settings.Default.Threads;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(98, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Number of threads : ";
            // 
            // ScraperWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 137);
            this.Controls.Add(this.ThreadCombo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.ProjectNameLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ViewBtn);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ShowErrorsBtn);
            this.Controls.Add(this.SaveCsvBtn);
            this.Controls.Add(this.Startbtn);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "ScraperWindow";
            this.Text = "Scraper";
            this.Load += new System.EventHandler(this.Form5_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
