namespace CalteVo.Forms
{
    partial class WordList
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
            this.listView = new MyListView();
            this.idColumn = new System.Windows.Forms.ColumnHeader();
            this.wordColumn = new System.Windows.Forms.ColumnHeader();
            this.explanationColumn = new System.Windows.Forms.ColumnHeader();
            this.inplaceEditor = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // listView
            // 
            this.listView.BackColor = System.Drawing.SystemColors.Window;
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.idColumn,
            this.wordColumn,
            this.explanationColumn});
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(150, 150);
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDoubleClick);
            this.listView.Resize += new System.EventHandler(this.listView_Resize);
            this.listView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_MouseClick);
            // 
            // idColumn
            // 
            this.idColumn.Text = "#";
            // 
            // wordColumn
            // 
            this.wordColumn.Text = "Word";
            // 
            // explanationColumn
            // 
            this.explanationColumn.Text = "Explanation";
            // 
            // inplaceEditor
            // 
            this.inplaceEditor.Location = new System.Drawing.Point(3, 29);
            this.inplaceEditor.Name = "inplaceEditor";
            this.inplaceEditor.Size = new System.Drawing.Size(100, 20);
            this.inplaceEditor.TabIndex = 1;
            this.inplaceEditor.Visible = false;
            this.inplaceEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inplaceEditor_KeyDown);
            this.inplaceEditor.Leave += new System.EventHandler(this.inplaceEditor_Leave);
            // 
            // WordList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.inplaceEditor);
            this.Controls.Add(this.listView);
            this.Name = "WordList";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MyListView listView;
        private System.Windows.Forms.ColumnHeader wordColumn;
        private System.Windows.Forms.ColumnHeader explanationColumn;
        private System.Windows.Forms.ColumnHeader idColumn;
        private System.Windows.Forms.TextBox inplaceEditor;
    }
}
