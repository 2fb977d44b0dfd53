using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Windows.Forms;
using CalteVo.Data;
using CalteVo.Languages;

namespace CalteVo.Forms
{
    /// <summary>
    /// Posts the e-mail address and the feedback to Elvivia's server, which judges both and
    /// answers OK or INVALID.
    /// </summary>
    public partial class FeedbackForm : Form
    {
        public FeedbackForm()
        {
            InitializeComponent();
        }

        private void FeedbackForm_Load(object sender, EventArgs e)
        {
            Language.GetInstance().GetLanguage().SetTexts(this);
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            ILanguage language = Language.GetInstance().GetLanguage();
            string answer = SendFeedback();
            if (answer == "OK")
            {
                MessageBox.Show(language.GetFeedbackSentOk());
                Close();
            }
            else if (answer == "INVALID")
            {
                MessageBox.Show(language.GetInvalidFeedback());
            }
            else
            {
                MessageBox.Show(language.GetFeedbackSentFailed());
            }
        }

        /// <summary>
        /// Returns the server's answer, or an empty string when the server cannot be reached.
        /// </summary>
        protected string SendFeedback()
        {
            NameValueCollection values = new NameValueCollection();
            values.Add("email", email.Text);
            values.Add("feedback", feedback.Text);
            try
            {
                WebClient client = new WebClient();
                byte[] answer = client.UploadValues(Settings.GetServerAddress() + "/integration/caltevo/feedback.php", values);
                return Encoding.UTF8.GetString(answer).Trim();
            }
            catch (WebException)
            {
                return "";
            }
        }
    }
}
