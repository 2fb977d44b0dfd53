/*
 * Hosts one word list in a tab page, with its own undo and redo stacks, XML saving and loading,
 * printing, and a right-click menu. AddWord, InsertRow, DeleteSelection and SetColumnNamesWithUndo
 * clear the redo stack and push an undo operation, and HasBeenChanged reads that undo stack to
 * decide whether closing needs confirmation. SaveFile and LoadFile use filename, which must be set
 * first; saving writes settings then rows under an ebstudy root, and loading reads them back in
 * the same order. Context-menu clicks are forwarded to the owning MainForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using CalteVo.Data;
using System.Xml;
using CalteVo.Languages;
using System.Web;
using RalriRel.Undo;

namespace CalteVo.Forms
{
    public class WordListTabPage : TabPage
    {
        /// <summary>
        /// The embedded list control; word, column-name and search calls here are forwarded to it.
        /// </summary>
        private WordList wordList;
        private WebBrowser webBrowser;
        private System.Windows.Forms.ContextMenuStrip wordlistContextMenu;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolStripMenuItem deleteWordsStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem addWordsStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem findStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem changeColumnNamesStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        protected bool markedForClosing = false;
        protected MainForm mainForm;
        /// <summary>
        /// A non-empty undo stack is what marks the tab as changed; the redo stack receives what
        /// Undo returns and is emptied by each new edit.
        /// </summary>
        public UndoStack undoStack = new UndoStack();
        public UndoStack redoStack = new UndoStack();
        /// <summary>
        /// Path used by SaveFile and LoadFile; empty means the tab has no file yet.
        /// </summary>
        public string filename = "";

        /// <summary>
        /// Builds only the designer components; wordList and mainForm stay null, so members that
        /// use them need the other constructor.
        /// </summary>
        public WordListTabPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Docks the word list to fill the tab, attaches the context menu to it and gives it a
        /// back-reference to this tab, then keeps mainForm for the menu handlers.
        /// </summary>
        public WordListTabPage(string caption, MainForm mainForm)
            : base(caption)
        {
            InitializeComponent();
            wordList = new WordList();
            wordList.ContextMenuStrip = wordlistContextMenu;
            wordList.Dock = DockStyle.Fill;
            this.Controls.Add(wordList);
            wordList.parentTabPage = this;
            this.mainForm = mainForm;
        }

        public void MarkForClosing()
        {
            this.markedForClosing = true;
        }

        public bool IsMarkedForClosing()
        {
            return this.markedForClosing;
        }

        /// <summary>
        /// Pushes whatever UndoOne returns onto the redo stack, so redoing is undoing from the
        /// other stack; a null return adds nothing.
        /// </summary>
        public void Undo()
        {
            IUndoOperation undoOperation = undoStack.UndoOne();
            if (undoOperation != null)
            {
                redoStack.Add(undoOperation);
            }
        }
        
        /// <summary>
        /// Mirror of Undo: the operation returned from the redo stack goes back onto the undo
        /// stack.
        /// </summary>
        public void Redo()
        {
            IUndoOperation undoOperation = redoStack.UndoOne();
            if (undoOperation != null)
            {
                undoStack.Add(undoOperation);
            }
        }
        
        public ListView GetListView()
        {
            return wordList.GetListView();
        }

        public void AddWord(string word, string explanation)
        {
            // Clearing redo first keeps redo from replaying operations recorded before this new
            // edit.
            redoStack.Clear();
            ListViewItem row = wordList.AddWord(word, explanation);
            undoStack.Add(new Undo.UndoAddWords(row));
        }

        public void InsertRow()
        {
            redoStack.Clear();
            ListViewItem row = wordList.InsertRow();
            undoStack.Add(new Undo.UndoAddWords(row));
        }

        public void SetColumnNames(string firstColumn, string secondColumn)
        {
            wordList.SetColumnNames(firstColumn, secondColumn);
        }

        /// <summary>
        /// Old names are read before the change so the recorded operation can restore them; unlike
        /// SetColumnNames, this counts as an edit for HasBeenChanged.
        /// </summary>
        public void SetColumnNamesWithUndo(string firstColumn, string secondColumn)
        {
            string oldFirstColumn = GetFirstColumn();
            string oldSecondColumn = GetSecondColumn();
            wordList.SetColumnNames(firstColumn, secondColumn);
            undoStack.Add(new Undo.UndoColumnNameChange(wordList.GetListView(), oldFirstColumn, oldSecondColumn));
            redoStack.Clear();
        }

        public string GetFirstColumn()
        {
            return wordList.GetFirstColumn();
        }

        public string GetSecondColumn()
        {
            return wordList.GetSecondColumn();
        }

        public QuestionAnswerList GetQuestionAnswerList(bool isFirstYourAnswer)
        {
            return wordList.GetQuestionAnswerList(isFirstYourAnswer);
        }

        public void ShowWords()
        {
            wordList.ShowWords();
        }

        public void HideWords()
        {
            wordList.HideWords();
        }

        public int GetWordCount()
        {
            return wordList.GetWordCount();
        }

        public int GetSelectedWordCount()
        {
            return wordList.GetSelectedWordCount();
        }

        /// <summary>
        /// The undo operation is built before removal because it records each row's index and
        /// owning list, which a removed row no longer reports; Renumber runs after all removals.
        /// </summary>
        public void DeleteSelection()
        {
            redoStack.Clear();
            ListView.SelectedListViewItemCollection rows = wordList.GetSelectedRows();
            undoStack.Add(new Undo.UndoRemoveWords(rows));

            foreach (ListViewItem row in rows)
            {
                row.ListView.Items.Remove(row);
            }
            Renumber();
        }

        public void Renumber()
        {
            wordList.Renumber();
        }

        /// <summary>
        /// Writes settings before words, then shows the path as the tab caption. Clearing both
        /// stacks makes HasBeenChanged false, so the saved state counts as unchanged and earlier
        /// edits can no longer be undone.
        /// </summary>
        public void SaveFile()
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration declaration = doc.CreateXmlDeclaration("1.0", "UTF-8", "yes");
            doc.AppendChild(declaration);
            XmlNode rootNode = doc.CreateElement("ebstudy");
            doc.AppendChild(rootNode);
            AppendSettingsIntoXml(doc, rootNode);
            wordList.AppendWordsIntoXml(doc, rootNode);

            doc.Save(filename);

            this.Text = filename;
            undoStack.Clear();
            redoStack.Clear();
        }

        /// <summary>
        /// Missing column1 or column2 nodes fall back to Language 1 and Language 2; SetColumnNames
        /// is used without undo so loading does not mark the tab as changed.
        /// </summary>
        public void GetSettingsFromXml(XmlDocument doc)
        {
            string column1 = "Language 1";
            string column2 = "Language 2";

            XmlNode settings = doc.SelectSingleNode("/ebstudy/settings/column1");
            if (settings != null)
            {
                column1 = settings.InnerText;
            }
            settings = doc.SelectSingleNode("/ebstudy/settings/column2");
            if (settings != null)
            {
                column2 = settings.InnerText;
            }
            wordList.SetColumnNames(column1, column2);
        }

        /// <summary>
        /// Appends each row's column1 and column2 text through wordList directly, bypassing the
        /// undo stack, so loaded words do not count as changes.
        /// </summary>
        public void GetWordsFromXml(XmlDocument doc)
        {
            string column1 = "";
            string column2 = "";
            XmlNodeList rows = doc.SelectNodes("/ebstudy/rows/row");
            foreach (XmlNode row in rows)
            {
                column1 = row.SelectSingleNode("column1").InnerText;
                column2 = row.SelectSingleNode("column2").InnerText;
                wordList.AddWord(column1, column2);
            }
        }
        
        /// <summary>
        /// XmlResolver is null so external resources referenced by the file are not fetched.
        /// Settings are applied before words, and only an XmlException is caught and shown in a
        /// message box.
        /// </summary>
        public void LoadFile()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(this.filename);
                GetSettingsFromXml(doc);
                GetWordsFromXml(doc);
            }
            catch (XmlException xe)
            {
                MessageBox.Show(xe.Message);
            }
        }

        /// <summary>
        /// Produces the settings/column1 and settings/column2 elements that GetSettingsFromXml
        /// reads back.
        /// </summary>
        public void AppendSettingsIntoXml(XmlDocument doc, XmlNode rootNode)
        {
            XmlNode settings = doc.CreateElement("settings");
            XmlNode column1 = doc.CreateElement("column1");
            XmlNode column2 = doc.CreateElement("column2");
            column1.InnerText = GetFirstColumn();
            column2.InnerText = GetSecondColumn();
            rootNode.AppendChild(settings);
            settings.AppendChild(column1);
            settings.AppendChild(column2);
        }

        /// <summary>
        /// Counts only undo entries, so undoing every edit since the last save makes the tab look
        /// unchanged again.
        /// </summary>
        public bool HasBeenChanged()
        {
            return undoStack.Count > 0;
        }

        public void EditSelectedWords()
        {
            ListView.SelectedListViewItemCollection rows = wordList.GetSelectedRows();
            foreach (ListViewItem row in rows)
            {
            }
        }
        
        /// <summary>
        /// Loading DocumentText completes asynchronously; the print dialog opens from
        /// webBrowser_DocumentCompleted once the hidden browser has the page.
        /// </summary>
        public void Print()
        {
            webBrowser.DocumentText = GetHtml();
        }

        /// <summary>
        /// Sets the page font to the word list's font name so the printout uses the list's font.
        /// </summary>
        protected string GetHtml()
        {
            return "<html>" + 
                    "<style type=\"text/css\">body {font-family: \""+ wordList.Font.Name + "\";}</style>" +
                    "<body>" + wordList.GetHtmlTable() + "</body></html>";
        }

        /// <summary>
        /// Uses Untitled in the prompt when no filename is set. The tab number is one-based, e.g.
        /// the third tab gives IndexOf 2 plus 1 = 3, and the cast needs the parent to be a
        /// TabControl. Yes allows closing and No keeps the tab; nothing is saved here.
        /// </summary>
        public bool IsTabReadyToClose()
        {
            string filename = this.filename;
            if (filename.Length == 0)
            {
                filename = "Untitled";
            }


            if (this.HasBeenChanged())
            {
                int tabNumber = ((TabControl)this.Parent).TabPages.IndexOf(this) + 1;

                DialogResult dialogResult = MessageBox.Show(
                    Language.GetInstance().GetLanguage().GetUnsavedChangedNotification(filename, tabNumber),
                    "CalteVo",
                    MessageBoxButtons.YesNo);
                switch (dialogResult)
                {
                    case DialogResult.No:
                        return false;
                    case DialogResult.Yes:
                        return true;
                    default:
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Creates the hidden print browser and the context menu with four items and two
        /// separators, and wires their event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.wordlistContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addWordsStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteWordsStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.findStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.changeColumnNamesStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wordlistContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(250, 250);
            this.webBrowser.TabIndex = 0;
            this.webBrowser.Visible = false;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // wordlistContextMenu
            // 
            this.wordlistContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addWordsStripMenuItem,
            this.deleteWordsStripMenuItem,
            this.toolStripSeparator1,
            this.findStripMenuItem,
            this.toolStripSeparator2,
            this.changeColumnNamesStripMenuItem});
            this.wordlistContextMenu.Name = "wordlistContextMenu";
            this.wordlistContextMenu.Size = new System.Drawing.Size(232, 104);
            this.wordlistContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.wordlistContextMenu_Opening);
            // 
            // addWordsStripMenuItem
            // 
            this.addWordsStripMenuItem.Name = "addWordsStripMenuItem";
            this.addWordsStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.addWordsStripMenuItem.Text = "Insert Row After Selected Row";
            this.addWordsStripMenuItem.Click += new System.EventHandler(this.addWordsStripMenuItem_Click);
            // 
            // deleteWordsStripMenuItem
            // 
            this.deleteWordsStripMenuItem.Name = "deleteWordsStripMenuItem";
            this.deleteWordsStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.deleteWordsStripMenuItem.Text = "Delete Selected Words";
            this.deleteWordsStripMenuItem.Click += new System.EventHandler(this.deleteWordsStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // findStripMenuItem
            // 
            this.findStripMenuItem.Name = "findStripMenuItem";
            this.findStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.findStripMenuItem.Text = "Find";
            this.findStripMenuItem.Click += new System.EventHandler(this.findStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(198, 6);
            // 
            // changeColumnNamesStripMenuItem
            // 
            this.changeColumnNamesStripMenuItem.Name = "changeColumnNamesStripMenuItem";
            this.changeColumnNamesStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.changeColumnNamesStripMenuItem.Text = "Change Column Names";
            this.changeColumnNamesStripMenuItem.Click += new System.EventHandler(this.changeColumnNamesStripMenuItem_Click);
            // 
            // WordListTabPage
            // 
            this.Size = new System.Drawing.Size(284, 264);
            this.wordlistContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            webBrowser.ShowPrintDialog();
        }

        public void FindNext(string findText, bool matchCase, bool matchWholeWord, bool down)
        {
            wordList.FindNext(findText, matchCase, matchWholeWord, down);
        }

        /// <summary>
        /// Reapplies the current language's texts each time the menu opens and enables deletion
        /// only while at least one word is selected.
        /// </summary>
        private void wordlistContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Language.GetInstance().GetLanguage().SetTexts(this);            
            deleteWordsStripMenuItem.Enabled = GetSelectedWordCount() > 0;
        }

        /// <summary>
        /// These handlers call MainForm rather than acting here, so they rely on mainForm from the
        /// two-argument constructor.
        /// </summary>
        private void addWordsStripMenuItem_Click(object sender, EventArgs e)
        {
            mainForm.InsertRow();
        }

        private void deleteWordsStripMenuItem_Click(object sender, EventArgs e)
        {
            mainForm.DeleteSelectedWords();
        }

        private void findStripMenuItem_Click(object sender, EventArgs e)
        {
            mainForm.ShowFindForm();
        }

        private void changeColumnNamesStripMenuItem_Click(object sender, EventArgs e)
        {
            mainForm.ChangeColumnNames();
        }

        public void AcceptInplaceEditor()
        {
            wordList.AcceptChange();
        }
    }
}
