/*
 * Checks start-up and the Settings menu on the real main window: the interface language, the
 * update-check toggle, the caption's update notice, the served ads, About and the manual. Saved
 * reads the settings back from storage with a new Settings object, so assertions check what
 * SaveAppSettings wrote rather than the singleton in memory. The update choice is set before each
 * window is created so the first-start question is not asked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CalteVo.Common;
using CalteVo.Data;
using CalteVo.Languages;
using Xunit;

namespace CalteVo.Tests
{
    public class StartupTests
    {
        /// <summary>
        /// A new object rather than the singleton, so the value comes from what was stored.
        /// </summary>
        static Settings Saved()
        {
            Settings saved = new Settings();
            Assert.True(saved.LoadAppSettings());
            return saved;
        }

        [Fact]
        public void InterfaceLanguageComesFromTheSettingsAndSwitchesAndIsSaved()
        {
            Ui.StartServer();
            // Set before the form exists because its Load handler, run by Show, applies these
            // values.
            Settings.GetInstance().Lang = Language.LANGUAGE.FINNISH;
            Settings.GetInstance().UpdateCheck = DialogResult.No;
            MainForm main = new MainForm();
            main.Show();
            Assert.Equal("Tiedosto", main.fileToolStripMenuItem.Text);
            // Opening the drop-down runs the handler that sets the checkmarks.
            main.settingsToolStripMenuItem.ShowDropDown();
            Assert.True(main.suomiToolStripMenuItem.Checked);
            Assert.False(main.englishToolStripMenuItem.Checked);

            main.englishToolStripMenuItem.PerformClick();
            Assert.Equal("File", main.fileToolStripMenuItem.Text);
            Assert.Equal(Language.LANGUAGE.ENGLISH, Saved().Lang);
            main.suomiToolStripMenuItem.PerformClick();
            Assert.Equal("Suorita testi", main.studyWordsButton.Text);
            Assert.Equal(Language.LANGUAGE.FINNISH, Saved().Lang);
            Ui.Close(main);
        }

        [Fact]
        public void UpdateCheckMenuItemSwitchesAndSaves()
        {
            MainForm main = Ui.ShowMainForm();
            // ShowMainForm starts with No, so the first click turns checks on and saves Yes.
            main.checkUpdatesOnStartupToolStripMenuItem.PerformClick();
            Assert.Equal(DialogResult.Yes, Saved().UpdateCheck);
            main.settingsToolStripMenuItem.ShowDropDown();
            Assert.True(main.checkUpdatesOnStartupToolStripMenuItem.Checked);
            main.checkUpdatesOnStartupToolStripMenuItem.PerformClick();
            Assert.Equal(DialogResult.No, Saved().UpdateCheck);
            Ui.Close(main);
        }

        [Fact]
        public void CaptionTellsOfANewerVersionOnlyWhenUpdatesAreChecked()
        {
            MainForm main = Ui.ShowMainForm();
            Assert.Equal("CalteVo", main.Text);
            Ui.Close(main);

            // With updates checked and a higher available version, the caption carries the update
            // notice, which also follows a language switch.
            Settings.GetInstance().UpdateCheck = DialogResult.Yes;
            VersionDetect.GetInstance().availableVersion = "9.99";
            main = new MainForm();
            main.Show();
            Assert.Equal("CalteVo (Get v9.99 from http://www.elvivia.com)", main.Text);
            main.suomiToolStripMenuItem.PerformClick();
            Assert.Equal("CalteVo (Hae v9.99 osoitteesta http://www.elvivia.com)", main.Text);
            Ui.Close(main);

            // When the available version equals the running one, the caption stays plain.
            VersionDetect.GetInstance().availableVersion = Version.Number;
            main = Ui.ShowMainForm();
            Assert.Equal("CalteVo", main.Text);
            Ui.Close(main);
        }

        [Fact]
        public void LoadedAdsStandInTheStatusStrip()
        {
            MainForm main = Ui.ShowMainForm();
            // The test server sends two red images, so both strip items must show red at a point
            // inside the image.
            Assert.Equal(2, main.statusStrip.Items.Count);
            foreach (ToolStripItem ad in main.statusStrip.Items)
            {
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)ad.Image).GetPixel(10, 10).ToArgb());
            }
            Ui.Close(main);
        }

        [Fact]
        public void AboutTellsTheVersionAndShowManualOpensTheManualBesideTheProgram()
        {
            string viewer = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            File.WriteAllText(viewer, "#!/bin/sh\nprintf %s \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" \"$0.opened\"\n");
            Process.Start("chmod", "+x " + viewer).WaitForExit();
            // The manual is opened through this help-viewer variable, which the test points at the
            // script above.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            MainForm main = Ui.ShowMainForm();
            List<string> messages = new List<string>();
            Ui.Answer(DialogResult.OK, messages);
            main.aboutToolStripMenuItem.PerformClick();
            // Single also checks that About shows exactly one message box.
            Assert.Contains("Version 1.01", Assert.Single(messages));

            main.showManualToolStripMenuItem.PerformClick();
            // The viewer runs as a separate process, so the test polls up to 100 times every 100
            // ms, about ten seconds.
            for (int i = 0; i < 100 && !File.Exists(viewer + ".opened"); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(Path.Combine(Application.StartupPath, "caltevo_manual_eng.pdf"), File.ReadAllText(viewer + ".opened"));
            Ui.Close(main);
        }
    }
}
