namespace CalteVo.Forms
{
    partial class FindForm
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
            this.findWhatLabel = new System.Windows.Forms.Label();
            this.findWhat = new System.Windows.Forms.TextBox();
            this.findOptionsGroup = new System.Windows.Forms.GroupBox();
            this.matchCaseOption = new System.Windows.Forms.CheckBox();
            this.matchWholeWordOption = new System.Windows.Forms.CheckBox();
            this.directionGroup = new System.Windows.Forms.GroupBox();
            this.upRadio = new System.Windows.Forms.RadioButton();
            this.downRadio = new System.Windows.Forms.RadioButton();
            this.findNextButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.findOptionsGroup.SuspendLayout();
            this.directionGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // findWhatLabel
            // 
            this.findWhatLabel.AutoSize = true;
            this.findWhatLabel.Location = new System.Drawing.Point(9, 15);
            this.findWhatLabel.Name = "findWhatLabel";
            this.findWhatLabel.Size = new System.Drawing.Size(53, 13);
            this.findWhatLabel.TabIndex = 0;
            this.findWhatLabel.Text = "Find what";
            // 
            // findWhat
            // 
            this.findWhat.Location = new System.Drawing.Point(110, 12);
            this.findWhat.Name = "findWhat";
            this.findWhat.Size = new System.Drawing.Size(200, 20);
            this.findWhat.TabIndex = 1;
            // 
            // findOptionsGroup
            // 
            this.findOptionsGroup.Controls.Add(this.matchCaseOption);
            this.findOptionsGroup.Controls.Add(this.matchWholeWordOption);
            this.findOptionsGroup.Location = new System.Drawing.Point(12, 40);
            this.findOptionsGroup.Name = "findOptionsGroup";
            this.findOptionsGroup.Size = new System.Drawing.Size(180, 68);
            this.findOptionsGroup.TabIndex = 2;
            this.findOptionsGroup.TabStop = false;
            this.findOptionsGroup.Text = "Find options";
            // 
            // matchCaseOption
            // 
            this.matchCaseOption.AutoSize = true;
            this.matchCaseOption.Location = new System.Drawing.Point(6, 19);
            this.matchCaseOption.Name = "matchCaseOption";
            this.matchCaseOption.Size = new System.Drawing.Size(82, 17);
            this.matchCaseOption.TabIndex = 0;
            this.matchCaseOption.Text = "Match case";
            this.matchCaseOption.UseVisualStyleBackColor = true;
            // 
            // matchWholeWordOption
            // 
            this.matchWholeWordOption.AutoSize = true;
            this.matchWholeWordOption.Location = new System.Drawing.Point(6, 42);
            this.matchWholeWordOption.Name = "matchWholeWordOption";
            this.matchWholeWordOption.Size = new System.Drawing.Size(113, 17);
            this.matchWholeWordOption.TabIndex = 1;
            this.matchWholeWordOption.Text = "Match whole word";
            this.matchWholeWordOption.UseVisualStyleBackColor = true;
            // 
            // directionGroup
            // 
            this.directionGroup.Controls.Add(this.upRadio);
            this.directionGroup.Controls.Add(this.downRadio);
            this.directionGroup.Location = new System.Drawing.Point(198, 40);
            this.directionGroup.Name = "directionGroup";
            this.directionGroup.Size = new System.Drawing.Size(112, 68);
            this.directionGroup.TabIndex = 3;
            this.directionGroup.TabStop = false;
            this.directionGroup.Text = "Direction";
            // 
            // upRadio
            // 
            this.upRadio.AutoSize = true;
            this.upRadio.Location = new System.Drawing.Point(6, 19);
            this.upRadio.Name = "upRadio";
            this.upRadio.Size = new System.Drawing.Size(39, 17);
            this.upRadio.TabIndex = 0;
            this.upRadio.Text = "Up";
            this.upRadio.UseVisualStyleBackColor = true;
            // 
            // downRadio
            // 
            this.downRadio.AutoSize = true;
            this.downRadio.Checked = true;
            this.downRadio.Location = new System.Drawing.Point(6, 42);
            this.downRadio.Name = "downRadio";
            this.downRadio.Size = new System.Drawing.Size(53, 17);
            this.downRadio.TabIndex = 1;
            this.downRadio.TabStop = true;
            this.downRadio.Text = "Down";
            this.downRadio.UseVisualStyleBackColor = true;
            // 
            // findNextButton
            // 
            this.findNextButton.Location = new System.Drawing.Point(154, 114);
            this.findNextButton.Name = "findNextButton";
            this.findNextButton.Size = new System.Drawing.Size(75, 23);
            this.findNextButton.TabIndex = 4;
            this.findNextButton.Text = "Find Next";
            this.findNextButton.UseVisualStyleBackColor = true;
            this.findNextButton.Click += new System.EventHandler(this.findNextButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(235, 114);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // FindForm
            // 
            this.AcceptButton = this.findNextButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(322, 146);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.findNextButton);
            this.Controls.Add(this.directionGroup);
            this.Controls.Add(this.findOptionsGroup);
            this.Controls.Add(this.findWhat);
            this.Controls.Add(this.findWhatLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FindForm";
            this.ShowInTaskbar = false;
            this.Text = "Find";
            this.Load += new System.EventHandler(this.FindForm_Load);
            this.findOptionsGroup.ResumeLayout(false);
            this.findOptionsGroup.PerformLayout();
            this.directionGroup.ResumeLayout(false);
            this.directionGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label findWhatLabel;
        public System.Windows.Forms.TextBox findWhat;
        public System.Windows.Forms.GroupBox findOptionsGroup;
        public System.Windows.Forms.CheckBox matchCaseOption;
        public System.Windows.Forms.CheckBox matchWholeWordOption;
        public System.Windows.Forms.GroupBox directionGroup;
        public System.Windows.Forms.RadioButton upRadio;
        public System.Windows.Forms.RadioButton downRadio;
        public System.Windows.Forms.Button findNextButton;
        public System.Windows.Forms.Button cancelButton;
    }
}
