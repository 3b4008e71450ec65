namespace Scraper_csharp
{
    partial class OperationsWindow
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
            this.operationsList = new System.Windows.Forms.ListBox();
            this.RemoveBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.firstWordText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.secondWordText = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.extractionCombo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rangeStartNumeric = new System.Windows.Forms.NumericUpDown();
            this.rangeEndNumeric = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.separationText = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.outputSelectionCombo = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.outputStartNumeric = new System.Windows.Forms.NumericUpDown();
            this.outputEndNumeric = new System.Windows.Forms.NumericUpDown();
            this.AddBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.rangeStartNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeEndNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStartNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputEndNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // operationsList
            // 
            this.operationsList.FormattingEnabled = true;
            this.operationsList.Location = new System.Drawing.Point(12, 12);
            this.operationsList.Name = "operationsList";
            this.operationsList.Size = new System.Drawing.Size(200, 238);
            this.operationsList.TabIndex = 0;
            // 
            // RemoveBtn
            // 
            this.RemoveBtn.Location = new System.Drawing.Point(12, 265);
            this.RemoveBtn.Name = "RemoveBtn";
            this.RemoveBtn.Size = new System.Drawing.Size(75, 23);
            this.RemoveBtn.TabIndex = 1;
            this.RemoveBtn.Text = "Remove";
            this.RemoveBtn.UseVisualStyleBackColor = true;
            this.RemoveBtn.Click += new System.EventHandler(this.RemoveBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(230, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "First word :";
            // 
            // firstWordText
            // 
            this.firstWordText.Location = new System.Drawing.Point(350, 12);
            this.firstWordText.Name = "firstWordText";
            this.firstWordText.Size = new System.Drawing.Size(158, 20);
            this.firstWordText.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Second word :";
            // 
            // secondWordText
            // 
            this.secondWordText.Location = new System.Drawing.Point(350, 38);
            this.secondWordText.Name = "secondWordText";
            this.secondWordText.Size = new System.Drawing.Size(158, 20);
            this.secondWordText.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(230, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Extraction :";
            // 
            // extractionCombo
            // 
            this.extractionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.extractionCombo.FormattingEnabled = true;
            this.extractionCombo.Location = new System.Drawing.Point(350, 64);
            this.extractionCombo.Name = "extractionCombo";
            this.extractionCombo.Size = new System.Drawing.Size(158, 21);
            this.extractionCombo.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(230, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Range start, end :";
            // 
            // rangeStartNumeric
            // 
            this.rangeStartNumeric.Location = new System.Drawing.Point(350, 91);
            this.rangeStartNumeric.Name = "rangeStartNumeric";
            this.rangeStartNumeric.Size = new System.Drawing.Size(76, 20);
            this.rangeStartNumeric.TabIndex = 9;
            // 
            // rangeEndNumeric
            // 
            this.rangeEndNumeric.Location = new System.Drawing.Point(432, 91);
            this.rangeEndNumeric.Name = "rangeEndNumeric";
            this.rangeEndNumeric.Size = new System.Drawing.Size(76, 20);
            this.rangeEndNumeric.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(230, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Separation text :";
            // 
            // separationText
            // 
            this.separationText.Location = new System.Drawing.Point(350, 117);
            this.separationText.Name = "separationText";
            this.separationText.Size = new System.Drawing.Size(158, 20);
            this.separationText.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(230, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Output :";
            // 
            // outputSelectionCombo
            // 
            this.outputSelectionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.outputSelectionCombo.FormattingEnabled = true;
            this.outputSelectionCombo.Location = new System.Drawing.Point(350, 143);
            this.outputSelectionCombo.Name = "outputSelectionCombo";
            this.outputSelectionCombo.Size = new System.Drawing.Size(158, 21);
            this.outputSelectionCombo.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(230, 173);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Output range :";
            // 
            // outputStartNumeric
            // 
            this.outputStartNumeric.Location = new System.Drawing.Point(350, 170);
            this.outputStartNumeric.Name = "outputStartNumeric";
            this.outputStartNumeric.Size = new System.Drawing.Size(76, 20);
            this.outputStartNumeric.TabIndex = 16;
            // 
            // outputEndNumeric
            // 
            this.outputEndNumeric.Location = new System.Drawing.Point(432, 170);
            this.outputEndNumeric.Name = "outputEndNumeric";
            this.outputEndNumeric.Size = new System.Drawing.Size(76, 20);
            this.outputEndNumeric.TabIndex = 17;
            // 
            // AddBtn
            // 
            this.AddBtn.Location = new System.Drawing.Point(433, 265);
            this.AddBtn.Name = "AddBtn";
            this.AddBtn.Size = new System.Drawing.Size(75, 23);
            this.AddBtn.TabIndex = 18;
            this.AddBtn.Text = "Add";
            this.AddBtn.UseVisualStyleBackColor = true;
            this.AddBtn.Click += new System.EventHandler(this.AddBtn_Click);
            // 
            // OperationsWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 300);
            this.Controls.Add(this.AddBtn);
            this.Controls.Add(this.outputEndNumeric);
            this.Controls.Add(this.outputStartNumeric);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.outputSelectionCombo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.separationText);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.rangeEndNumeric);
            this.Controls.Add(this.rangeStartNumeric);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.extractionCombo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.secondWordText);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.firstWordText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RemoveBtn);
            this.Controls.Add(this.operationsList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "OperationsWindow";
            this.Text = "Operations";
            ((System.ComponentModel.ISupportInitialize)(this.rangeStartNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeEndNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputStartNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputEndNumeric)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox operationsList;
        private System.Windows.Forms.Button RemoveBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox firstWordText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox secondWordText;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox extractionCombo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown rangeStartNumeric;
        private System.Windows.Forms.NumericUpDown rangeEndNumeric;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox separationText;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox outputSelectionCombo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown outputStartNumeric;
        private System.Windows.Forms.NumericUpDown outputEndNumeric;
        private System.Windows.Forms.Button AddBtn;
    }
}
