/*
 * Collects two column names. Callers fill the text boxes with SetFirstColumn and SetSecondColumn,
 * show the form, and read the edited values back with GetFirstColumn and GetSecondColumn. The OK
 * and Cancel buttons end the dialog through DialogResult values set in the designer, so their
 * click handlers hold no logic. The current language object rewrites the texts on Load, and the
 * first box takes focus once the form is shown.
 */
using System;
using System.Windows.Forms;
using CalteVo.Languages;

namespace CalteVo.Forms
{
    public partial class ColumnNameForm : Form
    {
        public ColumnNameForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            
        }

        public void SetFirstColumn(string firstColumn)
        {
            this.firstColumn.Text = firstColumn;
        }

        public void SetSecondColumn(string secondColumn)
        {
            this.secondColumn.Text = secondColumn;
        }

        public string GetFirstColumn()
        {
            return firstColumn.Text;
        }

        public string GetSecondColumn()
        {
            return secondColumn.Text;
        }

        private void firstColumn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void secondColumn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {  
        }

        private void ColumnNameForm_Load(object sender, EventArgs e)
        {
            // Runs on Load, before the form first appears, so translated texts replace the
            // designer defaults before the user sees them.
            Language.GetInstance().GetLanguage().SetTexts(this);
        }

        private void firstColumn_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Return is swallowed and a Tab is sent instead, so Enter walks the tab order: from
            // the first box (TabIndex 5) to the second (7), then round to OK (1).
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void secondColumn_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void ColumnNameForm_Shown(object sender, EventArgs e)
        {
            // Focus is set on Shown rather than Load because a control can't take focus before its
            // form is visible.
            this.firstColumn.Focus();
        }
    }
}
