namespace CalteVo.Forms
{
    partial class StudySetupForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StudySetupForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.eachWordKnownRadioButton = new System.Windows.Forms.RadioButton();
            this.eachWordOnlyOnceRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.secondColumnRadioButton = new System.Windows.Forms.RadioButton();
            this.firstColumnRadiobutton = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.eachWordKnownRadioButton);
            this.groupBox1.Controls.Add(this.eachWordOnlyOnceRadioButton);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(293, 70);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ask Technique";
            // 
            // eachWordKnownRadioButton
            // 
            this.eachWordKnownRadioButton.AutoSize = true;
            this.eachWordKnownRadioButton.Checked = true;
            this.eachWordKnownRadioButton.Location = new System.Drawing.Point(6, 19);
            this.eachWordKnownRadioButton.Name = "eachWordKnownRadioButton";
            this.eachWordKnownRadioButton.Size = new System.Drawing.Size(185, 17);
            this.eachWordKnownRadioButton.TabIndex = 0;
            this.eachWordKnownRadioButton.TabStop = true;
            this.eachWordKnownRadioButton.Text = "Each word has to be known once";
            this.eachWordKnownRadioButton.UseVisualStyleBackColor = true;
            // 
            // eachWordOnlyOnceRadioButton
            // 
            this.eachWordOnlyOnceRadioButton.AutoSize = true;
            this.eachWordOnlyOnceRadioButton.Location = new System.Drawing.Point(6, 42);
            this.eachWordOnlyOnceRadioButton.Name = "eachWordOnlyOnceRadioButton";
            this.eachWordOnlyOnceRadioButton.Size = new System.Drawing.Size(145, 17);
            this.eachWordOnlyOnceRadioButton.TabIndex = 1;
            this.eachWordOnlyOnceRadioButton.Text = "Each word is asked once";
            this.eachWordOnlyOnceRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.secondColumnRadioButton);
            this.groupBox2.Controls.Add(this.firstColumnRadiobutton);
            this.groupBox2.Location = new System.Drawing.Point(12, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(293, 68);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "You Answer";
            // 
            // secondColumnRadioButton
            // 
            this.secondColumnRadioButton.AutoSize = true;
            this.secondColumnRadioButton.Location = new System.Drawing.Point(6, 42);
            this.secondColumnRadioButton.Name = "secondColumnRadioButton";
            this.secondColumnRadioButton.Size = new System.Drawing.Size(69, 17);
            this.secondColumnRadioButton.TabIndex = 1;
            this.secondColumnRadioButton.Text = "Column 2";
            this.secondColumnRadioButton.UseVisualStyleBackColor = true;
            // 
            // firstColumnRadiobutton
            // 
            this.firstColumnRadiobutton.AutoSize = true;
            this.firstColumnRadiobutton.Checked = true;
            this.firstColumnRadiobutton.Location = new System.Drawing.Point(6, 19);
            this.firstColumnRadiobutton.Name = "firstColumnRadiobutton";
            this.firstColumnRadiobutton.Size = new System.Drawing.Size(69, 17);
            this.firstColumnRadiobutton.TabIndex = 0;
            this.firstColumnRadiobutton.TabStop = true;
            this.firstColumnRadiobutton.Text = "Column 1";
            this.firstColumnRadiobutton.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(149, 162);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(230, 162);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // StudySetupForm
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(317, 194);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StudySetupForm";
            this.Text = "Setup Test";
            this.Load += new System.EventHandler(this.StudySetupForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton eachWordOnlyOnceRadioButton;
        public System.Windows.Forms.RadioButton eachWordKnownRadioButton;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.RadioButton secondColumnRadioButton;
        public System.Windows.Forms.RadioButton firstColumnRadiobutton;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button2;
    }
}
