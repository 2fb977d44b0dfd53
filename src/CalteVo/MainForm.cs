/*
 * Hosts the word lists as pages of one tab control and sends every menu command to the selected
 * page, which GetSelectedTab fetches after committing any open in-place edit. Start-up reads the
 * language and update choice from the shared Settings singleton, asks the update question once,
 * and blocks on a splash while ads load before setting the caption. The language and update menu
 * items write Settings back at once with SaveAppSettings. Run Test passes through three modal
 * forms in order and hides the list's words while the test form is open. Closing asks each page
 * and removes the ones that agree.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CalteVo.Common;
using CalteVo.Data;
using CalteVo.Forms;
using CalteVo.Languages;
using DalroFen;
using RalriRel.Forms;

namespace CalteVo
{
    /// <summary>
    /// Word lists in tabs; every command acts on the selected tab and does nothing without one.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Text of the message box Run Test shows when no row has both words; the box shows
        /// whatever this holds at that moment.
        /// </summary>
        public string noValidWordPairs;
        /// <summary>
        /// One find window reused between calls; it is rebuilt only when it does not exist yet or
        /// has been disposed.
        /// </summary>
        protected FindForm findForm;
        /// <summary>
        /// Shared by the Open and Save As dialogs, so both offer the same XML-first choice.
        /// </summary>
        protected const string fileFilter = "Word lists (*.xml)|*.xml|All files (*.*)|*.*";

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Start-up: the language from the settings, the update question on the first start, the
        /// splash while the ads load, then the caption.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The language is applied before the update question, so the question appears in the
            // chosen language.
            Settings settings = Settings.GetInstance();
            SetLanguage(settings.Lang);
            // None means the question has never been answered; an answer leaves Yes or No and is
            // saved at once, so later starts skip this.
            if (settings.UpdateCheck == DialogResult.None)
            {
                ILanguage language = Language.GetInstance().GetLanguage();
                settings.UpdateCheck = MessageBox.Show(language.GetAutoUpdateText(), language.GetAutoUpdateTitle(), MessageBoxButtons.YesNo);
                settings.SaveAppSettings();
            }
            // Blocks until the splash closes, so the caption and texts below wait for the ads or
            // the timeout.
            LoadAds();
            // The caption depends on the saved update choice; with updates off the tests expect
            // plain "CalteVo".
            VersionDetect.GetInstance().UpdateCaption(this, "CalteVo", Version.Number);
            Language.GetInstance().GetLanguage().SetTexts(this);
        }

        /// <summary>
        /// The splash closes once both ads are loaded, or after 15 seconds.
        /// </summary>
        protected void LoadAds()
        {
            // The loader works while the splash runs its own modal loop; the timer ticks inside
            // that loop and decides when it ends.
            AdLoader adLoader = new AdLoader();
            adLoader.StartLoading(Settings.GetServerAddress() + "/integration/caltevo/ads.php");
            Splash splash = new Splash();
            DateTime started = DateTime.Now;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // The 15 seconds are measured by clock from the start, not by counting ticks, so
                // slow ticks cannot stretch the wait; if ads never arrive the splash closes after
                // about 150 ticks of 100 ms.
                if (adLoader.adsLoaded || DateTime.Now - started >= TimeSpan.FromSeconds(15))
                {
                    splash.Close();
                }
            };
            // Must start before ShowDialog, which does not return until the tick handler closes
            // the splash.
            timer.Start();
            splash.ShowDialog();
            // Disposed after the loop ends so the handler never tries to close the splash again.
            timer.Dispose();
            // Loading is stopped whether or not the ads arrived, before the status strip is
            // filled; the test with served ads expects two strip items showing the served images.
            adLoader.StopLoading();
            adLoader.UpdateAdsToStatusStrip(statusStrip, "CalteVo.Resources.elvivia_logo1.png", "CalteVo.Resources.elvivia_logo2.png");
        }

        /// <summary>
        /// Stores the choice in Settings without saving it; the menu handlers save afterwards. Any
        /// value other than FINNISH selects English.
        /// </summary>
        public void SetLanguage(Language.LANGUAGE lang)
        {
            Settings.GetInstance().Lang = lang;
            if (lang == Language.LANGUAGE.FINNISH)
            {
                Language.GetInstance().SetFinnish();
            }
            else
            {
                Language.GetInstance().SetEnglish();
            }
            // Re-applies the texts to this form so menus and buttons switch language at once.
            Language.GetInstance().GetLanguage().SetTexts(this);
        }

        /// <summary>
        /// The selected tab with its open in-place edit committed, or null when no tab is open.
        /// </summary>
        public WordListTabPage GetSelectedTab()
        {
            // SelectedTab is null when no page is open, and every caller checks for that.
            WordListTabPage tab = (WordListTabPage)tabControl.SelectedTab;
            if (tab != null)
            {
                // Committing the edit first means save, find, test and the other commands see text
                // still being typed in a cell.
                tab.AcceptInplaceEditor();
            }
            return tab;
        }

        public void NewWordList(string firstColumn, string secondColumn)
        {
            // The title comes from the language's untitled text; selecting the new page makes the
            // next commands act on it.
            WordListTabPage tab = new WordListTabPage(Language.GetInstance().GetLanguage().GetUntitled(), this);
            tab.SetColumnNames(firstColumn, secondColumn);
            tabControl.TabPages.Add(tab);
            tabControl.SelectedTab = tab;
        }

        public void OpenFile(string filename)
        {
            // Filenames are compared as exact strings; a match selects the open page instead of
            // loading the file again.
            foreach (WordListTabPage openTab in tabControl.TabPages)
            {
                if (openTab.filename == filename)
                {
                    MessageBox.Show(Language.GetInstance().GetLanguage().GetFileAlreadyOpened(filename));
                    tabControl.SelectedTab = openTab;
                    return;
                }
            }
            // The page is added to the control before LoadFile and selected only after it.
            WordListTabPage tab = new WordListTabPage(filename, this);
            tab.filename = filename;
            tabControl.TabPages.Add(tab);
            tab.LoadFile();
            tabControl.SelectedTab = tab;
        }

        /// <summary>
        /// Cancelling the dialog leaves the page's filename unchanged and writes nothing.
        /// </summary>
        public void SaveAs(WordListTabPage tab)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = fileFilter;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // The filename is set before SaveFile so the save goes to the chosen path, and
                // later plain saves reuse it.
                tab.filename = dialog.FileName;
                tab.SaveFile();
            }
        }

        public void InsertRow()
        {
            WordListTabPage tab = GetSelectedTab();
            if (tab != null)
            {
                tab.InsertRow();
            }
        }

        public void DeleteSelectedWords()
        {
            WordListTabPage tab = GetSelectedTab();
            // Nothing is deleted when the page has no selected rows.
            if (tab != null && tab.GetSelectedWordCount() > 0)
            {
                tab.DeleteSelection();
            }
        }

        public void ShowFindForm()
        {
            // A modeless form is disposed when the user closes it, so a closed find window is
            // replaced by a new one here.
            if (findForm == null || findForm.IsDisposed)
            {
                findForm = new FindForm();
                // With the main window as owner the find window stays in front of it.
                findForm.Owner = this;
            }
            // Show plus Activate also brings an already open find window to the front.
            findForm.Show();
            findForm.Activate();
        }

        /// <summary>
        /// The search itself runs in the page; the options are passed through unchanged.
        /// </summary>
        public void FindNext(string findText, bool matchCase, bool matchWholeWord, bool down)
        {
            WordListTabPage tab = GetSelectedTab();
            if (tab != null)
            {
                tab.FindNext(findText, matchCase, matchWholeWord, down);
            }
        }

        public void ChangeColumnNames()
        {
            WordListTabPage tab = GetSelectedTab();
            if (tab == null)
            {
                return;
            }
            // The dialog is filled with the current names, so OK with no edits sets the same names
            // again.
            ColumnNameForm form = new ColumnNameForm();
            form.SetFirstColumn(tab.GetFirstColumn());
            form.SetSecondColumn(tab.GetSecondColumn());
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                // Goes through the undo-aware setter so Undo can restore the old names; Cancel
                // changes nothing.
                tab.SetColumnNamesWithUndo(form.GetFirstColumn(), form.GetSecondColumn());
            }
        }

        /// <summary>
        /// Asks every tab; the ones ready to close are removed, and the window stays open if any
        /// tab refused.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Two passes: each page is asked and marked first, then marked pages are removed.
            // Example: with three pages where the middle one refuses, the first and third are
            // removed, one page stays, and the window stays open.
            bool allReady = true;
            foreach (WordListTabPage tab in tabControl.TabPages)
            {
                // The edit is committed first so text still in a cell counts when the page decides
                // whether it can close.
                tab.AcceptInplaceEditor();
                if (tab.IsTabReadyToClose())
                {
                    tab.MarkForClosing();
                }
                else
                {
                    allReady = false;
                }
            }
            // Runs backwards so each removal leaves the indexes of the pages still to check
            // unchanged.
            for (int i = tabControl.TabPages.Count - 1; i >= 0; i--)
            {
                if (((WordListTabPage)tabControl.TabPages[i]).IsMarkedForClosing())
                {
                    tabControl.TabPages.RemoveAt(i);
                }
            }
            // Cancels the close if any page refused, even though the ready pages are already gone.
            e.Cancel = !allReady;
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancelling the column dialog creates no list.
            ColumnNameForm form = new ColumnNameForm();
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                NewWordList(form.GetFirstColumn(), form.GetSecondColumn());
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = fileFilter;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                OpenFile(dialog.FileName);
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WordListTabPage tab = GetSelectedTab();
            if (tab == null)
            {
                return;
            }
            // An empty filename sends the page through Save As; pages opened from a file have a
            // filename set by OpenFile.
            if (tab.filename.Length == 0)
            {
                SaveAs(tab);
            }
            else
            {
                tab.SaveFile();
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WordListTabPage tab = GetSelectedTab();
            if (tab != null)
            {
                SaveAs(tab);
            }
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WordListTabPage tab = GetSelectedTab();
            if (tab != null)
            {
                tab.Print();
            }
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WordListTabPage tab = GetSelectedTab();
            // A single page needs no marking; it is removed only if it agrees.
            if (tab != null && tab.IsTabReadyToClose())
            {
                tabControl.TabPages.Remove(tab);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WordListTabPage tab = GetSelectedTab();
            if (tab != null)
            {
                tab.Undo();
                // Undo and redo can restore or remove rows, so the row numbers in the first column
                // are rebuilt afterwards.
                tab.Renumber();
            }
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WordListTabPage tab = GetSelectedTab();
            if (tab != null)
            {
                tab.Redo();
                tab.Renumber();
            }
        }

        private void addWordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InsertRow();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteSelectedWords();
        }

        private void findToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFindForm();
        }

        private void changeColumnNamesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeColumnNames();
        }

        /// <summary>
        /// Run Test: the setup, then the test itself, then its result.
        /// </summary>
        private void studyWordsButton_Click(object sender, EventArgs e)
        {
            WordListTabPage tab = GetSelectedTab();
            if (tab == null)
            {
                return;
            }
            // Direction true is used only to count usable pairs here; the real list is built below
            // with the direction chosen in setup. Example: rows "talo"/" " and ""/"dog" give none,
            // so the message is shown and the test never starts.
            if (tab.GetQuestionAnswerList(true).Count == 0)
            {
                MessageBox.Show(noValidWordPairs);
                return;
            }
            StudySetupForm setup = new StudySetupForm();
            // The setup form shows the column names as its direction choices, for example
            // "Finnish" and "English".
            setup.SetFirstColumn(tab.GetFirstColumn());
            setup.SetSecondColumn(tab.GetSecondColumn());
            if (setup.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The question list is built again for the chosen direction and ask-once choice.
            StudyForm study = new StudyForm(tab, tab.GetQuestionAnswerList(setup.IsFirstYourAnswer()), setup.AskEachWordOnlyOnce());
            // The words stay hidden while the test form is open and are shown again before the
            // result appears; the tests check both states.
            tab.HideWords();
            study.ShowDialog(this);
            tab.ShowWords();
            // The result is read from the test form after it has closed.
            new StudyResultForm(study.GetWordsRemaining(), study.GetResult()).ShowDialog(this);
        }

        private void settingsToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The checkmarks are rebuilt each time the menu opens, because the start-up question
            // and the language items change these settings elsewhere.
            checkUpdatesOnStartupToolStripMenuItem.Checked = Settings.GetInstance().UpdateCheck == DialogResult.Yes;
            englishToolStripMenuItem.Checked = Settings.GetInstance().Lang == Language.LANGUAGE.ENGLISH;
            suomiToolStripMenuItem.Checked = Settings.GetInstance().Lang == Language.LANGUAGE.FINNISH;
        }

        private void checkUpdatesOnStartupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings settings = Settings.GetInstance();
            // Only Yes counts as on, so a choice of No or None becomes Yes, and Yes becomes No.
            settings.UpdateCheck = settings.UpdateCheck == DialogResult.Yes ? DialogResult.No : DialogResult.Yes;
            settings.SaveAppSettings();
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguage(Language.LANGUAGE.ENGLISH);
            // SetLanguage does not save, so the new language is written here.
            Settings.GetInstance().SaveAppSettings();
        }

        private void suomiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguage(Language.LANGUAGE.FINNISH);
            Settings.GetInstance().SaveAppSettings();
        }

        private void sendFeedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FeedbackForm().ShowDialog(this);
        }

        private void showManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The manual's file name comes from the current language and version and is looked up
            // in the program's folder; in English the tests expect caltevo_manual_eng.pdf.
            Help.ShowHelp(this, Path.Combine(Application.StartupPath, Language.GetInstance().GetLanguage().GetManual(Version.Number)));
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The text comes from the language and includes the version number; the tests expect
            // "Version 1.01" in it.
            MessageBox.Show(Language.GetInstance().GetLanguage().GetAbout(Version.Number));
        }
    }
}
