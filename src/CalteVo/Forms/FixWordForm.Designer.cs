namespace CalteVo.Forms
{
    partial class FixWordForm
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
            this.firstWordLabel = new System.Windows.Forms.Label();
            this.firstWord = new System.Windows.Forms.TextBox();
            this.secondWordLabel = new System.Windows.Forms.Label();
            this.secondWord = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // firstWordLabel
            // 
            this.firstWordLabel.AutoSize = true;
            this.firstWordLabel.Location = new System.Drawing.Point(9, 9);
            this.firstWordLabel.Name = "firstWordLabel";
            this.firstWordLabel.Size = new System.Drawing.Size(64, 13);
            this.firstWordLabel.TabIndex = 0;
            // 
            // firstWord
            // 
            this.firstWord.Location = new System.Drawing.Point(12, 25);
            this.firstWord.Name = "firstWord";
            this.firstWord.Size = new System.Drawing.Size(245, 20);
            this.firstWord.TabIndex = 1;
            // 
            // secondWordLabel
            // 
            this.secondWordLabel.AutoSize = true;
            this.secondWordLabel.Location = new System.Drawing.Point(9, 48);
            this.secondWordLabel.Name = "secondWordLabel";
            this.secondWordLabel.Size = new System.Drawing.Size(64, 13);
            this.secondWordLabel.TabIndex = 2;
            // 
            // secondWord
            // 
            this.secondWord.Location = new System.Drawing.Point(12, 64);
            this.secondWord.Name = "secondWord";
            this.secondWord.Size = new System.Drawing.Size(245, 20);
            this.secondWord.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(101, 90);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(182, 90);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // FixWordForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(269, 120);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.secondWord);
            this.Controls.Add(this.secondWordLabel);
            this.Controls.Add(this.firstWord);
            this.Controls.Add(this.firstWordLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FixWordForm";
            this.Text = "Fix Previous Word";
            this.Load += new System.EventHandler(this.FixWordForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label firstWordLabel;
        public System.Windows.Forms.TextBox firstWord;
        public System.Windows.Forms.Label secondWordLabel;
        public System.Windows.Forms.TextBox secondWord;
        public System.Windows.Forms.Button okButton;
        public System.Windows.Forms.Button cancelButton;
    }
}
