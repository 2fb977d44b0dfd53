/*
 * Supplies every English user-interface string. The SetTexts overloads write captions straight
 * into the public controls and text fields of each form, and the Get methods return whole
 * messages, some built from their arguments. The window title is not fixed here: it comes from the
 * public title field, so a caller must set that field before calling GetTitle or
 * SetTexts(MainForm).
 */
using System;
using CalteVo.Forms;

namespace CalteVo.Languages
{
    public class English : ILanguage
    {
        /// <summary>
        /// Never assigned in this class; GetTitle returns it and SetTexts(MainForm) copies it into
        /// the window caption, so while it is unset both yield null.
        /// </summary>
        public string title;

        public string GetUntitled()
        {
            return "Untitled";
        }

        /// <summary>
        /// The name is placed between fixed words, e.g. "a.txt" gives "File a.txt is already open;
        /// the tab of the file is shown."; string concatenation turns a null name into nothing.
        /// </summary>
        public string GetFileAlreadyOpened(string filename)
        {
            return "File " + filename + " is already open; the tab of the file is shown.";
        }

        /// <summary>
        /// Question text for the automatic update check; GetAutoUpdateTitle supplies a caption for
        /// the same prompt.
        /// </summary>
        public string GetAutoUpdateText()
        {
            return "Automatically connect Elvivia's website and check for updates on" +
                " every start-up (Recommended)?";
        }

        public string GetAutoUpdateTitle()
        {
            return "CalteVo: Check for updates";
        }		

        /// <summary>
        /// These four captions are the same as the matching MainForm menu items, so the tab's
        /// context menu and the main menu read alike; change both together.
        /// </summary>
        public void SetTexts(WordListTabPage tab)
        {
            tab.addWordsStripMenuItem.Text = "Insert Row After Selected Row";
            tab.deleteWordsStripMenuItem.Text = "Delete Selected Rows";
            tab.changeColumnNamesStripMenuItem.Text = "Change Column Names";
            tab.findStripMenuItem.Text = "Find";
        }


        #region ILanguage Members


        /// <summary>
        /// The completed, cancelled and unanswered texts are stored on the form for it to use
        /// later. The two unanswered texts begin with a space so they can follow a number, in
        /// singular or plural form. The statistics list must already hold at least one item.
        /// </summary>
        public void SetTexts(StudyResultForm form)
        {
            form.Text = "Test Ended";
            form.completedText = "Completed!";
            form.cancelledText = "Cancelled...";
            form.wordUnansweredText = " word unanswered";
            form.wordsUnansweredText = " words unanswered";
            form.statistics.Items[0].SubItems[0].Text = "Result";
        }

        /// <summary>
        /// The statistics list needs at least two items: index 0 is the remaining-words row and
        /// index 1 is the result row. The correct, incorrect and fixed texts are stored on the form
        /// for later feedback rather than shown at once.
        /// </summary>
        public void SetTexts(StudyForm form)
        {
            form.Text = "Test";
            form.groupBox1.Text = "Current Word";
            form.groupBox2.Text = "Previous Word";
            form.groupBox3.Text = "Statistics";
            form.correctText = "Correct!";
            form.incorrectText = "Incorrect...";
            form.fixedWillBeAskedAgain = "Fixed. Will be asked again.";
            form.confirmButton.Text = "Confirm";
            form.fixButton.Text = "Fix";
            form.questionedWordLabel.Text = "Asked Word";
            form.yourAnswerLabel.Text = "Your Answer";
            form.correctAnswerLabel.Text = "Correct Answer";
            form.yourPreviousAnswerLabel.Text = "Your Answer";
            form.previousQuestionedWordLabel.Text = "Asked Word";
            form.statistics.Items[1].SubItems[0].Text = "Result";
            form.statistics.Items[0].SubItems[0].Text = "Words Remaining";
            form.readyButton.Text = "Ready";
        }

        public void SetTexts(AddWordsForm form)
        {
            form.Text = "Add Words";
            form.addButton.Text = "Add";
            form.closeButton.Text = "Close";
        }

        /// <summary>
        /// Sets only the captions listed; every other control on this form keeps the text it
        /// already has.
        /// </summary>
        public void SetTexts(StudySetupForm form)
        {
            form.Text = "Setup Test";
            form.groupBox1.Text = "Questioning Technique";
            form.groupBox2.Text = "Your Answer";
            form.eachWordKnownRadioButton.Text = "Each word has to be known once";
            form.eachWordOnlyOnceRadioButton.Text = "Each word is asked once";
            form.button2.Text = "Cancel";
        }

        /// <summary>
        /// A default name is written only into an empty box, so names the user already has stay.
        /// For example, first "German" and second "" become "German" and "Language 2".
        /// </summary>
        public void SetTexts(ColumnNameForm form)
        {
            form.Text = "Enter Column Names";
            form.firstColumnLabel.Text = "First Column";
            form.secondColumnLabel.Text = "Second Column";

            if (form.firstColumn.Text.Length == 0)
                form.firstColumn.Text = "Language 1";
            if (form.secondColumn.Text.Length == 0)
                form.secondColumn.Text = "Language 2";

            form.okButton.Text = "OK";
            form.cancelButton.Text = "Cancel";
        }

