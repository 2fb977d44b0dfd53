/*
 * Fetches the newest published version string from the server once and uses it to build a form
 * caption. The static field is set up by the type initializer, so the constructor's blocking web
 * request runs the first time the class is used, not on each GetInstance call. UpdateCaption
 * compares the fetched string with the running version and stores the chosen caption in both the
 * English and Finnish titles.
 */
using CalteVo.Data;
using CalteVo.Languages;
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace CalteVo.Common
{
    class VersionDetect
    {

        protected static VersionDetect versionDetect = new VersionDetect();

        public String availableVersion = "";

        protected VersionDetect()
        {
            // With update checks turned off, no request is made and availableVersion stays empty.
            if (CalteVo.Data.Settings.GetInstance().UpdateCheck == DialogResult.No)
            {
                return;
            }

            // Any failure is swallowed by the catch below, such as no network or an error reply.
            // availableVersion then stays empty, so UpdateCaption shows the plain name.
            try
            {
                // Create a request for the version information.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Settings.GetServerAddress() + "/integration/caltevo/version.php");
                
                // Get the response.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                // Get the stream containing content returned by the server.
                using (Stream dataStream = response.GetResponseStream())
                {
                    // Read the content.
                    StringBuilder sb = new StringBuilder();
                    byte[] buf = new byte[8192];
                    int count = 0;
                    // Reads until Read returns 0, appending each chunk as ASCII text, so a reply
                    // split across several reads is joined before trimming.
                    do
                    {
                        count = dataStream.Read(buf, 0, buf.Length);
                        if (count != 0)
                        {
                            sb.Append(Encoding.ASCII.GetString(buf, 0, count));
                        }
                    }
                    while (count > 0);
                    availableVersion = sb.ToString().Trim().Trim(new char[] { '\n', '\r' });
                }
            }
            catch (Exception) 
            {
                // Cannot connect to Internet.
            }
        }

        public static VersionDetect GetInstance()
        {
            return versionDetect;
        }

        public void UpdateCaption(Form form, String applicationName, String currentVersion)
        {
            // Setting availableVersion to currentVersion makes the comparison below equal, so no
            // notice is shown even if a version was fetched earlier.
            if (CalteVo.Data.Settings.GetInstance().UpdateCheck == DialogResult.No)
            {
                availableVersion = currentVersion;
            }

            form.Text = applicationName;
            // Any string difference triggers the notice, not only a higher number. With current
            // "1.2" and available "1.10", or an older version from the server, the notice still
            // appears.
            if (currentVersion != availableVersion
                && availableVersion.Length > 0)
            {
                Language.GetInstance().SetEnglishTitle(form.Text + " (Get v" + availableVersion + " from http://www.elvivia.com)");
                Language.GetInstance().SetFinnishTitle(form.Text + " (Hae v" + availableVersion + " osoitteesta http://www.elvivia.com)");
                form.Text = Language.GetInstance().GetLanguage().GetTitle();
                return;
            }

            // Both titles get the unchanged application name.
            Language.GetInstance().SetEnglishTitle(form.Text);
            Language.GetInstance().SetFinnishTitle(form.Text);
        }
    }
}
