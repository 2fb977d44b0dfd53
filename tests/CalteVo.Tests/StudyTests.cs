/*
 * Runs word tests end to end through the main window's Run Test button. Each dialog handler is
 * queued with Ui.When before the click, because every dialog blocks in its own modal loop and the
 * queued handler acts from inside it. The seen list records, in order, what each form showed, so
 * one array comparison checks the setup labels, word order, counters, per-answer feedback and the
 * list's visibility. Expected results trace the counters answer by answer.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CalteVo.Forms;
using Xunit;

namespace CalteVo.Tests
{
    public class StudyTests
    {
        /// <summary>
        /// The words are taken in pairs as first and second column, so the count must be even.
        /// </summary>
        static MainForm ShowList(params string[] words)
        {
            MainForm main = Ui.ShowMainForm();
            main.NewWordList("Finnish", "English");
            for (int i = 0; i < words.Length; i += 2)
            {
                main.GetSelectedTab().AddWord(words[i], words[i + 1]);
            }
            return main;
        }

        /// <summary>
        /// Answers in turn, noting before each answer the asked word, the words remaining and the
        /// result, and after it the previous-word area.
        /// </summary>
        static void AnswerAll(StudyForm form, List<string> seen, params string[] answers)
        {
            foreach (string answer in answers)
            {
                // Statistics row 0 holds the words remaining and row 1 the result as
                // correct/answered.
                seen.Add(form.questionedWord.Text + " " + form.statistics.Items[0].SubItems[1].Text + " " + form.statistics.Items[1].SubItems[1].Text);
                form.yourAnswer.Text = answer;
                form.confirmButton.PerformClick();
                seen.Add(form.previousQuestionedWord.Text + "/" + form.yourPreviousAnswer.Text + "/" + form.correctAnswer.Text + "/" + form.previousResult.Text);
            }
        }

        /// <summary>
        /// Returns the result form's end text followed by its first statistic, or null if no result
        /// form appeared.
        /// </summary>
        static string RunTest(MainForm main, bool askOnce, bool answerSecond, List<string> seen, params string[] answers)
        {
            string result = null;
            ListView list = main.GetSelectedTab().GetListView();
            Ui.When<StudySetupForm>(setup =>
            {
                seen.Add(setup.firstColumnRadiobutton.Text + "/" + setup.secondColumnRadioButton.Text);
                setup.eachWordOnlyOnceRadioButton.Checked = askOnce;
                setup.secondColumnRadioButton.Checked = answerSecond;
                // button1 accepts the setup.
                setup.button1.PerformClick();
            });
            Ui.When<StudyForm>(form =>
            {
                seen.Add("list shown: " + list.Visible);
                AnswerAll(form, seen, answers);
                // A test that has asked all its words closes itself; if the form is still visible,
                // Ready ends it early.
                if (form.Visible)
                {
                    form.readyButton.PerformClick();
                }
            });
            Ui.When<StudyResultForm>(form =>
            {
                seen.Add("list shown: " + list.Visible);
                result = form.endLabel.Text + " " + form.statistics.Items[0].SubItems[1].Text;
                form.okButton.PerformClick();
            });
            main.studyWordsButton.PerformClick();
            return result;
        }

        [Fact]
        public void WordAnsweredWrongIsAskedAgainUntilEveryWordIsKnown()
        {
            MainForm main = ShowList("talo", "house", "koira", "dog", "kissa", "cat");
            List<string> seen = new List<string>();
            // " talo " counts as correct, so surrounding spaces are ignored. Trace: house right
            // gives 2 left, 1/1; dog wrong keeps 2 left, 1/2; cat right gives 1 left, 2/3; dog
            // right ends it at 3/4.
            string result = RunTest(main, false, false, seen, " talo ", "kissa", "kissa", "koira");
            Assert.Equal(new string[] {
                "Finnish/English", "list shown: False",
                "house 3 0/0", "house/ talo /talo/Correct!",
                "dog 2 1/1", "dog/kissa/koira/Incorrect...",
                "cat 2 1/2", "cat/kissa/kissa/Correct!",
                "dog 1 2/3", "dog/koira/koira/Correct!", "list shown: True" }, seen.ToArray());
            Assert.Equal("Completed! 3/4", result);
            Ui.Close(main);
        }

        [Fact]
        public void EachWordAskedOnceTheOtherWayAndEndedEarlyReportsTheWordLeft()
        {
            MainForm main = ShowList("talo", "house", "koira", "dog", "kissa", "cat");
            List<string> seen = new List<string>();
            // Answering in the second column means the Finnish word is asked. With ask-once, the
            // wrong "horse" still removes talo, 3 to 2 left and 0/1; dog right gives 1/2; Ready
            // then leaves kissa unanswered.
            string result = RunTest(main, true, true, seen, "horse", "dog");
            Assert.Equal(new string[] {
                "Finnish/English", "list shown: False",
                "talo 3 0/0", "talo/horse/house/Incorrect...",
                "koira 2 0/1", "koira/dog/dog/Correct!", "list shown: True" }, seen.ToArray());
            Assert.Equal("Cancelled... 1 word unanswered 1/2", result);
            Ui.Close(main);
        }

        [Fact]
        public void FixedWordChangesTheListIsAskedAgainAndUndoes()
        {
            MainForm main = ShowList("talo", "house", "koira", "dog");
            WordListTabPage tab = main.GetSelectedTab();
            List<string> seen = new List<string>();
            List<string> messages = new List<string>();
            Ui.When<StudyForm>(form =>
            {
                // The wrong answer "taloo" is recorded first; the Fix button then opens the fix
                // dialog with the row's words.
                AnswerAll(form, seen, "taloo");
                Ui.When<FixWordForm>(fix =>
                {
                    seen.Add(fix.firstWordLabel.Text + "=" + fix.firstWord.Text + " " + fix.secondWordLabel.Text + "=" + fix.secondWord.Text);
                    fix.firstWord.Text = "taloo";
                    fix.okButton.PerformClick();
                });
                // The fix asks one yes/no question, answered Yes here.
                Ui.Answer(DialogResult.Yes, messages);
                form.fixButton.PerformClick();
                // After the fix the wrong answer no longer counts: 2 words left, 0/0, and Fix is
                // disabled.
                seen.Add(form.previousResult.Text + " " + form.statistics.Items[0].SubItems[1].Text + " " + form.statistics.Items[1].SubItems[1].Text + " " + form.fixButton.Enabled);
                form.readyButton.PerformClick();
            });
            string result = null;
            Ui.When<StudyResultForm>(form =>
            {
                result = form.endLabel.Text + " " + form.statistics.Items[0].SubItems[1].Text;
                form.okButton.PerformClick();
            });
            // The setup is accepted with its default choices.
            Ui.When<StudySetupForm>(setup => setup.button1.PerformClick());
            main.studyWordsButton.PerformClick();

            Assert.Equal(new string[] {
                "house 2 0/0", "house/taloo/talo/Incorrect...",
                "Finnish=talo English=house",
                "Fixed. Will be asked again. 2 0/0 False" }, seen.ToArray());
            Assert.Single(messages);
            Assert.Equal("Cancelled... 2 words unanswered 0/0", result);
            // The fix changed the list itself, and the main window's undo and redo reverse and
            // reapply it.
            Assert.Equal("1,taloo,house|2,koira,dog", Ui.Rows(tab));
            main.undoToolStripMenuItem.PerformClick();
            Assert.Equal("1,talo,house|2,koira,dog", Ui.Rows(tab));
            main.redoToolStripMenuItem.PerformClick();
            Assert.Equal("1,taloo,house|2,koira,dog", Ui.Rows(tab));
            Ui.Close(main);
        }

        [Fact]
        public void ListWithoutAFullPairSaysSoInsteadOfTesting()
        {
            // Neither row has two non-blank words, since " " counts as empty, so no test starts.
            MainForm main = ShowList("talo", " ", "", "dog");
            List<string> messages = new List<string>();
            Ui.Answer(DialogResult.OK, messages);
            main.studyWordsButton.PerformClick();
            Assert.Equal(new string[] { main.noValidWordPairs }, messages.ToArray());
            Ui.Close(main);
        }
    }
}
