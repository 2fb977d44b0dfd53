/*
 * Drives one feedback form through three sends: a server answer other than OK, a server that
 * cannot be reached, then OK. Ui.Answer is queued before each click, because the click blocks in a
 * modal message box that the queued handler answers. The three texts and the form's state after
 * each send show which path each answer took.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CalteVo.Forms;
using CalteVo.Languages;
using Xunit;

namespace CalteVo.Tests
{
    public class FeedbackTests
    {
        [Fact]
        public void ServerAnswerDecidesWhatSendingFeedbackSays()
        {
            ILanguage language = Language.GetInstance().GetLanguage();
            List<string> messages = new List<string>();
            Ui.StartServer();
            FeedbackForm form = new FeedbackForm();
            form.Show();
            form.email.Text = "no address";
            form.feedback.Text = "Hyvä ohjelma";

            Ui.feedbackAnswer = "INVALID";
            Ui.Answer(DialogResult.OK, messages);
            form.sendButton.PerformClick();
            // The body arrives form-encoded as UTF-8, so spaces become "+" and "ä" becomes two
            // escaped bytes; ToLower makes the hex case of the escapes irrelevant.
            Assert.Equal("email=no+address&feedback=hyv%c3%a4+ohjelma", Ui.feedbackReceived.ToLower());
            // After a rejected send the form stays open so the user can correct it.
            Assert.True(form.Visible);

            // FreePort releases its port, so nothing listens at this address and the test expects
            // the next send to fail.
            System.Environment.SetEnvironmentVariable("CALTEVO_SERVER", "http://127.0.0.1:" + Ui.FreePort());
            Ui.Answer(DialogResult.OK, messages);
            form.sendButton.PerformClick();
            Assert.True(form.Visible);

            // The listener already exists, so this only points CALTEVO_SERVER back at it.
            Ui.StartServer();
            Ui.feedbackAnswer = "OK";
            Ui.Answer(DialogResult.OK, messages);
            form.sendButton.PerformClick();
            Assert.Equal(new string[] { language.GetInvalidFeedback(), language.GetFeedbackSentFailed(), language.GetFeedbackSentOk() }, messages.ToArray());
            // Only the accepted send closes and disposes the form.
            Assert.True(form.IsDisposed);
        }
    }
}
