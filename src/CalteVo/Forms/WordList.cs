/*
 * Shows a three-column word list (row number, first column, second column) with in-place cell
 * editing. A hidden TextBox is laid over the double-clicked cell, and selectedItem and
 * selectedSubItem record which cell it edits. AcceptChange writes the text back, adds an
 * UndoChangeWord to the parent tab page's undo stack and clears its redo stack. Keys in the editor
 * move between cells, and Enter or Tab past the last cell asks the tab page for a new row. Other
 * methods search, renumber, export rows to XML or HTML, and build question/answer lists for tests.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalteVo.Data;
using CalteVo.Undo;
using RalriRel.Undo;
using System.Xml;
using System.Web;

namespace CalteVo.Forms
{
    public partial class WordList : UserControl
    {
        /// <summary>
        /// Owner tab page. AcceptChange uses its undo and redo stacks and the Return/Tab handler
        /// calls its AddWord, so it must be assigned before any edit is committed.
        /// </summary>
        public WordListTabPage parentTabPage;
        /// <summary>
        /// Row and sub-item under the in-place editor. Both are null when no cell is being edited.
        /// </summary>
        private ListViewItem selectedItem;
        private ListViewItem.ListViewSubItem selectedSubItem;

        public WordList()
        {
            InitializeComponent();
            // Gives the custom list view a back-reference to this control.
            listView.wordList = this;
        }

        public void FindNext(string findText, bool matchCase, bool matchWholeWord, bool down)
        {
            // Without a selection, the scan starts at row 0 going down (start -1) and at the last
            // row going up (start Count). With a selection it starts next to the first selected
            // row, and that row is checked last.
            int startIndex = -1;
            if (down)
            {
                startIndex = -1;
            }
            else
            {
                startIndex = this.listView.Items.Count;
            }

            if (this.listView.SelectedIndices.Count > 0)
            {
                startIndex = this.listView.SelectedIndices[0];
            }
            string searchText, firstColumnText, secondColumnText;
            for (int i = 0; i < listView.Items.Count; i++)
            {
                int currentIndex = 0;
                if (down)
                {
                    // Wraps round once through every row. With 5 rows and row 2 selected, going
                    // down visits 3, 4, 0, 1, 2, and going up visits (2+5-0-1)%5=1, then 0, 4, 3,
                    // 2. With no rows the loop is skipped and only the message appears.
                    currentIndex = (startIndex + 1 + i) % listView.Items.Count;
                }
                else
                {
                    currentIndex = (startIndex + listView.Items.Count - i - 1) % listView.Items.Count;
                }
                if (matchCase)
                {
                    searchText = findText;
                    firstColumnText = listView.Items[currentIndex].SubItems[1].Text;
                    secondColumnText = listView.Items[currentIndex].SubItems[2].Text;
                }
                else
                {
                    // Case-insensitive matching upper-cases both the search text and the cells.
                    searchText = findText.ToUpper();
                    firstColumnText = listView.Items[currentIndex].SubItems[1].Text.ToUpper();
                    secondColumnText = listView.Items[currentIndex].SubItems[2].Text.ToUpper();
                }
                // Whole word here means the search text equals an entire cell, not one word inside
                // it.
                if (matchWholeWord)
                {
                    if ((searchText == firstColumnText) || (searchText == secondColumnText))
                    {
                        listView.SelectedItems.Clear();
                        listView.Items[currentIndex].Selected = true;
                        listView.Items[currentIndex].EnsureVisible();
                        return;
                    }
                }
                if (!matchWholeWord)
                {
                    // Substring match in either cell. An empty search text matches the first row
                    // checked.
                    if (firstColumnText.Contains(searchText) || secondColumnText.Contains(searchText))
                    {
                        listView.SelectedItems.Clear();
                        listView.Items[currentIndex].Selected = true;
                        listView.Items[currentIndex].EnsureVisible();
                        return;
                    }
                }
            }
            MessageBox.Show("No match found for word \"" + findText + "\".");
        }

        public int GetSelectedWordCount()
        {
            return this.GetListView().SelectedItems.Count;
        }

        private void listView_Resize(object sender, EventArgs e)
        {
            idColumn.Width = 60;
            // A fixed 60-pixel number column, with the rest of the width (minus 30) split evenly.
            // A 500-pixel list gives (500-60-30)/2-2 = 203 for each text column.
            wordColumn.Width = (listView.Width - idColumn.Width - 30) / 2 - 2;
            explanationColumn.Width = (listView.Width - idColumn.Width - 30) / 2 - 2;

            // Moves an open editor to the cell's new bounds so it stays over the cell being
            // edited.
            if (selectedItem != null && selectedSubItem != null && inplaceEditor.Visible)
            {
                this.inplaceEditor.Bounds = selectedSubItem.Bounds;
            }
        }

        public ListView GetListView()
        {
            return listView;
        }

        public ListViewItem AddWord(string word, string explanation)
        {
            // The number cell is Count+1, the 1-based position of a row appended at the end, so no
            // Renumber is needed.
            return this.GetListView().Items.Add(new ListViewItem(new string[3] { (this.GetListView().Items.Count + 1).ToString(), word, explanation }));
        }

        public ListViewItem InsertRow()
        {
            // The blank row goes just after the highest selected index. With rows 2 and 5 selected
            // it lands at 6. With no selection lastIndex stays -1 and it goes to the top. Renumber
            // then fixes the numbers of the rows pushed down.
            int lastIndex = -1;
            foreach (ListViewItem item in GetListView().SelectedItems)
            {
                if (item.Index > lastIndex) lastIndex = item.Index;
            }
            ListViewItem newItem = this.GetListView().Items.Insert(lastIndex + 1, new ListViewItem(new string[3] { "", "", "" }));
            this.Renumber();
            return newItem;
        }

        public void SetColumnNames(string firstColumn, string secondColumn)
        {
            wordColumn.Text = firstColumn;
            explanationColumn.Text = secondColumn;
        }

        public string GetFirstColumn()
        {
            return wordColumn.Text;
        }

        public string GetSecondColumn()
        {
            return explanationColumn.Text;
        }

        public QuestionAnswerList GetQuestionAnswerList(bool isFirstYourAnswer)
        {
            QuestionAnswerList list = new QuestionAnswerList();
            foreach (ListViewItem item in listView.Items)
            {
                // Rows become QuestionSecondAnswerFirst when isFirstYourAnswer is true, otherwise
                // QuestionFirstAnswerSecond. Rows whose question or answer is empty or whitespace
                // are left out.
                if (isFirstYourAnswer)
                {
                    QuestionSecondAnswerFirst row = new QuestionSecondAnswerFirst(item);
                    if (row.GetQuestion().Trim().Length > 0 && row.GetAnswer().Trim().Length > 0)
                    {
                        list.Add(row);
                    }
                }
                else
                {
                    QuestionFirstAnswerSecond row = new QuestionFirstAnswerSecond(item);
                    if (row.GetQuestion().Trim().Length > 0 && row.GetAnswer().Trim().Length > 0)
                    {
                        list.Add(row);
                    }
                }
            }
            return list;
        }

        public void Renumber()
        {
            int rowNumber = 1;
            foreach (ListViewItem item in listView.Items)
            {
                // Rewrites sub-item 0 with 1-based positions in current display order.
                item.SubItems[0].Text = rowNumber.ToString();
                rowNumber++;
            }
        }

        public void ShowWords()
        {
            this.GetListView().Visible = true;
        }

        public void HideWords()
        {
            this.GetListView().Visible = false;
        }

        public int GetWordCount()
        {
            return this.GetListView().Items.Count;
        }

        public ListView.SelectedListViewItemCollection GetSelectedRows()
        {
            return this.GetListView().SelectedItems;
        }

        public void AppendWordsIntoXml(XmlDocument doc, XmlNode rootNode)
        {
            // Adds one rows element, then a row element per item holding column1 and column2. The
            // number column isn't written. Setting InnerText escapes any markup characters in the
            // cell text.
            XmlNode rowsNode = doc.CreateElement("rows");
            rootNode.AppendChild(rowsNode);

            foreach (ListViewItem item in GetListView().Items)
            {
                XmlNode rowNode = doc.CreateElement("row");
                rowsNode.AppendChild(rowNode);

                XmlNode firstColumnNode = doc.CreateElement("column1");
                rowNode.AppendChild(firstColumnNode);
                firstColumnNode.InnerText = item.SubItems[1].Text;

                XmlNode secondColumnNode = doc.CreateElement("column2");
                rowNode.AppendChild(secondColumnNode);
                secondColumnNode.InnerText = item.SubItems[2].Text;
            }
        }

        private void listView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Commits any open edit first, so moving to another cell keeps the typed text.
            AcceptChange();

            this.selectedItem = listView.GetItemAt(e.X, e.Y);
            this.selectedSubItem = selectedItem.GetSubItemAt(e.X, e.Y);

            // A double-click on the number column closes the editor instead of editing the row
            // number.
            if (this.selectedSubItem == this.selectedItem.SubItems[0])
            {
                this.selectedItem = null;
                this.selectedSubItem = null;
                this.inplaceEditor.Visible = false;
                return;
            }

            OpenInplaceEditor();
        }

        public void OpenInplaceEditor()
        {
            // Needs selectedItem and selectedSubItem to be set. If the cell starts outside the
            // visible width, the list is scrolled by the cell's X offset before the editor is
            // placed.
            if (this.selectedSubItem.Bounds.X > this.selectedItem.ListView.ClientRectangle.Width || this.selectedSubItem.Bounds.X < 0)
            {
                this.listView.ScrollH(this.selectedSubItem.Bounds.X);
            }

            // Makes the edited row the only selection, then puts the cell's text in the editor
            // with the caret at the end.
            listView.SelectedItems.Clear();
            this.selectedItem.Selected = true;
            this.selectedItem.EnsureVisible();
            RepositionInplaceEditor();
            this.inplaceEditor.Text = this.selectedSubItem.Text;
            this.inplaceEditor.Visible = true;
            this.inplaceEditor.Focus();
            this.inplaceEditor.SelectionStart = this.inplaceEditor.Text.Length;
        }

        public void RepositionInplaceEditor()
        {
            if (selectedSubItem != null)
            {
                this.selectedItem.EnsureVisible();
                Rectangle bounds = this.selectedSubItem.Bounds;
                Rectangle view = this.listView.ClientRectangle;
                // Clips the editor to the visible width. A cell at X 400 and 200 wide in a
                // 500-wide view gets width 100.
                if (bounds.X + bounds.Width > view.Width)
                {
                    bounds.Width = view.Width - bounds.X;
                }
                this.inplaceEditor.Bounds = bounds;
            }
        }

        public void AcceptChange()
        {
            // Undo is recorded only when the text really changed, so committing an untouched cell
            // leaves the history alone. A real change clears redo, because redone steps no longer
            // follow from the new state. The editor is hidden even when no cell was being edited.
            if (selectedItem != null && selectedSubItem != null && inplaceEditor.Visible)
            {
                string oldText = selectedSubItem.Text;
                selectedSubItem.Text = inplaceEditor.Text;
                if (selectedSubItem.Text != oldText)
                {
                    this.parentTabPage.undoStack.Add(new UndoChangeWord(selectedSubItem, oldText));
                    this.parentTabPage.redoStack.Clear();
                }
                selectedItem = null;
                selectedSubItem = null;
            }
            this.inplaceEditor.Visible = false;
        }

        private void inplaceEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // Captured before any AcceptChange call, since AcceptChange nulls selectedItem and
            // selectedSubItem. subItemIndex runs over the editable columns, 1 and 2.
            ListViewItem savedItem = this.selectedItem;
            ListViewItem.ListViewSubItem savedSubItem = this.selectedSubItem;
            int itemIndex = savedItem.Index;
            int subItemIndex = savedItem.SubItems.IndexOf(this.selectedSubItem);

            // Right with the caret at the end moves to the next cell, wrapping from column 2 to
            // column 1 of the next row. On the last cell of the last row nothing happens. The
            // caret then goes to the start of the new cell.
            if (e.KeyCode == Keys.Right && this.inplaceEditor.SelectionStart + this.inplaceEditor.SelectionLength == this.inplaceEditor.Text.Length)
            {
                e.SuppressKeyPress = true;
                subItemIndex += 1;
                if (subItemIndex > 2)
                {
                    itemIndex++;
                    subItemIndex = 1;
                }
                if (itemIndex < savedItem.ListView.Items.Count)
                {
                    AcceptChange();
                    selectedItem = savedItem.ListView.Items[itemIndex];
                    selectedSubItem = selectedItem.SubItems[subItemIndex];
                    OpenInplaceEditor();
                    this.inplaceEditor.SelectionStart = 0;
                }
            }
            else if (e.KeyCode == Keys.Left && this.inplaceEditor.SelectionStart == 0)
            {
                // Left with the caret at 0 moves back, wrapping from column 1 to column 2 of the
                // previous row. Row 0, column 1 stays put.
                e.SuppressKeyPress = true;
                subItemIndex = subItemIndex - 1;
                if (subItemIndex < 1)
                {
                    itemIndex = itemIndex - 1;
                    subItemIndex = 2;
                }
                if (itemIndex >= 0)
                {
                    AcceptChange();
                    selectedItem = savedItem.ListView.Items[itemIndex];
                    selectedSubItem = selectedItem.SubItems[subItemIndex];
                    OpenInplaceEditor();
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down and Up keep the column and carry the caret over. SelectionStart is read
                // before OpenInplaceEditor moves the caret to the end.
                e.SuppressKeyPress = true;
                itemIndex = itemIndex + 1;
                if (itemIndex < savedItem.ListView.Items.Count)
                {
                    AcceptChange();
                    selectedItem = this.listView.Items[itemIndex];
                    selectedSubItem = selectedItem.SubItems[subItemIndex];
                    int cursorPos = inplaceEditor.SelectionStart;
                    OpenInplaceEditor();
                    this.inplaceEditor.SelectionStart = cursorPos;
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                e.SuppressKeyPress = true;
                itemIndex = itemIndex - 1;
                if (itemIndex >= 0)
                {
                    AcceptChange();
                    selectedItem = savedItem.ListView.Items[itemIndex];
                    selectedSubItem = selectedItem.SubItems[subItemIndex];
                    int cursorPos = inplaceEditor.SelectionStart;
                    OpenInplaceEditor();
                    this.inplaceEditor.SelectionStart = cursorPos;
                }
            }
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // Return or Tab commits and advances like Right. With 3 rows, leaving row 2,
                // column 2 gives itemIndex 3 == Count, so parentTabPage.AddWord is asked for an
                // empty row. The editor opens on it only if the list now has that row.
                e.SuppressKeyPress = true;
                AcceptChange();
                subItemIndex += 1;
                if (subItemIndex > 2)
                {
                    subItemIndex = 1;
                    itemIndex++;
                }
                if (itemIndex == savedItem.ListView.Items.Count)
                {
                    parentTabPage.AddWord("", "");
                }
                if (itemIndex < savedItem.ListView.Items.Count)
                {
                    selectedItem = savedItem.ListView.Items[itemIndex];
                    selectedSubItem = selectedItem.SubItems[subItemIndex];
                    OpenInplaceEditor();
                }
            }
            // Checked apart from the chain above. Escape still commits the typed text rather than
            // dropping it, then closes the editor.
            if (e.KeyCode == Keys.Escape)
            {
                AcceptChange();
                this.selectedItem = null;
                this.selectedSubItem = null;
                this.inplaceEditor.Visible = false;
            }
        }

        public string GetHtmlTable()
        {
            // Column headers and cell text are HTML-encoded. The number cell is written as it
            // stands.
            string html = "<table border=\"1\" cellspacing=\"0\" cellpadding=\"2\">" +
                    "<tr><th>#</th><th>" + HttpUtility.HtmlEncode(this.GetFirstColumn()) +
                    "</th><th>" + HttpUtility.HtmlEncode(this.GetSecondColumn()) + "</th></tr>";

            foreach (ListViewItem item in this.listView.Items)
            {
                html += "<tr><td>" + item.SubItems[0].Text + "</td><td>" +
                        HttpUtility.HtmlEncode(item.SubItems[1].Text) + "</td><td>" +
                        HttpUtility.HtmlEncode(item.SubItems[2].Text) + "</td></tr>";
            }
            html += "</table>";
            return html;
        }

        private void listView_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void inplaceEditor_Leave(object sender, EventArgs e)
        {
            // Losing focus commits the edit, so clicking elsewhere keeps the typed text.
            this.AcceptChange();
        }

        public void HandleHorizontalScroll()
        {
            // Keeps an open editor aligned with its cell after the list scrolls.
            this.RepositionInplaceEditor();
        }

        public void HandleVerticalScroll()
        {
            this.RepositionInplaceEditor();
        }
    }
}
