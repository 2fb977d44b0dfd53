/*
 * Shows the end-of-test dialog: on load it applies the language texts, then reports either
 * completion or cancellation with the number of words left, and puts the given result string in
 * the statistics row.
 */
using System;
using System.Windows.Forms;
using CalteVo.Languages;

namespace CalteVo.Forms
{
    public partial class StudyResultForm : Form
    {
        public string completedText;
        public string cancelledText;
        public string wordUnansweredText;
        public string wordsUnansweredText;
        protected int wordsRemaining;
        protected string result;

        /// <summary>
        /// Takes the words left unanswered and the result as right answers / answers given.
        /// </summary>
        public StudyResultForm(int wordsRemaining, string result)
        {
            InitializeComponent();
            this.wordsRemaining = wordsRemaining;
            this.result = result;
        }

        private void StudyResultForm_Load(object sender, EventArgs e)
        {
            Language.GetInstance().GetLanguage().SetTexts(this);
            if (wordsRemaining == 0)
            {
                endLabel.Text = completedText;
            }
            else
            {
                // For example, 1 left picks wordUnansweredText and 3 picks wordsUnansweredText;
                // nothing separates the count from that suffix.
                endLabel.Text = cancelledText + " " + wordsRemaining + (wordsRemaining == 1 ? wordUnansweredText : wordsUnansweredText);
            }
            // Fills the value column of the single Result row.
            statistics.Items[0].SubItems[1].Text = result;
        }
    }
}
