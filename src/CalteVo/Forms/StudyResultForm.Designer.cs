namespace CalteVo.Forms
{
    partial class StudyResultForm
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
            System.Windows.Forms.ListViewItem resultItem = new System.Windows.Forms.ListViewItem(new string[] {
            "Result",
            ""});
            this.endLabel = new System.Windows.Forms.Label();
            this.statistics = new System.Windows.Forms.ListView();
            this.nameColumn = new System.Windows.Forms.ColumnHeader();
            this.valueColumn = new System.Windows.Forms.ColumnHeader();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // endLabel
            // 
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(9, 9);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(0, 13);
            this.endLabel.TabIndex = 0;
            // 
            // statistics
            // 
            this.statistics.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumn,
            this.valueColumn});
            this.statistics.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.statistics.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            resultItem});
            this.statistics.Location = new System.Drawing.Point(12, 32);
            this.statistics.Name = "statistics";
            this.statistics.Size = new System.Drawing.Size(245, 30);
            this.statistics.TabIndex = 1;
            this.statistics.UseCompatibleStateImageBehavior = false;
            this.statistics.View = System.Windows.Forms.View.Details;
            // 
            // nameColumn
            // 
            this.nameColumn.Width = 150;
            // 
            // valueColumn
            // 
            this.valueColumn.Width = 80;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(182, 68);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // StudyResultForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(269, 100);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.statistics);
            this.Controls.Add(this.endLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "StudyResultForm";
            this.Text = "Test Ended";
            this.Load += new System.EventHandler(this.StudyResultForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label endLabel;
        public System.Windows.Forms.ListView statistics;
        private System.Windows.Forms.ColumnHeader nameColumn;
        private System.Windows.Forms.ColumnHeader valueColumn;
        public System.Windows.Forms.Button okButton;
    }
}
