namespace CalteVo.Forms
{
    partial class ColumnNameForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColumnNameForm));
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.secondColumn = new System.Windows.Forms.TextBox();
            this.secondColumnLabel = new System.Windows.Forms.Label();
            this.firstColumn = new System.Windows.Forms.TextBox();
            this.firstColumnLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(101, 90);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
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
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // secondColumn
            // 
            this.secondColumn.Location = new System.Drawing.Point(9, 64);
            this.secondColumn.Name = "secondColumn";
            this.secondColumn.Size = new System.Drawing.Size(248, 20);
            this.secondColumn.TabIndex = 7;
            this.secondColumn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.secondColumn_KeyDown_1);
            // 
            // secondColumnLabel
            // 
            this.secondColumnLabel.AutoSize = true;
            this.secondColumnLabel.Location = new System.Drawing.Point(9, 48);
            this.secondColumnLabel.Name = "secondColumnLabel";
            this.secondColumnLabel.Size = new System.Drawing.Size(82, 13);
            this.secondColumnLabel.TabIndex = 6;
            this.secondColumnLabel.Text = "Second Column";
            // 
            // firstColumn
            // 
            this.firstColumn.Location = new System.Drawing.Point(12, 25);
            this.firstColumn.Name = "firstColumn";
            this.firstColumn.Size = new System.Drawing.Size(245, 20);
            this.firstColumn.TabIndex = 5;
            this.firstColumn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.firstColumn_KeyDown_1);
            // 
            // firstColumnLabel
            // 
            this.firstColumnLabel.AutoSize = true;
            this.firstColumnLabel.Location = new System.Drawing.Point(9, 9);
            this.firstColumnLabel.Name = "firstColumnLabel";
            this.firstColumnLabel.Size = new System.Drawing.Size(64, 13);
            this.firstColumnLabel.TabIndex = 4;
            this.firstColumnLabel.Text = "First Column";
            // 
            // ColumnNameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(269, 120);
            this.Controls.Add(this.secondColumn);
            this.Controls.Add(this.secondColumnLabel);
            this.Controls.Add(this.firstColumn);
            this.Controls.Add(this.firstColumnLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ColumnNameForm";
            this.Text = "Enter Column Names";
            this.Load += new System.EventHandler(this.ColumnNameForm_Load);
            this.Shown += new System.EventHandler(this.ColumnNameForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Button okButton;
        public System.Windows.Forms.Button cancelButton;
        public System.Windows.Forms.TextBox secondColumn;
        public System.Windows.Forms.Label secondColumnLabel;
        public System.Windows.Forms.TextBox firstColumn;
        public System.Windows.Forms.Label firstColumnLabel;
    }
}
