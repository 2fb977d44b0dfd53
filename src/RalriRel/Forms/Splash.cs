using System;
using System.Windows.Forms;
using CalteVo.Languages;

namespace RalriRel.Forms
{
    /// <summary>
    /// Shown while the ads load; whoever shows it also closes it.
    /// </summary>
    public partial class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
        }

        private void Splash_Load(object sender, EventArgs e)
        {
            Language.GetInstance().GetLanguage().SetTexts(this);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Ends the program at once, the ad loader thread with it.
            Environment.Exit(0);
        }
    }
}
