namespace CalteVo.Forms
{
    partial class StudyForm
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
            System.Windows.Forms.ListViewItem remainingItem = new System.Windows.Forms.ListViewItem(new string[] {
            "Words Remaining",
            ""});
            System.Windows.Forms.ListViewItem resultItem = new System.Windows.Forms.ListViewItem(new string[] {
            "Result",
            ""});
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.questionedWordLabel = new System.Windows.Forms.Label();
            this.questionedWord = new System.Windows.Forms.TextBox();
            this.yourAnswerLabel = new System.Windows.Forms.Label();
            this.yourAnswer = new System.Windows.Forms.TextBox();
            this.confirmButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.previousQuestionedWordLabel = new System.Windows.Forms.Label();
            this.previousQuestionedWord = new System.Windows.Forms.TextBox();
            this.yourPreviousAnswerLabel = new System.Windows.Forms.Label();
            this.yourPreviousAnswer = new System.Windows.Forms.TextBox();
            this.correctAnswerLabel = new System.Windows.Forms.Label();
            this.correctAnswer = new System.Windows.Forms.TextBox();
            this.previousResult = new System.Windows.Forms.Label();
            this.fixButton = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.statistics = new System.Windows.Forms.ListView();
            this.nameColumn = new System.Windows.Forms.ColumnHeader();
            this.valueColumn = new System.Windows.Forms.ColumnHeader();
            this.readyButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.questionedWordLabel);
            this.groupBox1.Controls.Add(this.questionedWord);
            this.groupBox1.Controls.Add(this.yourAnswerLabel);
            this.groupBox1.Controls.Add(this.yourAnswer);
            this.groupBox1.Controls.Add(this.confirmButton);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Current Word";
            // 
            // questionedWordLabel
            // 
            this.questionedWordLabel.AutoSize = true;
            this.questionedWordLabel.Location = new System.Drawing.Point(6, 22);
            this.questionedWordLabel.Name = "questionedWordLabel";
            this.questionedWordLabel.Size = new System.Drawing.Size(64, 13);
            this.questionedWordLabel.TabIndex = 0;
            this.questionedWordLabel.Text = "Asked Word";
            // 
            // questionedWord
            // 
            this.questionedWord.Location = new System.Drawing.Point(120, 19);
            this.questionedWord.Name = "questionedWord";
            this.questionedWord.ReadOnly = true;
            this.questionedWord.Size = new System.Drawing.Size(244, 20);
            this.questionedWord.TabIndex = 1;
            this.questionedWord.TabStop = false;
            // 
            // yourAnswerLabel
            // 
            this.yourAnswerLabel.AutoSize = true;
            this.yourAnswerLabel.Location = new System.Drawing.Point(6, 48);
            this.yourAnswerLabel.Name = "yourAnswerLabel";
            this.yourAnswerLabel.Size = new System.Drawing.Size(67, 13);
            this.yourAnswerLabel.TabIndex = 2;
            this.yourAnswerLabel.Text = "Your Answer";
            // 
            // yourAnswer
            // 
            this.yourAnswer.Location = new System.Drawing.Point(120, 45);
            this.yourAnswer.Name = "yourAnswer";
            this.yourAnswer.Size = new System.Drawing.Size(244, 20);
            this.yourAnswer.TabIndex = 3;
            // 
            // confirmButton
            // 
            this.confirmButton.Location = new System.Drawing.Point(289, 71);
            this.confirmButton.Name = "confirmButton";
            this.confirmButton.Size = new System.Drawing.Size(75, 23);
            this.confirmButton.TabIndex = 4;
            this.confirmButton.Text = "Confirm";
            this.confirmButton.UseVisualStyleBackColor = true;
            this.confirmButton.Click += new System.EventHandler(this.confirmButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.previousQuestionedWordLabel);
            this.groupBox2.Controls.Add(this.previousQuestionedWord);
            this.groupBox2.Controls.Add(this.yourPreviousAnswerLabel);
            this.groupBox2.Controls.Add(this.yourPreviousAnswer);
            this.groupBox2.Controls.Add(this.correctAnswerLabel);
            this.groupBox2.Controls.Add(this.correctAnswer);
            this.groupBox2.Controls.Add(this.previousResult);
            this.groupBox2.Controls.Add(this.fixButton);
            this.groupBox2.Location = new System.Drawing.Point(12, 118);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(370, 130);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Previous Word";
            // 
            // previousQuestionedWordLabel
            // 
            this.previousQuestionedWordLabel.AutoSize = true;
            this.previousQuestionedWordLabel.Location = new System.Drawing.Point(6, 22);
            this.previousQuestionedWordLabel.Name = "previousQuestionedWordLabel";
            this.previousQuestionedWordLabel.Size = new System.Drawing.Size(64, 13);
            this.previousQuestionedWordLabel.TabIndex = 0;
            this.previousQuestionedWordLabel.Text = "Asked Word";
            // 
            // previousQuestionedWord
            // 
            this.previousQuestionedWord.Location = new System.Drawing.Point(120, 19);
            this.previousQuestionedWord.Name = "previousQuestionedWord";
            this.previousQuestionedWord.ReadOnly = true;
            this.previousQuestionedWord.Size = new System.Drawing.Size(244, 20);
            this.previousQuestionedWord.TabIndex = 1;
            this.previousQuestionedWord.TabStop = false;
            // 
            // yourPreviousAnswerLabel
            // 
            this.yourPreviousAnswerLabel.AutoSize = true;
            this.yourPreviousAnswerLabel.Location = new System.Drawing.Point(6, 48);
            this.yourPreviousAnswerLabel.Name = "yourPreviousAnswerLabel";
            this.yourPreviousAnswerLabel.Size = new System.Drawing.Size(67, 13);
            this.yourPreviousAnswerLabel.TabIndex = 2;
            this.yourPreviousAnswerLabel.Text = "Your Answer";
            // 
            // yourPreviousAnswer
            // 
            this.yourPreviousAnswer.Location = new System.Drawing.Point(120, 45);
            this.yourPreviousAnswer.Name = "yourPreviousAnswer";
            this.yourPreviousAnswer.ReadOnly = true;
            this.yourPreviousAnswer.Size = new System.Drawing.Size(244, 20);
            this.yourPreviousAnswer.TabIndex = 3;
            this.yourPreviousAnswer.TabStop = false;
            // 
            // correctAnswerLabel
            // 
            this.correctAnswerLabel.AutoSize = true;
            this.correctAnswerLabel.Location = new System.Drawing.Point(6, 74);
            this.correctAnswerLabel.Name = "correctAnswerLabel";
            this.correctAnswerLabel.Size = new System.Drawing.Size(79, 13);
            this.correctAnswerLabel.TabIndex = 4;
            this.correctAnswerLabel.Text = "Correct Answer";
            // 
            // correctAnswer
            // 
            this.correctAnswer.Location = new System.Drawing.Point(120, 71);
            this.correctAnswer.Name = "correctAnswer";
            this.correctAnswer.ReadOnly = true;
            this.correctAnswer.Size = new System.Drawing.Size(244, 20);
            this.correctAnswer.TabIndex = 5;
            this.correctAnswer.TabStop = false;
            // 
            // previousResult
            // 
            this.previousResult.AutoSize = true;
            this.previousResult.Location = new System.Drawing.Point(6, 102);
            this.previousResult.Name = "previousResult";
            this.previousResult.Size = new System.Drawing.Size(0, 13);
            this.previousResult.TabIndex = 6;
            // 
            // fixButton
            // 
            this.fixButton.Enabled = false;
            this.fixButton.Location = new System.Drawing.Point(289, 97);
            this.fixButton.Name = "fixButton";
            this.fixButton.Size = new System.Drawing.Size(75, 23);
            this.fixButton.TabIndex = 7;
            this.fixButton.Text = "Fix";
            this.fixButton.UseVisualStyleBackColor = true;
            this.fixButton.Click += new System.EventHandler(this.fixButton_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.statistics);
            this.groupBox3.Controls.Add(this.readyButton);
            this.groupBox3.Location = new System.Drawing.Point(12, 254);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(370, 80);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Statistics";
            // 
            // statistics
            // 
            this.statistics.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumn,
            this.valueColumn});
            this.statistics.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.statistics.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            remainingItem,
            resultItem});
            this.statistics.Location = new System.Drawing.Point(6, 19);
            this.statistics.Name = "statistics";
            this.statistics.Size = new System.Drawing.Size(277, 52);
            this.statistics.TabIndex = 0;
            this.statistics.TabStop = false;
            this.statistics.UseCompatibleStateImageBehavior = false;
            this.statistics.View = System.Windows.Forms.View.Details;
            // 
            // nameColumn
            // 
            this.nameColumn.Width = 180;
            // 
            // valueColumn
            // 
            this.valueColumn.Width = 80;
            // 
            // readyButton
            // 
            this.readyButton.Location = new System.Drawing.Point(289, 48);
            this.readyButton.Name = "readyButton";
            this.readyButton.Size = new System.Drawing.Size(75, 23);
            this.readyButton.TabIndex = 1;
            this.readyButton.Text = "Ready";
            this.readyButton.UseVisualStyleBackColor = true;
            this.readyButton.Click += new System.EventHandler(this.readyButton_Click);
            // 
            // StudyForm
            // 
            this.AcceptButton = this.confirmButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 346);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "StudyForm";
            this.Text = "Test";
            this.Load += new System.EventHandler(this.StudyForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Label questionedWordLabel;
        public System.Windows.Forms.TextBox questionedWord;
        public System.Windows.Forms.Label yourAnswerLabel;
        public System.Windows.Forms.TextBox yourAnswer;
        public System.Windows.Forms.Button confirmButton;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.Label previousQuestionedWordLabel;
        public System.Windows.Forms.TextBox previousQuestionedWord;
        public System.Windows.Forms.Label yourPreviousAnswerLabel;
        public System.Windows.Forms.TextBox yourPreviousAnswer;
        public System.Windows.Forms.Label correctAnswerLabel;
        public System.Windows.Forms.TextBox correctAnswer;
        public System.Windows.Forms.Label previousResult;
        public System.Windows.Forms.Button fixButton;
        public System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.ListView statistics;
        private System.Windows.Forms.ColumnHeader nameColumn;
        private System.Windows.Forms.ColumnHeader valueColumn;
        public System.Windows.Forms.Button readyButton;
    }
}
