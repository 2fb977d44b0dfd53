/*
 * Helpers shared by the UI tests, which run one at a time. Once drives modal dialogs: a Windows
 * Forms timer ticks on the UI thread, so it fires inside whatever modal loop is running and can
 * click the dialog that blocks the test. StartServer starts one HTTP listener for the whole run on
 * a free loopback port, and CALTEVO_SERVER carries its address; Serve answers the ad list, the ad
 * images, feedback posts and, on any other path, the version.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CalteVo.Data;
using CalteVo.Forms;
using CalteVo.Languages;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CalteVo.Tests
{
    /// <summary>
    /// Answers the program's modal dialogs from inside their own message loops, and serves the
    /// ads, the version and the feedback answer on 127.0.0.1 in place of Elvivia's server.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Body Serve returns for a feedback post; the feedback test switches it between a
        /// rejection and "OK".
        /// </summary>
        public static string feedbackAnswer = "OK";
        /// <summary>
        /// The last feedback body received, as read by the server thread.
        /// </summary>
        public static string feedbackReceived;
        public static string address;
        /// <summary>
        /// Created once for the whole run; later StartServer calls only reset CALTEVO_SERVER to it.
        /// </summary>
        static HttpListener listener;

        public static void StartServer()
        {
            if (listener == null)
            {
                // Binding port 0 lets the system pick a free port; it is released and then taken
                // by the listener.
                address = "http://127.0.0.1:" + FreePort();
                listener = new HttpListener();
                listener.Prefixes.Add(address + "/");
                listener.Start();
                Thread thread = new Thread(Serve);
                // A background thread, so the endless serve loop does not keep the test process
                // alive.
                thread.IsBackground = true;
                thread.Start();
            }
            Environment.SetEnvironmentVariable("CALTEVO_SERVER", address);
        }

        public static int FreePort()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }

        static void Serve()
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string path = context.Request.Url.AbsolutePath;
                // Any path not matched below gets the running version number.
                byte[] body = Encoding.ASCII.GetBytes(Version.Number);
                if (path.EndsWith("ads.php"))
                {
                    // Two ads as line pairs of image address and link; the images are served by
                    // this listener.
                    body = Encoding.ASCII.GetBytes(address + "/1.png\nhttp://one.example\n" + address + "/2.png\nhttp://two.example\n");
                }
                else if (path.EndsWith(".png"))
                {
                    MemoryStream image = new MemoryStream();
                    // 234 by 60 pixels, all red, which the ad test checks.
                    Bitmap bitmap = new Bitmap(234, 60);
                    Graphics.FromImage(bitmap).Clear(Color.Red);
                    bitmap.Save(image, ImageFormat.Png);
                    body = image.ToArray();
                }
                else if (path.EndsWith("feedback.php"))
                {
                    // The request body is stored for the feedback test to inspect.
                    feedbackReceived = new StreamReader(context.Request.InputStream).ReadToEnd();
                    body = Encoding.ASCII.GetBytes(feedbackAnswer);
                }
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// Shows the main window in English against the test server, with updates not checked.
        /// </summary>
        public static MainForm ShowMainForm()
        {
            // Sets the language and update choice before the form exists, because its Load handler
            // reads them when Show runs.
            StartServer();
            Settings.GetInstance().Lang = Language.LANGUAGE.ENGLISH;
            Settings.GetInstance().UpdateCheck = DialogResult.No;
            MainForm main = new MainForm();
            main.Show();
            return main;
        }

        /// <summary>
        /// Closes the window without the questions about unsaved changes.
        /// </summary>
        public static void Close(MainForm main)
        {
            foreach (WordListTabPage tab in main.tabControl.TabPages)
            {
                tab.undoStack.Clear();
            }
            // Emptying the undo stacks above before Close is what lets the pages close without
            // questions.
            main.Close();
        }

        /// <summary>
        /// Runs the action once on the next shown form that matches, from the running loop.
        /// </summary>
        static void Once(Predicate<Form> match, Action<Form> action)
        {
            // Ticks every 20 ms on the UI thread, so it also runs inside modal dialog loops.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 20;
            timer.Tick += delegate
            {
                // Iterates over a copy because the action can open or close forms and change
                // OpenForms.
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    // A form whose DialogResult is already set has been answered and is only
                    // closing, so it is skipped.
                    if (form.Visible && form.DialogResult == DialogResult.None && match(form))
                    {
                        // Disposed before the action, because the action may open another modal
                        // loop in which this timer would otherwise tick again.
                        timer.Dispose();
                        action(form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static void When<T>(Action<T> action) where T : Form
        {
            Once(form => form is T, form => action((T)form));
        }

        /// <summary>
        /// Answers the next message box and adds its text to texts.
        /// </summary>
        public static void Answer(DialogResult answer, List<string> texts)
        {
            // The message box is found by its type name and its text read from a private field
            // through reflection; setting DialogResult closes the modal box with that answer.
            Once(form => form.GetType().Name == "MessageBoxForm", form =>
            {
                texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                form.DialogResult = answer;
            });
        }

        /// <summary>
        /// Edits a cell as a double-click and typing do; the next command commits it.
        /// </summary>
        public static void Edit(WordListTabPage tab, int row, int column, string text)
        {
            ListView list = tab.GetListView();
            Rectangle cell = list.Items[row].SubItems[column].Bounds;
            // Calls the protected double-click handler at a point 2 pixels inside the cell, as a
            // real double-click there would.
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 2, cell.X + 2, cell.Y + 2, 0) });
            // The text goes into the first control of the list's parent, where the double-click's
            // editor is expected; it is committed by the next command that calls GetSelectedTab.
            list.Parent.Controls[0].Text = text;
        }

        /// <summary>
        /// The rows as "number,first,second", joined with |.
        /// </summary>
        public static string Rows(WordListTabPage tab)
        {
            List<string> rows = new List<string>();
            foreach (ListViewItem item in tab.GetListView().Items)
            {
                // Sub-item 0 holds the row number and 1 and 2 the two words, for example
                // "1,talo,house".
                rows.Add(item.SubItems[0].Text + "," + item.SubItems[1].Text + "," + item.SubItems[2].Text);
            }
            return string.Join("|", rows.ToArray());
        }

        public static void Select(WordListTabPage tab, int row)
        {
            // Clearing first leaves the given row as the only selection.
            tab.GetListView().SelectedItems.Clear();
            tab.GetListView().Items[row].Selected = true;
        }
    }
}
