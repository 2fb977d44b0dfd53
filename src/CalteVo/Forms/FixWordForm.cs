/*
 * Lets the user edit two words, each under a caller-supplied column label; SetFirstWord and
 * SetSecondWord fill the boxes, and once the dialog returns OK the getters read the edited text
 * back.
 */
using System;
using System.Windows.Forms;
using CalteVo.Languages;

namespace CalteVo.Forms
{
    /// <summary>
    /// Edits both words of a row; OK closes it only once the user confirms the fix.
    /// </summary>
    public partial class FixWordForm : Form
    {
        /// <summary>
        /// Message and title of the Yes/No prompt that OK shows; they must be set before the user
        /// presses OK.
        /// </summary>
        public string confirmationText;
        public string confirmationTitle;

        public FixWordForm()
        {
            InitializeComponent();
        }

        public void SetFirstWord(string column, string word)
        {
            this.firstWordLabel.Text = column;
            this.firstWord.Text = word;
        }

        public void SetSecondWord(string column, string word)
        {
            this.secondWordLabel.Text = column;
            this.secondWord.Text = word;
        }

        public string GetFirstWord()
        {
            return firstWord.Text;
        }

        public string GetSecondWord()
        {
            return secondWord.Text;
        }

        private void FixWordForm_Load(object sender, EventArgs e)
        {
            Language.GetInstance().GetLanguage().SetTexts(this);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Answering No leaves DialogResult unset, so a modal dialog stays open for more
            // editing.
            if (MessageBox.Show(confirmationText, confirmationTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
