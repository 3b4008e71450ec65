namespace Scraper_csharp
{
    partial class XpathTesterWindow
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
            this.xpathText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.attributeText = new System.Windows.Forms.TextBox();
            this.TestBtn = new System.Windows.Forms.Button();
            this.AddColumnBtn = new System.Windows.Forms.Button();
            this.resultsList = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Xpath :";
            // 
            // xpathText
            // 
            this.xpathText.Location = new System.Drawing.Point(80, 12);
            this.xpathText.Name = "xpathText";
            this.xpathText.Size = new System.Drawing.Size(408, 20);
            this.xpathText.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Attribute :";
            // 
            // attributeText
            // 
            this.attributeText.Location = new System.Drawing.Point(80, 38);
            this.attributeText.Name = "attributeText";
            this.attributeText.Size = new System.Drawing.Size(246, 20);
            this.attributeText.TabIndex = 3;
            // 
            // TestBtn
            // 
            this.TestBtn.Location = new System.Drawing.Point(332, 36);
            this.TestBtn.Name = "TestBtn";
            this.TestBtn.Size = new System.Drawing.Size(75, 23);
            this.TestBtn.TabIndex = 4;
            this.TestBtn.Text = "Test";
            this.TestBtn.UseVisualStyleBackColor = true;
            this.TestBtn.Click += new System.EventHandler(this.TestBtn_Click);
            // 
            // AddColumnBtn
            // 
            this.AddColumnBtn.Location = new System.Drawing.Point(413, 36);
            this.AddColumnBtn.Name = "AddColumnBtn";
            this.AddColumnBtn.Size = new System.Drawing.Size(75, 23);
            this.AddColumnBtn.TabIndex = 5;
            this.AddColumnBtn.Text = "Add column";
            this.AddColumnBtn.UseVisualStyleBackColor = true;
            this.AddColumnBtn.Click += new System.EventHandler(this.AddColumnBtn_Click);
            // 
            // resultsList
            // 
            this.resultsList.FormattingEnabled = true;
            this.resultsList.Location = new System.Drawing.Point(12, 67);
            this.resultsList.Name = "resultsList";
            this.resultsList.Size = new System.Drawing.Size(476, 264);
            this.resultsList.TabIndex = 6;
            // 
            // XpathTesterWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 340);
            this.Controls.Add(this.resultsList);
            this.Controls.Add(this.AddColumnBtn);
            this.Controls.Add(this.TestBtn);
            this.Controls.Add(this.attributeText);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.xpathText);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "XpathTesterWindow";
            this.Text = "Xpath Tester";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox xpathText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox attributeText;
        private System.Windows.Forms.Button TestBtn;
        private System.Windows.Forms.Button AddColumnBtn;
        private System.Windows.Forms.ListBox resultsList;
    }
}
