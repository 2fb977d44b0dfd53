/*
 * Tests the word-list tab and main form from end to end: saving and reloading a list, row editing
 * with undo and redo, renaming columns, find options, HTML escaping for printing, reopening a file
 * and unsaved-change prompts. Most tests take a MainForm from Ui.ShowMainForm and drive it with
 * PerformClick on its menu items and buttons. They then assert on the selected tab's rows, its
 * selection or the collected message texts. The save, print and open tests build MainForm and
 * WordListTabPage directly and call their methods.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CalteVo.Forms;
using CalteVo.Languages;
using Xunit;

namespace CalteVo.Tests
{
    public class WordListTests
    {
        /// <summary>
        /// Subclass used only to call GetHtml, which the print test reaches through the public Html
        /// method.
        /// </summary>
        class PrintedTab : WordListTabPage
        {
            public PrintedTab(MainForm main) : base("print", main)
            {
            }

            public string Html()
            {
                return GetHtml();
            }
        }

        [Fact]
        public void SavedListLoadsBackWithTheSameColumnsAndRows()
        {
            MainForm main = new MainForm();
            WordListTabPage tab = new WordListTabPage("saved", main);
            // The second column name and the second word hold & and <, so the round trip shows
            // that saving and loading keep these characters intact.
            tab.SetColumnNames("Suomi", "English & <more>");
            tab.AddWord("talo", "house");
            tab.AddWord("koira", "dog <big>");
            // GetTempFileName creates an empty file and returns its path, and SaveFile then writes
            // over that file.
            tab.filename = Path.GetTempFileName();
            tab.SaveFile();
            Assert.False(tab.HasBeenChanged());

            WordListTabPage loaded = new WordListTabPage("loaded", main);
            loaded.filename = tab.filename;
            loaded.LoadFile();
            Assert.Equal("Suomi", loaded.GetFirstColumn());
            Assert.Equal("English & <more>", loaded.GetSecondColumn());
            // The rows come back in the order they were added, numbered from 1.
            Assert.Equal("1,talo,house|2,koira,dog <big>", Ui.Rows(loaded));
        }

        [Fact]
        public void RowsInsertedEditedAndDeletedUndoAndRedoWithTheNumberingRight()
        {
            MainForm main = Ui.ShowMainForm();
            main.NewWordList("A", "B");
            WordListTabPage tab = main.GetSelectedTab();
            // The two inserts give two empty rows, and the edits fill row 0 with talo/house and
            // the first column of row 1 with koira. Pressing addWordsButton with row 0 selected
            // adds a blank row after it, so koira moves to number 3.
            main.InsertRow();
            main.InsertRow();
            Ui.Edit(tab, 0, 1, "talo");
            Ui.Edit(tab, 0, 2, "house");
            Ui.Edit(tab, 1, 1, "koira");
            Ui.Select(tab, 0);
            main.addWordsButton.PerformClick();
            Assert.Equal("1,talo,house|2,,|3,koira,", Ui.Rows(tab));

            // Undo removes the added row, and the rows after it are numbered again from 2.
            main.undoToolStripMenuItem.PerformClick();
            Assert.Equal("1,talo,house|2,koira,", Ui.Rows(tab));
            // Redo brings back the blank row. Deleting the selected row 0 then leaves the blank
            // row and koira, numbered 1 and 2.
            main.redoToolStripMenuItem.PerformClick();
            Ui.Select(tab, 0);
            main.deleteToolStripMenuItem.PerformClick();
            Assert.Equal("1,,|2,koira,", Ui.Rows(tab));

            main.undoToolStripMenuItem.PerformClick();
            Assert.Equal("1,talo,house|2,,|3,koira,", Ui.Rows(tab));
            // The first undo reverses the added row and the second reverses the koira edit, so the
            // history steps back one action per undo.
            main.undoToolStripMenuItem.PerformClick();
            main.undoToolStripMenuItem.PerformClick();
            Assert.Equal("1,talo,house|2,,", Ui.Rows(tab));
            // The three redos replay the koira edit, the added row and the delete, in that order.
            main.redoToolStripMenuItem.PerformClick();
            main.redoToolStripMenuItem.PerformClick();
            main.redoToolStripMenuItem.PerformClick();
            Assert.Equal("1,,|2,koira,", Ui.Rows(tab));
            Ui.Close(main);
        }

        [Fact]
        public void ChangedColumnNamesUndoAndRedo()
        {
            MainForm main = Ui.ShowMainForm();
            main.NewWordList("A", "B");
            WordListTabPage tab = main.GetSelectedTab();
            string shown = null;
            // The callback records the names the dialog opens with, then enters new names and
            // presses OK. It is passed in before the menu click that opens the dialog.
            Ui.When<ColumnNameForm>(form =>
            {
                shown = form.firstColumn.Text + "/" + form.secondColumn.Text;
                form.firstColumn.Text = "Suomi";
                form.secondColumn.Text = "English";
                form.okButton.PerformClick();
            });
            main.changeColumnNamesToolStripMenuItem.PerformClick();
            Assert.Equal("A/B", shown);
            Assert.Equal("Suomi", tab.GetFirstColumn());
            Assert.Equal("English", tab.GetSecondColumn());

            main.undoToolStripMenuItem.PerformClick();
            Assert.Equal("A", tab.GetFirstColumn());
            Assert.Equal("B", tab.GetSecondColumn());
            main.redoToolStripMenuItem.PerformClick();
            Assert.Equal("Suomi", tab.GetFirstColumn());
            Ui.Close(main);
        }

        [Fact]
        public void FindNextSearchesBothWaysWithMatchCaseAndWholeWord()
        {
            MainForm main = Ui.ShowMainForm();
            main.NewWordList("A", "B");
            WordListTabPage tab = main.GetSelectedTab();
            tab.AddWord("talo", "house");
            tab.AddWord("Talonpoika", "peasant");
            tab.AddWord("koira", "dog");
            tab.AddWord("kissa", "cat");
            main.findToolStripMenuItem.PerformClick();
            FindForm find = (FindForm)main.OwnedForms[0];
            find.findWhat.Text = "talo";
            List<int> found = new List<int>();
            // With match case off, "talo" matches row 0 and then Talonpoika in row 1. The third
            // search wraps around to row 0.
            for (int i = 0; i < 3; i++)
            {
                find.findNextButton.PerformClick();
                found.Add(tab.GetListView().SelectedIndices[0]);
            }
            // "Talo" with match case searches onward from row 0 and finds Talonpoika in row 1.
            find.findWhat.Text = "Talo";
            find.matchCaseOption.Checked = true;
            find.findNextButton.PerformClick();
            found.Add(tab.GetListView().SelectedIndices[0]);
            // With whole word on, Talonpoika no longer matches. The search wraps from row 1 past
            // koira and kissa back to talo in row 0.
            find.findWhat.Text = "TALO";
            find.matchCaseOption.Checked = false;
            find.matchWholeWordOption.Checked = true;
            find.findNextButton.PerformClick();
            found.Add(tab.GetListView().SelectedIndices[0]);
            find.findWhat.Text = "o";
            find.matchWholeWordOption.Checked = false;
            // Searching upward from row 0 wraps to kissa/cat in row 3, which has no "o", and stops
            // at koira/dog in row 2.
            find.upRadio.Checked = true;
            find.findNextButton.PerformClick();
            found.Add(tab.GetListView().SelectedIndices[0]);
            Assert.Equal(new int[] { 0, 1, 0, 1, 0, 2 }, found.ToArray());

            List<string> messages = new List<string>();
            Ui.Answer(DialogResult.OK, messages);
            find.findWhat.Text = "horse";
            find.findNextButton.PerformClick();
            Assert.Equal(new string[] { "No match found for word \"horse\"." }, messages.ToArray());
            // A search with no match shows a message naming the word and leaves the selection
            // where it was.
            Assert.Equal(2, tab.GetListView().SelectedIndices[0]);

            // Cancel only hides the find form. ShowFindForm shows the same instance again, as
            // Assert.Same checks.
            find.cancelButton.PerformClick();
            Assert.False(find.Visible);
            main.ShowFindForm();
            Assert.Same(find, main.OwnedForms[0]);
            Assert.True(find.Visible);
            Ui.Close(main);
        }

        [Fact]
        public void PrintedHtmlHoldsTheEncodedColumnsAndRows()
        {
            PrintedTab tab = new PrintedTab(new MainForm());
            tab.SetColumnNames("A<B", "C&D");
            tab.AddWord("x<y", "z");
            string html = tab.Html();
            Assert.StartsWith("<html><style type=\"text/css\">body {font-family: \"", html);
            // The header row starts with a # column and the data rows are numbered from 1. The <
            // and & in the names and words come out as &lt; and &amp;.
            Assert.Contains("<tr><th>#</th><th>A&lt;B</th><th>C&amp;D</th></tr><tr><td>1</td><td>x&lt;y</td><td>z</td></tr></table></body></html>", html);
        }

        [Fact]
        public void OpeningAnOpenFileSelectsItsTabAndAMalformedFileSaysWhy()
        {
            MainForm main = new MainForm();
            WordListTabPage saved = new WordListTabPage("saved", main);
            saved.SetColumnNames("A", "B");
            saved.filename = Path.GetTempFileName();
            saved.SaveFile();
            main.OpenFile(saved.filename);
            // After this call the new C/D list is the selected tab, so reopening the saved file
            // must move the selection back to tab 0.
            main.NewWordList("C", "D");

            List<string> messages = new List<string>();
            Ui.Answer(DialogResult.OK, messages);
            main.OpenFile(saved.filename);
            // Opening a file that is already open adds no tab. Its existing tab is selected, and a
            // message names the file.
            Assert.Equal(2, main.tabControl.TabCount);
            Assert.Equal(0, main.tabControl.SelectedIndex);

            string malformed = Path.GetTempFileName();
            // The XML is left unterminated, so loading it fails and adds a second message.
            File.WriteAllText(malformed, "<ebstudy><rows>");
            Ui.Answer(DialogResult.OK, messages);
            main.OpenFile(malformed);
            Assert.Equal(Language.GetInstance().GetLanguage().GetFileAlreadyOpened(saved.filename), messages[0]);
            Assert.Equal(2, messages.Count);
        }

        [Fact]
        public void LeavingAsksAboutUnsavedListsAndStaysOpenOnNo()
        {
            MainForm main = Ui.ShowMainForm();
            main.NewWordList("A", "B");
            main.NewWordList("C", "D");
            // Only the selected C/D list gets a new row. The A/B list stays unchanged.
            main.InsertRow();
            List<string> messages = new List<string>();
            Ui.Answer(DialogResult.No, messages);
            main.exitToolStripMenuItem.PerformClick();
            Assert.Equal(new string[] { Language.GetInstance().GetLanguage().GetUnsavedChangedNotification("Untitled", 2) }, messages.ToArray());
            Assert.True(main.Visible);
            Assert.Equal("D", main.GetSelectedTab().GetSecondColumn());
            // After the No answer the form stays open. The unchanged A/B tab has been closed, and
            // the changed C/D tab remains.
            Assert.Equal(1, main.tabControl.TabCount);

            Ui.Answer(DialogResult.Yes, messages);
            main.Close();
            // Closing asks once more, and answering Yes lets the form close and become hidden.
            Assert.Equal(2, messages.Count);
            Assert.False(main.Visible);
        }
    }
}
