/*
 * Shows a small fixed dialog whose texts come from the current language when it loads, and whose
 * Close button closes it.
 */
using System;
using System.Windows.Forms;
using CalteVo.Languages;

namespace CalteVo.Forms
{
    public partial class AddWordsForm : Form
    {
        public AddWordsForm()
        {
            InitializeComponent();
        }

        private void AddWordsForm_Load(object sender, EventArgs e)
        {
            Language.GetInstance().GetLanguage().SetTexts(this);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
