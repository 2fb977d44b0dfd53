namespace CalteVo.Forms
{
    partial class FeedbackForm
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
            this.instructions = new System.Windows.Forms.Label();
            this.emailLabel = new System.Windows.Forms.Label();
            this.email = new System.Windows.Forms.TextBox();
            this.feedbackLabel = new System.Windows.Forms.Label();
            this.feedback = new System.Windows.Forms.TextBox();
            this.sendButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // instructions
            // 
            this.instructions.Location = new System.Drawing.Point(9, 9);
            this.instructions.Name = "instructions";
            this.instructions.Size = new System.Drawing.Size(360, 45);
            this.instructions.TabIndex = 0;
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.emailLabel.Location = new System.Drawing.Point(9, 60);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Size = new System.Drawing.Size(160, 13);
            this.emailLabel.TabIndex = 1;
            this.emailLabel.Text = "Your E-mail Address (optional)";
            // 
            // email
            // 
            this.email.Location = new System.Drawing.Point(12, 76);
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(357, 20);
            this.email.TabIndex = 2;
            // 
            // feedbackLabel
            // 
            this.feedbackLabel.AutoSize = true;
            this.feedbackLabel.Location = new System.Drawing.Point(9, 104);
            this.feedbackLabel.Name = "feedbackLabel";
            this.feedbackLabel.Size = new System.Drawing.Size(140, 13);
            this.feedbackLabel.TabIndex = 3;
            this.feedbackLabel.Text = "Your Feedback (required)";
            // 
            // feedback
            // 
            this.feedback.Location = new System.Drawing.Point(12, 120);
            this.feedback.Multiline = true;
            this.feedback.Name = "feedback";
            this.feedback.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.feedback.Size = new System.Drawing.Size(357, 150);
            this.feedback.TabIndex = 4;
            // 
            // sendButton
            // 
            this.sendButton.Location = new System.Drawing.Point(213, 276);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(75, 23);
            this.sendButton.TabIndex = 5;
            this.sendButton.Text = "OK";
            this.sendButton.UseVisualStyleBackColor = true;
            this.sendButton.Click += new System.EventHandler(this.sendButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(294, 276);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // FeedbackForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(381, 308);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.sendButton);
            this.Controls.Add(this.feedback);
            this.Controls.Add(this.feedbackLabel);
            this.Controls.Add(this.email);
            this.Controls.Add(this.emailLabel);
            this.Controls.Add(this.instructions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FeedbackForm";
            this.Text = "Send Feedback";
            this.Load += new System.EventHandler(this.FeedbackForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label instructions;
        public System.Windows.Forms.Label emailLabel;
        public System.Windows.Forms.TextBox email;
        public System.Windows.Forms.Label feedbackLabel;
        public System.Windows.Forms.TextBox feedback;
        public System.Windows.Forms.Button sendButton;
        public System.Windows.Forms.Button cancelButton;
    }
}
