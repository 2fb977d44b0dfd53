using RalriRel.Forms;
using CalteVo.Data;
using CalteVo.Forms;
using System;

namespace CalteVo.Languages
{
    /// <summary>
    /// English interface strings; every SetTexts overload writes directly into the given form's
    /// controls and text fields.
    /// </summary>
    public class English
        : ILanguage
	{
        /// <summary>
        /// Set through Language.SetEnglishTitle and read by GetTitle and SetTexts(MainForm); it
        /// stays empty until UpdateCaption runs.
        /// </summary>
        public String title = "";
        
        public void SetTexts(WordListTabPage tab)
        {
            tab.addWordsStripMenuItem.Text = "Add Rows After Selected Rows";
            tab.deleteWordsStripMenuItem.Text = "Delete Selected Rows";
            tab.changeColumnNamesStripMenuItem.Text = "Change Column Names";
            tab.findStripMenuItem.Text = "Find";
        }

        public String GetFileAlreadyOpened(String filename)
        {
            return "File " + filename + " is already open; showing the file tab.";
        }

        public String GetAutoUpdateText()
        {
            return "You select the kind of update checking at the startup of the program\r\n"
                + "1) Check for updates always automatically\r\n"
                + "2) Check for updates every time when you open the program, but let me select if I want to check for updates\r\n"
                + "3) Don't check for updates\r\n"
                + "\r\n"
                + "Choose option: (you can change the option later from the Settings)";
        }

        public String GetAutoUpdateTitle()
        {
            return "CalteVo: Update Check";
        }

        public void SetTexts(StudyResultForm form)
        {
            form.Text = "The Test Ended";
            form.completedText = "Completed!";
            form.cancelledText = "Cancelled...";
            form.wordUnansweredText = " Word Unanswered";
            form.wordsUnansweredText = " Words Unanswered";

            // Assumes the statistics list already has at least one item; otherwise indexing
            // throws.
            form.statistics.Items[0].SubItems[0].Text = "Results";
        }

        public void SetTexts(StudyForm form)
        {
            form.Text = "Test";
            form.groupBox1.Text = "Current Word";
            form.groupBox2.Text = "Previous Word";
            form.groupBox3.Text = "Statistics";
            form.correctText = "Correct!";
            form.incorrectText = "Incorrect...";
            form.fixedWillBeAskedAgain = "Fixed. This word will be asked again.";
            form.confirmButton.Text = "Confirm";
            form.fixButton.Text = "Fix";
            form.questionedWordLabel.Text = "Questioned Word";
            form.yourAnswerLabel.Text = "Your Answer";
            form.correctAnswerLabel.Text = "Correct Answer";
            form.yourPreviousAnswerLabel.Text = "Your Answer";
            form.previousQuestionedWordLabel.Text = "Questioned Word";

            // Assumes at least two statistics rows exist; Items[0] is the unanswered count and
            // Items[1] the result.
            form.statistics.Items[1].SubItems[0].Text = "Result";
            form.statistics.Items[0].SubItems[0].Text = "Unanswered Words";

            form.readyButton.Text = "Ready";
        }

        public void SetTexts(StudySetupForm form)
        {
            form.Text = "Test Settings";
            form.groupBox1.Text = "Querying Technique";
            form.groupBox2.Text = "Your Answers";
            form.eachWordKnownRadioButton.Text = "Each word must be confirmed once";
            form.eachWordOnlyOnceRadioButton.Text = "Each word is asked once";
            form.button2.Text = "Cancel";
        }

        public void SetTexts(AddWordsForm form)
        {
            form.Text = "Add Rows";
            form.addButton.Text = "Add";
            form.closeButton.Text = "Close";
        }

        public void SetTexts(ColumnNameForm form)
        {
            form.Text = "Enter Column Names";
            form.firstColumnLabel.Text = "First Column";
            form.secondColumnLabel.Text = "Second Column";
            // Defaults are filled in only when a field is empty, so names the user already entered
            // are kept.
            if (form.firstColumn.Text.Length == 0)
            {
                form.firstColumn.Text = "Language 1";
            }
            if (form.secondColumn.Text.Length == 0)
            {
                form.secondColumn.Text = "Language 2";
            }
            form.okButton.Text = "OK";
            form.cancelButton.Text = "Cancel";
        }


        public void SetTexts(FindForm form)
        {
            form.Text = "Find";
            form.findWhatLabel.Text = "Text to find";
            form.findOptionsGroup.Text = "Find Options";
            form.directionGroup.Text = "Search direction";
            form.upRadio.Text = "Up";
            form.downRadio.Text = "Down";
            form.matchCaseOption.Text = "Match case";
            form.matchWholeWordOption.Text = "Match whole word only";
            form.findNextButton.Text = "Find next";
            form.cancelButton.Text = "Cancel";
        }

        public void SetTexts(MainForm form)
        {
            form.addWordsButton.Text = "Add Rows After Selected Rows";
            // Copies the button text so the menu item and the button always match, which is why
            // the button must be set first.
            form.addWordsToolStripMenuItem.Text = form.addWordsButton.Text;
            form.studyWordsButton.Text = "Learn Words";
            form.findToolStripMenuItem.Text = "Find";
            form.opeToolStripMenuItem.Text = "Open";
            form.saveToolStripMenuItem.Text = "Save";
            form.saveAsToolStripMenuItem.Text = "Save As";
            form.printToolStripMenuItem.Text = "Print";
            form.closeToolStripMenuItem.Text = "Close";
            form.undoToolStripMenuItem.Text = "Undo";
            form.redoToolStripMenuItem.Text = "Redo";
            form.exitToolStripMenuItem.Text = "Exit";
            form.fileToolStripMenuItem.Text = "File";
            form.newToolStripMenuItem.Text = "New";
            form.editToolStripMenuItem.Text = "Edit";
            form.deleteToolStripMenuItem.Text = "Delete Selected Rows";
            form.changeColumnNamesToolStripMenuItem.Text = "Change Column Names";            
            form.sendFeedbackToolStripMenuItem.Text = "Send Feedback";
            form.showManualToolStripMenuItem.Text = "Show Manual";
            form.aboutToolStripMenuItem1.Text = "About";
            form.helpToolStripMenuItem.Text = "Help";
            // Uses the title stored by UpdateCaption, which may include the update notice; an
            // empty title blanks the caption.
            form.Text = title;
            form.settingsToolStripMenuItem.Text = "Settings";
            form.checkUpdatesOnStartupToolStripMenuItem.Text = "Check For Updates On Startup";
            form.noValidWordPairs = "Studying cannot start, because there are no word pairs in the word list.";
        }

        public String GetTitle()
        {
            return title;
        }

        public String GetUntitled()
        {
            return "Untitled";
        }

        public String GetAbout(String version)
        {
            return "CalteVo\r\n"
                + "Version " + version
                + "\r\n"
                + "© 2009 Elvivia Oy.\r\nAll rights reserved.";
        }

        public void SetTexts(FeedbackForm form)
        {
            form.instructions.Text = "You can send feedback (e.g. comments, enhancement ideas and bug reports) using this feedback form. You can leave your email address, if you want an answer to your feedback.";
            form.emailLabel.Text = "Your email address (optional)";
            form.feedbackLabel.Text = "Your feedback (mandatory)";
            form.cancelButton.Text = "Cancel";
        }

        public void SetTexts(FixWordForm form)
        {
            form.confirmationText = "If you confirm the correction, the wordlist will be updated according to your correction, your previous answer will be discarded, and the word will be asked again. Do you want to continue?";
            form.confirmationTitle = "Confirmation";
            form.Text = "Fix Previous Word";
        }

        public void SetTexts(Splash form)
        {
            form.Text = "CalteVo is starting";
            form.textBox1.Text = "This program is ad supported, and it is downloading two advertisements from Elvivia's web pages. You can see the advertisements from the program's status bar. If you click ad, a link provided by the advertiser opens in your default browser.";
            form.button1.Text = "Close Program";
        }

        public string GetFeedbackSentOk()
        {
            return "Feedback sent successfully.\nThank you for the feedback!";
        }

        public string GetFeedbackSentFailed()
        {
            return "Unfortunately your feedback was not sent. Please try again later.";
        }

        public string GetInvalidFeedback()
        {
            return "Your feedback couldn't be sent, because your email address was invalid or your feedback message contained invalid characters. Please try again after fixing the errors.";
        }

        public string GetUnsavedChangedNotification(string name, int index)
        {
            return "Wordlist '" + name + "' has unsaved changes (tabindex=" + index + "). Close it?";
        }

        /// <summary>
        /// The version argument is ignored; a fixed absolute URL is returned.
        /// </summary>
        public string GetManual(string version)
        {
            return "http://www.elvivia.com/manual/caltevo_manual_eng.pdf";
        }
	}
}