        public void SetTexts(FindForm form)
        {
            form.Text = "Find";	
            form.findWhatLabel.Text = "Find what";
            form.findOptionsGroup.Text = "Find options";	
            form.directionGroup.Text = "Direction";
            form.downRadio.Text = "Down";
            form.upRadio.Text = "Up";
            form.matchCaseOption.Text = "Match case";	
            form.matchWholeWordOption.Text = "Match whole word";	
            form.findNextButton.Text = "Find Next";
            form.cancelButton.Text = "Cancel";
        }

        public void SetTexts(MainForm form)
        {
            // The menu item copies the button's caption, so the two always read the same and
            // changing one string here updates both.
            form.addWordsButton.Text = "Insert Row After Selected Row";
            form.addWordsToolStripMenuItem.Text = form.addWordsButton.Text;
            form.studyWordsButton.Text = "Run Test";
            form.findToolStripMenuItem.Text = "Find";
            form.openToolStripMenuItem.Text = "Open";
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
            form.aboutToolStripMenuItem.Text = "About";
            form.helpToolStripMenuItem.Text = "Help";
            form.Text = title;
            form.settingsToolStripMenuItem.Text = "Settings";
            // The same wording as GetAutoUpdateText, but without the question.
            form.checkUpdatesOnStartupToolStripMenuItem.Text =
                "Automatically connect Elvivia's website and check for updates on start-up";
            // Stored on the form for it to show later, not put into a control.
            form.noValidWordPairs =
                "Unable to run test because there are no word pairs in the word list.";
        }

        public void SetTexts(FixWordForm form)
        {
            // The text and caption are stored for the form's own confirmation prompt, shown before
            // an accepted fix replaces the word-list entry.
            form.confirmationText =
                "If you accept the fix, the fix will be updated into the word list, " +
                "your previous answer will be discarded and the word will be asked again. " +
                "Continue?";
            form.confirmationTitle = "Confirmation";
            form.Text = "Fix Previous Word";
        }

        #endregion

        #region Dynamic message texts

        public string GetTitle()
        {
            return title;
        }

        /// <summary>
        /// Lines are joined with "\r\n"; for example, version "1.2" puts "Version 1.2" on the
        /// second of four lines.
        /// </summary>
        public string GetAbout(string version)
        {
            return "CalteVo" +
                    "\r\n" +
                    "Version " + version +
                    "\r\n" +
                    "© 2009 Elvivia Ltd.\r\n" +
                    "All rights reserved.";
        }

		public void SetTexts(FeedbackForm form)
        {                       
            form.instructions.Text = "You can send any feedback (comments, improvement " +
                "ideas, bug reports) with this feedback form. E-mail address is optional but " +
                "please fill it in if you would like to get an answer to your message.";
            form.emailLabel.Text = "Your E-mail Address (optional)";
            form.feedbackLabel.Text = "Your Feedback (required)";
            form.cancelButton.Text = "Cancel";
		}


        /// <summary>
        /// A form type from the RalriRel.Forms namespace, filled in the same way as the others.
        /// </summary>
        public void SetTexts(RalriRel.Forms.Splash form)
        {
            form.Text = "Starting CalteVo";
            form.textBox1.Text = "This application is ad-funded. It now loads two ads from Elvivia's" +
                " website - or at least tries to do so for 15 seconds. These ads will be displayed " +
                "in the status bar of the application's main window. If you click an ad, the website " +
                "defined by the advertiser will be opened with your default browser.";
            form.button1.Text = "Exit Application";
        }


        

        /// <summary>
        /// Breaks its line with "\n" alone, unlike GetAbout, which uses "\r\n".
        /// </summary>
        public string GetFeedbackSentOk()
        {
            return "Your feedback was successfully sent.\n" +
                "Thank you for your feedback!";
        }

        public string GetFeedbackSentFailed()
        {
            return "Sending feedback failed. Please, try again later.";
        }

        public string GetInvalidFeedback()
        {
            return "Sending feedback failed because your e-mail address was invalid or your " +
                    "message contains invalid characters. Please check them and try again.";
        }

        /// <summary>
        /// Inserts both arguments as given, with no offset added to the index; e.g. "verbs" and 2
        /// give "...in the verbs word list (tab 2). Close anyway?".
        /// </summary>
        public string GetUnsavedChangedNotification(string name, int index)
        {
            return "You have unsaved changed in the " + name + " word list (tab " + index + 
                        "). Close anyway?";
        }
 
        /// <summary>
        /// Gives a fixed manual file name for English, whatever the version.
        /// </summary>
        public string GetManual(string version)
        {
            return "caltevo_manual_eng.pdf";
        }
 
        #endregion


    }
}
