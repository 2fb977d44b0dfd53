/*
 * Lets the user choose how a test runs. SetFirstColumn and SetSecondColumn relabel the answer
 * radio buttons with the list's column names. After the dialog closes, IsFirstYourAnswer and
 * AskEachWordOnlyOnce report the checked options. The designer checks the first option in each
 * group.
 */
using System;
using System.Windows.Forms;
using CalteVo.Languages;

namespace CalteVo.Forms
{
    public partial class StudySetupForm : Form
    {
        public StudySetupForm()
        {
            InitializeComponent();
        }

        public void SetFirstColumn(string firstColumn)
        {
            this.firstColumnRadiobutton.Text = firstColumn;
        }

        public void SetSecondColumn(string secondColumn)
        {
            this.secondColumnRadioButton.Text = secondColumn;
        }

        public bool IsFirstYourAnswer()
        {
            return this.firstColumnRadiobutton.Checked;
        }

        public bool AskEachWordOnlyOnce()
        {
            return this.eachWordOnlyOnceRadioButton.Checked;
        }

        private void StudySetupForm_Load(object sender, EventArgs e)
        {
            Language.GetInstance().GetLanguage().SetTexts(this);
        }
    }
}
