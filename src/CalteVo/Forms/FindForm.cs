using System;
using System.Windows.Forms;
using CalteVo.Languages;

namespace CalteVo.Forms
{
    /// <summary>
    /// Modeless; its owner must be the main form, whose selected tab is searched.
    /// </summary>
    public partial class FindForm : Form
    {
        public FindForm()
        {
            InitializeComponent();
        }

        private void FindForm_Load(object sender, EventArgs e)
        {
            Language.GetInstance().GetLanguage().SetTexts(this);
        }

        private void findNextButton_Click(object sender, EventArgs e)
        {
            ((MainForm)Owner).FindNext(findWhat.Text, matchCaseOption.Checked, matchWholeWordOption.Checked, downRadio.Checked);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Hide();
        }
    }
}
