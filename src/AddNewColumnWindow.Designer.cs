namespace Scraper_csharp
{
    partial class AddNewColumnWindow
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
            this.columnNameText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.xpathText = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.attributeText = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.commandsText = new System.Windows.Forms.TextBox();
            this.repeatValuesCheck = new System.Windows.Forms.CheckBox();
            this.visibleCheck = new System.Windows.Forms.CheckBox();
            this.AddBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Column name :";
            // 
            // columnNameText
            // 
            this.columnNameText.Location = new System.Drawing.Point(120, 12);
            this.columnNameText.Name = "columnNameText";
            this.columnNameText.Size = new System.Drawing.Size(228, 20);
            this.columnNameText.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Xpath :";
            // 
            // xpathText
            // 
            this.xpathText.Location = new System.Drawing.Point(120, 38);
            this.xpathText.Name = "xpathText";
            this.xpathText.Size = new System.Drawing.Size(228, 20);
            this.xpathText.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Attribute :";
            // 
            // attributeText
            // 
            this.attributeText.Location = new System.Drawing.Point(120, 64);
            this.attributeText.Name = "attributeText";
            this.attributeText.Size = new System.Drawing.Size(228, 20);
            this.attributeText.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Commands :";
            // 
            // commandsText
            // 
            this.commandsText.Location = new System.Drawing.Point(120, 90);
            this.commandsText.Name = "commandsText";
            this.commandsText.Size = new System.Drawing.Size(228, 20);
            this.commandsText.TabIndex = 7;
            // 
            // repeatValuesCheck
            // 
            this.repeatValuesCheck.AutoSize = true;
            this.repeatValuesCheck.Location = new System.Drawing.Point(120, 116);
            this.repeatValuesCheck.Name = "repeatValuesCheck";
            this.repeatValuesCheck.Size = new System.Drawing.Size(98, 17);
            this.repeatValuesCheck.TabIndex = 8;
            this.repeatValuesCheck.Text = "Repeat values";
            this.repeatValuesCheck.UseVisualStyleBackColor = true;
            // 
            // visibleCheck
            // 
            this.visibleCheck.AutoSize = true;
            this.visibleCheck.Checked = true;
            this.visibleCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.visibleCheck.Location = new System.Drawing.Point(120, 139);
            this.visibleCheck.Name = "visibleCheck";
            this.visibleCheck.Size = new System.Drawing.Size(62, 17);
            this.visibleCheck.TabIndex = 9;
            this.visibleCheck.Text = "Visible";
            this.visibleCheck.UseVisualStyleBackColor = true;
            // 
            // AddBtn
            // 
            this.AddBtn.Location = new System.Drawing.Point(273, 165);
            this.AddBtn.Name = "AddBtn";
            this.AddBtn.Size = new System.Drawing.Size(75, 23);
            this.AddBtn.TabIndex = 10;
            this.AddBtn.Text = "Add";
            this.AddBtn.UseVisualStyleBackColor = true;
            this.AddBtn.Click += new System.EventHandler(this.AddBtn_Click);
            // 
            // AddNewColumnWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 200);
            this.Controls.Add(this.AddBtn);
            this.Controls.Add(this.visibleCheck);
            this.Controls.Add(this.repeatValuesCheck);
            this.Controls.Add(this.commandsText);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.attributeText);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.xpathText);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.columnNameText);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "AddNewColumnWindow";
            this.Text = "Add new column";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox columnNameText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox xpathText;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox attributeText;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox commandsText;
        private System.Windows.Forms.CheckBox repeatValuesCheck;
        private System.Windows.Forms.CheckBox visibleCheck;
        private System.Windows.Forms.Button AddBtn;
    }
}
