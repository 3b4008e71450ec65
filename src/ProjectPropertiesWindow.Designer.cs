namespace Scraper_csharp
{
    partial class ProjectPropertiesWindow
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
            this.label1 = new System.Windows.Forms.Label();
            this.delayNumeric = new System.Windows.Forms.NumericUpDown();
            this.localScrapCheck = new System.Windows.Forms.CheckBox();
            this.convertGetToPostCheck = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.urlColumnCombo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.headersGrid = new System.Windows.Forms.DataGridView();
            this.AddHeaderBtn = new System.Windows.Forms.Button();
            this.SaveBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.delayNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headersGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Delay (ms) :";
            // 
            // delayNumeric
            // 
            this.delayNumeric.Location = new System.Drawing.Point(140, 13);
            this.delayNumeric.Maximum = new decimal(new int[] {
            600000,
            0,
            0,
            0});
            this.delayNumeric.Name = "delayNumeric";
            this.delayNumeric.Size = new System.Drawing.Size(100, 20);
            this.delayNumeric.TabIndex = 1;
            // 
            // localScrapCheck
            // 
            this.localScrapCheck.AutoSize = true;
            this.localScrapCheck.Location = new System.Drawing.Point(140, 39);
            this.localScrapCheck.Name = "localScrapCheck";
            this.localScrapCheck.Size = new System.Drawing.Size(140, 17);
            this.localScrapCheck.TabIndex = 2;
            this.localScrapCheck.Text = "Urls are local files";
            this.localScrapCheck.UseVisualStyleBackColor = true;
            // 
            // convertGetToPostCheck
            // 
            this.convertGetToPostCheck.AutoSize = true;
            this.convertGetToPostCheck.Location = new System.Drawing.Point(140, 62);
            this.convertGetToPostCheck.Name = "convertGetToPostCheck";
            this.convertGetToPostCheck.Size = new System.Drawing.Size(134, 17);
            this.convertGetToPostCheck.TabIndex = 3;
            this.convertGetToPostCheck.Text = "Convert GET to POST";
            this.convertGetToPostCheck.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Urls column :";
            // 
            // urlColumnCombo
            // 
            this.urlColumnCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.urlColumnCombo.FormattingEnabled = true;
            this.urlColumnCombo.Location = new System.Drawing.Point(140, 86);
            this.urlColumnCombo.Name = "urlColumnCombo";
            this.urlColumnCombo.Size = new System.Drawing.Size(200, 21);
            this.urlColumnCombo.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Headers :";
            // 
            // headersGrid
            // 
            this.headersGrid.AllowUserToAddRows = false;
            this.headersGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.headersGrid.Location = new System.Drawing.Point(12, 131);
            this.headersGrid.Name = "headersGrid";
            this.headersGrid.Size = new System.Drawing.Size(396, 190);
            this.headersGrid.TabIndex = 7;
            // 
            // AddHeaderBtn
            // 
            this.AddHeaderBtn.Location = new System.Drawing.Point(12, 328);
            this.AddHeaderBtn.Name = "AddHeaderBtn";
            this.AddHeaderBtn.Size = new System.Drawing.Size(90, 23);
            this.AddHeaderBtn.TabIndex = 8;
            this.AddHeaderBtn.Text = "Add header";
            this.AddHeaderBtn.UseVisualStyleBackColor = true;
            this.AddHeaderBtn.Click += new System.EventHandler(this.AddHeaderBtn_Click);
            // 
            // SaveBtn
            // 
            this.SaveBtn.Location = new System.Drawing.Point(333, 328);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(75, 23);
            this.SaveBtn.TabIndex = 9;
            this.SaveBtn.Text = "Save";
            this.SaveBtn.UseVisualStyleBackColor = true;
            this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // ProjectPropertiesWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Controls.Add(this.SaveBtn);
            this.Controls.Add(this.AddHeaderBtn);
            this.Controls.Add(this.headersGrid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.urlColumnCombo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.convertGetToPostCheck);
            this.Controls.Add(this.localScrapCheck);
            this.Controls.Add(this.delayNumeric);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ProjectPropertiesWindow";
            this.Text = "Project properties";
            ((System.ComponentModel.ISupportInitialize)(this.delayNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headersGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown delayNumeric;
        private System.Windows.Forms.CheckBox localScrapCheck;
        private System.Windows.Forms.CheckBox convertGetToPostCheck;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox urlColumnCombo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView headersGrid;
        private System.Windows.Forms.Button AddHeaderBtn;
        private System.Windows.Forms.Button SaveBtn;
    }
}
