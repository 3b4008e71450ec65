namespace Scraper_csharp
{
    partial class SettingsWindow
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
            this.showMessageBoxWhenDoneCheck = new System.Windows.Forms.CheckBox();
            this.loadPreviousProjectCheck = new System.Windows.Forms.CheckBox();
            this.showResultWhileScrapingCheck = new System.Windows.Forms.CheckBox();
            this.arrowOrderCheck = new System.Windows.Forms.CheckBox();
            this.projectsFolderCheck = new System.Windows.Forms.CheckBox();
            this.autoSaveCheck = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.libreOfficeText = new System.Windows.Forms.TextBox();
            this.SaveBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // showMessageBoxWhenDoneCheck
            // 
            this.showMessageBoxWhenDoneCheck.AutoSize = true;
            this.showMessageBoxWhenDoneCheck.Location = new System.Drawing.Point(12, 12);
            this.showMessageBoxWhenDoneCheck.Name = "showMessageBoxWhenDoneCheck";
            this.showMessageBoxWhenDoneCheck.Size = new System.Drawing.Size(218, 17);
            this.showMessageBoxWhenDoneCheck.TabIndex = 0;
            this.showMessageBoxWhenDoneCheck.Text = "Show a message when a run is done";
            this.showMessageBoxWhenDoneCheck.UseVisualStyleBackColor = true;
            // 
            // loadPreviousProjectCheck
            // 
            this.loadPreviousProjectCheck.AutoSize = true;
            this.loadPreviousProjectCheck.Location = new System.Drawing.Point(12, 35);
            this.loadPreviousProjectCheck.Name = "loadPreviousProjectCheck";
            this.loadPreviousProjectCheck.Size = new System.Drawing.Size(224, 17);
            this.loadPreviousProjectCheck.TabIndex = 1;
            this.loadPreviousProjectCheck.Text = "Open the previous project at start";
            this.loadPreviousProjectCheck.UseVisualStyleBackColor = true;
            // 
            // showResultWhileScrapingCheck
            // 
            this.showResultWhileScrapingCheck.AutoSize = true;
            this.showResultWhileScrapingCheck.Location = new System.Drawing.Point(12, 58);
            this.showResultWhileScrapingCheck.Name = "showResultWhileScrapingCheck";
            this.showResultWhileScrapingCheck.Size = new System.Drawing.Size(182, 17);
            this.showResultWhileScrapingCheck.TabIndex = 2;
            this.showResultWhileScrapingCheck.Text = "Show results while scraping";
            this.showResultWhileScrapingCheck.UseVisualStyleBackColor = true;
            // 
            // arrowOrderCheck
            // 
            this.arrowOrderCheck.AutoSize = true;
            this.arrowOrderCheck.Location = new System.Drawing.Point(12, 81);
            this.arrowOrderCheck.Name = "arrowOrderCheck";
            this.arrowOrderCheck.Size = new System.Drawing.Size(194, 17);
            this.arrowOrderCheck.TabIndex = 3;
            this.arrowOrderCheck.Text = "Move rows with the arrow keys";
            this.arrowOrderCheck.UseVisualStyleBackColor = true;
            // 
            // projectsFolderCheck
            // 
            this.projectsFolderCheck.AutoSize = true;
            this.projectsFolderCheck.Location = new System.Drawing.Point(12, 104);
            this.projectsFolderCheck.Name = "projectsFolderCheck";
            this.projectsFolderCheck.Size = new System.Drawing.Size(230, 17);
            this.projectsFolderCheck.TabIndex = 4;
            this.projectsFolderCheck.Text = "Open dialogs in the projects folder";
            this.projectsFolderCheck.UseVisualStyleBackColor = true;
            // 
            // autoSaveCheck
            // 
            this.autoSaveCheck.AutoSize = true;
            this.autoSaveCheck.Location = new System.Drawing.Point(12, 127);
            this.autoSaveCheck.Name = "autoSaveCheck";
            this.autoSaveCheck.Size = new System.Drawing.Size(338, 17);
            this.autoSaveCheck.TabIndex = 5;
            this.autoSaveCheck.Text = "Save the csv into the projects folder when a run ends";
            this.autoSaveCheck.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 156);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Spreadsheet program for View :";
            // 
            // libreOfficeText
            // 
            this.libreOfficeText.Location = new System.Drawing.Point(12, 172);
            this.libreOfficeText.Name = "libreOfficeText";
            this.libreOfficeText.Size = new System.Drawing.Size(396, 20);
            this.libreOfficeText.TabIndex = 7;
            // 
            // SaveBtn
            // 
            this.SaveBtn.Location = new System.Drawing.Point(333, 205);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(75, 23);
            this.SaveBtn.TabIndex = 8;
            this.SaveBtn.Text = "Save";
            this.SaveBtn.UseVisualStyleBackColor = true;
            this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // SettingsWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 240);
            this.Controls.Add(this.SaveBtn);
            this.Controls.Add(this.libreOfficeText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.autoSaveCheck);
            this.Controls.Add(this.projectsFolderCheck);
            this.Controls.Add(this.arrowOrderCheck);
            this.Controls.Add(this.showResultWhileScrapingCheck);
            this.Controls.Add(this.loadPreviousProjectCheck);
            this.Controls.Add(this.showMessageBoxWhenDoneCheck);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SettingsWindow";
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox showMessageBoxWhenDoneCheck;
        private System.Windows.Forms.CheckBox loadPreviousProjectCheck;
        private System.Windows.Forms.CheckBox showResultWhileScrapingCheck;
        private System.Windows.Forms.CheckBox arrowOrderCheck;
        private System.Windows.Forms.CheckBox projectsFolderCheck;
        private System.Windows.Forms.CheckBox autoSaveCheck;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox libreOfficeText;
        private System.Windows.Forms.Button SaveBtn;
    }
}
