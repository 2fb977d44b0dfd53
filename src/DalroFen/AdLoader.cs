/*
 * Fetches two ad images and their link targets on a background thread and shows them as two
 * clickable image buttons in a StatusStrip. StartLoading starts the thread, which keeps calling
 * Load until a text spec file and both images arrive. Load writes the image and link fields, which
 * UpdateAdsToStatusStrip and the click handlers on the UI thread then read. The buttons show
 * embedded logo images unless loaded ads already exist when UpdateAdsToStatusStrip runs.
 * StopLoading uses the thread that StartLoading created, so StartLoading must run first.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DalroFen
{
    public class AdLoader
    {
        /// <summary>
        /// These link targets stay in use until a loaded spec file replaces them; a click opens one
        /// only if IsWebUrl accepts it.
        /// </summary>
        public string ad1text = "http://www.elvivia.example";
        public string ad2text = "http://www.elvivia.example";

        public Image ad1image;
        public Image ad2image;
        /// <summary>
        /// Set only by LoadAds, and only when Load has reported that both images loaded; this ends
        /// the retry loop.
        /// </summary>
        public bool adsLoaded;

        
        private string adFileUrl;

        // A dedicated thread for loading.
        private Thread loader;
        public ToolStripButton button1;
        public ToolStripButton button2;
        protected StatusStrip statusStrip;

        /// <summary>
        /// Each call makes two new buttons and adds them to the strip, so calling it twice adds
        /// four. The two resource names must match manifest resources embedded in the executing
        /// assembly.
        /// </summary>
        public void UpdateAdsToStatusStrip(StatusStrip statusStrip,
            string elviviaLogoResource1, string elviviaLogoResource2)
        {
            Assembly a = Assembly.GetExecutingAssembly();

            button1 = new ToolStripButton();
            button2 = new ToolStripButton();

            statusStrip.SuspendLayout();
            statusStrip.Items.AddRange(new ToolStripItem[] { button1, button2 });
            statusStrip.AutoSize = false;
            // A fixed 62-pixel-high strip leaves room for the 60-pixel-high buttons below.
            statusStrip.Size = new System.Drawing.Size(614, 62);

            // 
            // button1
            // 
            button1.AutoSize = false;
            button1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            Stream
            imageStream = a.GetManifestResourceStream(elviviaLogoResource1);
            button1.Image = Image.FromStream(imageStream);
            button1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            button1.ImageScaling = ToolStripItemImageScaling.None;
            button1.ImageTransparentColor = System.Drawing.Color.Magenta;
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(234, 60);
            button1.Text = "button1";
            button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            button2.AutoSize = false;
            button2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            imageStream = a.GetManifestResourceStream(elviviaLogoResource2);
            button2.Image = Image.FromStream(imageStream);
            button2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            button2.ImageScaling = ToolStripItemImageScaling.None;
            button2.ImageTransparentColor = System.Drawing.Color.Magenta;
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(234, 60);
            button2.Text = "button2";
            button2.Click += new EventHandler(this.button2_Click);

            // Loaded ads replace the logos only if they exist at this moment; images that finish
            // loading later are not shown by this call.
            if (ad1image != null) button1.Image = ad1image;
            if (ad2image != null) button2.Image = ad2image;

            statusStrip.ResumeLayout(false);
            // Kept so the click handlers can pass it as the parent control to Help.ShowHelp.
            this.statusStrip = statusStrip;

            // BEWARE: This line is absolutely needed on Mac. Otherwise the
            // images are not displayed.
            this.statusStrip.Invalidate();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Help.ShowHelp with a web address opens it; a failure to launch it is caught here
                // as a Win32Exception and reported in a message box.
                if (IsWebUrl(ad1text))
                    Help.ShowHelp(statusStrip, ad1text);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // The same as button1_Click, but for the second ad's link.
                if (IsWebUrl(ad2text))
                    Help.ShowHelp(statusStrip, ad2text);               
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private static bool IsWebUrl(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Each call starts a new thread and overwrites the loader reference; adsLoaded is not
        /// reset, so once it is true a new thread returns without loading.
        /// </summary>
        public void StartLoading(string url)
        {
            // Set the fields used by LoadAds().
            this.adFileUrl       = url;
            
            // Create and start the dedicated thread for loading.
            this.loader = new Thread(new ThreadStart(this.LoadAds));
            this.loader.Start();
        }

        /// <summary>
        /// Aborting raises a ThreadAbortException inside LoadAds, whose empty catch absorbs it;
        /// loader is null until StartLoading has run.
        /// </summary>
        public void StopLoading()
        {
            // Kill loader thread!
            loader.Abort();
            
        }


        


        protected void LoadAds()
        {
            try
            {
                // Load the images and their associated urls. This loop is
                // repeated until the images are loaded which can take a while if
                // the Internet connection is bad or there isn't any.
                while (!adsLoaded)
                {
                    // Each pass fetches the spec file and both images again; the loop ends only
                    // when Load returns true or an exception leaves it.
                    adsLoaded = Load(adFileUrl);
                }


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Both images are cleared first, so a failed attempt never leaves an image from an earlier
        /// one. Spec lines run in this order: first ad's image URL, first ad's link, second ad's
        /// image URL, second ad's link; any further lines are ignored. The links are replaced even
        /// if the images then fail, and true comes back only when both images loaded.
        /// </summary>
        protected bool Load(string url)
        {
            ad1image = null;
            ad2image = null;

            // Try to load both ad images and ad URLs if any

            string[] adspecs = LoadTxtFileFromWeb(url);
            if (adspecs != null && adspecs.Length >= 4)
            {
                        
                ad1image = LoadImageFromWeb(adspecs[0]);
                ad1text = adspecs[1];
                ad2image = LoadImageFromWeb(adspecs[2]);
                ad2text = adspecs[3];

                if (ad1image != null && ad2image != null) return true;
            }
            

            return false;
        }

        /// <summary>
        /// Any failure, such as a network error or data that is not a valid image, gives null,
        /// which Load counts as a failed attempt.
        /// </summary>
        private Image LoadImageFromWeb(string url)
        {
            try
            {
                HttpWebRequest httpWebRequest =
                    (HttpWebRequest)WebRequest.Create(url);
                using (HttpWebResponse httpWebResponse =
                    (HttpWebResponse)httpWebRequest.GetResponse())
                using (Stream stream = httpWebResponse.GetResponseStream())
                {
                    return Image.FromStream(stream);
                }
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Reads the response in 8192-byte chunks and decodes it as ASCII. It then splits on '\n',
        /// and Trim plus the "\r" removal clear the CR of a CRLF line ending. Example: "a\r\nb\r\n"
        /// gives ["a", "b", ""], so a trailing newline adds one empty entry to the count.
        /// </summary>
        private string[] LoadTxtFileFromWeb(string url)
        {
            try
            {
                // Open the content file
                HttpWebRequest httpWebRequest =
                    (HttpWebRequest)WebRequest.Create(url);
                StringBuilder content = new StringBuilder();
                using (HttpWebResponse httpWebResponse =
                    (HttpWebResponse)httpWebRequest.GetResponse())
                using (Stream stream = httpWebResponse.GetResponseStream())
                {
                    // Read it
                    byte[] buffer = new byte[8192];
                    int bytes = 0;
                    do
                    {
                        bytes = stream.Read(buffer, 0, buffer.Length);

                        if (bytes != 0)
                        {
                            content.Append(System.Text.Encoding.ASCII.GetString(buffer, 0, bytes));
                        }

                    } while (bytes > 0);
                }

                // Split contents by lines and remove whitespace
                String[] spec = content.ToString().Split('\n');
                for (int i = 0; i < spec.Length; i++)
                {
                    spec[i] = spec[i].Trim();
                    spec[i] = spec[i].Replace("\r", "");
                }

                return spec;
            }
            catch (Exception)
            {
                // Any failure gives null, which Load treats as no spec.
                return null;
            }
        }



    }
}
