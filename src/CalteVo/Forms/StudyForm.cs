using System;
using System.Windows.Forms;
using CalteVo.Data;
using CalteVo.Languages;
using CalteVo.Undo;

namespace CalteVo.Forms
{
    /// <summary>
    /// Asks the words of the queue in order. With the default technique a word answered wrong goes
    /// back to the end of the queue, so the test ends once every word was answered right; with
    /// askEachWordOnlyOnce every word is asked once.
    /// </summary>
    public partial class StudyForm : Form
    {
        public string correctText;
        public string incorrectText;
        public string fixedWillBeAskedAgain;
        protected WordListTabPage tab;
        protected QuestionAnswerList queue;
        protected bool askEachWordOnlyOnce;
        protected QuestionAnswer previous;
        protected bool previousCorrect;
        protected int rightAnswers = 0;
        protected int answers = 0;

        public StudyForm(WordListTabPage tab, QuestionAnswerList queue, bool askEachWordOnlyOnce)
        {
            InitializeComponent();
            this.tab = tab;
            this.queue = queue;
            this.askEachWordOnlyOnce = askEachWordOnlyOnce;
        }

        public int GetWordsRemaining()
        {
            return queue.Count;
        }

        /// <summary>
        /// Right answers / answers given, for example 3/4.
        /// </summary>
        public string GetResult()
        {
            return rightAnswers + "/" + answers;
        }

        private void StudyForm_Load(object sender, EventArgs e)
        {
            Language.GetInstance().GetLanguage().SetTexts(this);
            ShowCurrentWord();
        }

        protected void ShowCurrentWord()
        {
            statistics.Items[0].SubItems[1].Text = queue.Count.ToString();
            statistics.Items[1].SubItems[1].Text = GetResult();
            questionedWord.Text = queue[0].GetQuestion();
            yourAnswer.Text = "";
            yourAnswer.Focus();
        }

        private void confirmButton_Click(object sender, EventArgs e)
        {
            previous = queue[0];
            queue.RemoveAt(0);
            previousCorrect = yourAnswer.Text.Trim() == previous.GetAnswer().Trim();
            answers++;
            if (previousCorrect)
            {
                rightAnswers++;
            }
            else if (!askEachWordOnlyOnce)
            {
                queue.Add(previous);
            }
            previousQuestionedWord.Text = previous.GetQuestion();
            yourPreviousAnswer.Text = yourAnswer.Text;
            correctAnswer.Text = previous.GetAnswer();
            previousResult.Text = previousCorrect ? correctText : incorrectText;
            fixButton.Enabled = true;

            if (queue.Count == 0)
            {
                Close();
                return;
            }
            ShowCurrentWord();
        }

        /// <summary>
        /// Writes the fixed words into the list row with an undo entry, takes the previous answer
        /// back out of the result and asks the word again.
        /// </summary>
        private void fixButton_Click(object sender, EventArgs e)
        {
            ListViewItem item = previous.GetItem();
            FixWordForm fixWordForm = new FixWordForm();
            fixWordForm.SetFirstWord(tab.GetFirstColumn(), item.SubItems[1].Text);
            fixWordForm.SetSecondWord(tab.GetSecondColumn(), item.SubItems[2].Text);
            if (fixWordForm.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            tab.redoStack.Clear();
            tab.undoStack.Add(new UndoChangeWord(item, item.SubItems[1].Text, item.SubItems[2].Text));
            item.SubItems[1].Text = fixWordForm.GetFirstWord();
            item.SubItems[2].Text = fixWordForm.GetSecondWord();

            answers--;
            if (previousCorrect)
            {
                rightAnswers--;
            }
            if (!queue.Contains(previous))
            {
                queue.Add(previous);
            }
            previousResult.Text = fixedWillBeAskedAgain;
            fixButton.Enabled = false;
            ShowCurrentWord();
        }

        private void readyButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
