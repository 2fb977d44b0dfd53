/*
 * Supplies the Finnish user interface texts through ILanguage. Each SetTexts overload writes fixed
 * labels into the controls and text fields of one form type, and the Get methods return messages,
 * some built from their arguments. The only state is title, which GetTitle returns and
 * SetTexts(MainForm) uses as the main window caption. The overloads only assign text, so their
 * order does not matter, but each expects the form's controls and list items to exist already.
 */
using RalriRel.Forms;
using CalteVo.Forms;
using System;

namespace CalteVo.Languages
{
    public class Finnish
		: ILanguage
	{
        /// <summary>
        /// Starts empty and nothing in this class writes it, so it holds whatever caption was
        /// stored from outside before it is read.
        /// </summary>
        public String title = "";
        
        /// <summary>
        /// All four context menu texts match the corresponding main form entries set in
        /// SetTexts(MainForm), so the tab and the main menu use the same wording.
        /// </summary>
        public void SetTexts(WordListTabPage tab)
        {
            tab.addWordsStripMenuItem.Text = "Lisää rivi valitun rivin jälkeen";
            tab.deleteWordsStripMenuItem.Text = "Poista valitut rivit";
            tab.changeColumnNamesStripMenuItem.Text = "Muuta sarakkeiden nimet";
            tab.findStripMenuItem.Text = "Etsi";
        }

        /// <summary>
        /// Inserts filename verbatim between fixed text; a null filename yields an empty gap, since
        /// string concatenation treats null as empty.
        /// </summary>
        public String GetFileAlreadyOpened(String filename)
        {
            return "Tiedosto " + filename + " on jo avattuna; näytetään tiedoston välilehti.";
        }

        public String GetAutoUpdateText()
        {
            return "Hae aina käynnistyksen yhteydessä automaattisesti tietoa päivityksistä Eitbitin kotisivuilta (Suositellaan)?";
        }

        public String GetAutoUpdateTitle()
        {
            return "CalteVo: Päivitystietojen hakeminen";
        }

        /// <summary>
        /// The singular and plural unanswered texts both begin with a space, so they can be
        /// appended directly after a count.
        /// </summary>
        public void SetTexts(StudyResultForm form)
        {
            form.Text = "Testi loppui";
            form.completedText = "Suoritettu!";
            form.cancelledText = "Keskeytetty...";
            form.wordUnansweredText = " sana vastaamatta";
            form.wordsUnansweredText = " sanaa vastaamatta";

            // Assumes the statistics list already has at least one item; otherwise the indexer
            // throws ArgumentOutOfRangeException.
            form.statistics.Items[0].SubItems[0].Text = "Lopputulos";
        }

        public void SetTexts(StudyForm form)
        {
            form.Text = "Testi";
            form.groupBox1.Text = "Nykyinen sana";
            form.groupBox2.Text = "Edellinen sana";
            form.groupBox3.Text = "Tilastot";
            form.correctText = "Oikein!";
            form.incorrectText = "Väärin...";
            form.fixedWillBeAskedAgain = "Korjattu. Kysytään uudelleen.";
            form.confirmButton.Text = "Hyväksy";
            form.fixButton.Text = "Korjaa";
            form.questionedWordLabel.Text = "Kysytty sana";
            form.yourAnswerLabel.Text = "Sinun vastauksesi";
            form.correctAnswerLabel.Text = "Oikea vastaus";
            form.yourPreviousAnswerLabel.Text = "Sinun vastauksesi";
            form.previousQuestionedWordLabel.Text = "Kysytty sana";

            // Needs at least two statistics rows; row 1 is labelled before row 0, but the order
            // has no effect.
            form.statistics.Items[1].SubItems[0].Text = "Tulos";
            form.statistics.Items[0].SubItems[0].Text = "Sanoja jäljellä";

            form.readyButton.Text = "Valmis";
        }

        public void SetTexts(StudySetupForm form)
        {
            form.Text = "Testin asetukset";
            form.groupBox1.Text = "Kyselytekniikka";
            form.groupBox2.Text = "Vastauksesi";
            form.eachWordKnownRadioButton.Text = "Jokainen sana täytyy tietää kerran";
            form.eachWordOnlyOnceRadioButton.Text = "Jokainen sana kysytään kerran";
            form.button2.Text = "Peruuta";
        }

        public void SetTexts(AddWordsForm form)
        {
            form.Text = "Sanojen lisäys";
            form.addButton.Text = "Lisää";
            form.closeButton.Text = "Sulje";
        }

        public void SetTexts(ColumnNameForm form)
        {
            form.Text = "Syötä sarakkeiden nimet";
            form.firstColumnLabel.Text = "Ensimmäinen sarake";
            form.secondColumnLabel.Text = "Toinen sarake";
            // Default column names are filled in only when a field is empty, so names already
            // present are kept.
            if (form.firstColumn.Text.Length == 0)
            {
                form.firstColumn.Text = "Kieli 1";
            }
            if (form.secondColumn.Text.Length == 0)
            {
                form.secondColumn.Text = "Kieli 2";
            }
            form.okButton.Text = "OK";
            form.cancelButton.Text = "Peruuta";
        }

        public void SetTexts(FindForm form)
        {
            form.Text = "Etsi";
            form.findWhatLabel.Text = "Etsittävä teksti";
            form.findOptionsGroup.Text = "Hakuasetukset";
            form.directionGroup.Text = "Suunta";
            form.downRadio.Text = "Alas";
            form.upRadio.Text = "Ylös";
            form.matchCaseOption.Text = "Sama kirjainkoko";
            form.matchWholeWordOption.Text = "Vain kokonaiset sanat";
            form.findNextButton.Text = "Etsi seuraava";
            form.cancelButton.Text = "Peruuta";
        }

        public void SetTexts(MainForm form)
        {
            form.addWordsButton.Text = "Lisää rivi valitun rivin jälkeen";
            // Copies the button text instead of repeating the literal, so the button and the menu
            // item always show the same words.
            form.addWordsToolStripMenuItem.Text = form.addWordsButton.Text;
            form.studyWordsButton.Text = "Suorita testi";
            form.findToolStripMenuItem.Text = "Etsi";
            form.openToolStripMenuItem.Text = "Avaa";
            form.saveToolStripMenuItem.Text = "Tallenna";
            form.saveAsToolStripMenuItem.Text = "Tallenna nimellä";
            form.printToolStripMenuItem.Text = "Tulosta";
            form.closeToolStripMenuItem.Text = "Sulje";
            form.undoToolStripMenuItem.Text = "Kumoa";
            form.redoToolStripMenuItem.Text = "Tee uudelleen";
            form.exitToolStripMenuItem.Text = "Lopeta";
            form.fileToolStripMenuItem.Text = "Tiedosto";
            form.newToolStripMenuItem.Text = "Uusi";
            form.editToolStripMenuItem.Text = "Muokkaa";
            form.deleteToolStripMenuItem.Text = "Poista valitut rivit";
            form.changeColumnNamesToolStripMenuItem.Text = "Muuta sarakkeiden nimet";            
            form.sendFeedbackToolStripMenuItem.Text = "Lähetä palautetta";
            form.showManualToolStripMenuItem.Text = "Näytä ohjekirja";
            form.aboutToolStripMenuItem.Text = "Tietoja ohjelmasta";
            form.helpToolStripMenuItem.Text = "Ohje";
            // Uses the stored title, which is empty unless it was set beforehand.
            form.Text = title;
            form.settingsToolStripMenuItem.Text = "Asetukset";
            form.checkUpdatesOnStartupToolStripMenuItem.Text = "Hae automaattisesti tietoa päivityksistä Eitbitin kotisivuilta käynnistyksen yhteydessä";
            form.noValidWordPairs = "Testin suorittaminen ei onnistu, koska sanalistassa ei ole sanapareja.";
        }

        public String GetTitle()
        {
            return title;
        }

        public String GetUntitled()
        {
            return "Tuntematon";
        }

        public String GetAbout(String version)
        {
            return "CalteVo\r\n"
                + "Versio " + version
                + "\r\n"
                + "© 2009 Elvivia Oy.\r\nKaikki oikeudet pidätetään.";
        }

        public void SetTexts(FeedbackForm form)
        {
            form.instructions.Text = "Voit lähettää haluamaasi palautetta (kommentteja, kehitysideoita, virheraportteja tms) tällä palautelomakkeella. Kirjoita sähköpostiosoitteesi, jos haluat viestiisi vastauksen.";
            form.emailLabel.Text = "Sähköpostiosoitteesi (vapaaehtoinen)";
            form.feedbackLabel.Text = "Palautteesi (pakollinen)";
            form.cancelButton.Text = "Peruuta";
        }

        /// <summary>
        /// The confirmation texts are only stored in string fields, unlike Text, which changes the
        /// caption at once.
        /// </summary>
        public void SetTexts(FixWordForm form)
        {
            form.confirmationText = "Jos hyväksyt korjauksen, korjaus päivitetään sanalistaan, edellinen vastauksesi hylätään ja sana kysytään uudestaan. Jatketaanko?";
            form.confirmationTitle = "Vahvistus";
            form.Text = "Korjaa edellinen sana";
        }

        public void SetTexts(Splash form)
        {
            form.Text = "CalteVo käynnistyy";
            form.textBox1.Text = "Tämä ohjelma on mainosrahoitettu, ja se lataa nyt kaksi mainosta Eitbitin kotisivuilta - tai ainakin yrittää tehdä niin 15:n sekunnin ajan. Mainokset ovat näkyvissä ohjelman tilapalkissa. Jos klikkaat mainosta, mainostajan määrittämä verkkosivu avautuu oletusselaimellasi.";
            form.button1.Text = "Sulje ohjelma";
        }

        public string GetFeedbackSentOk()
        {
            // Uses a single \n line break, unlike the \r\n in GetAbout.
            return "Palautteesi lähetettiin onnistuneesti.\nKiitos palautteestasi!";
        }

        public string GetFeedbackSentFailed()
        {
            return "Valitettavasti palautteen lähetys epäonnistui. Yritä myöhemmin uudelleen.";
        }

        public string GetInvalidFeedback()
        {
            return "Palautteen lähettäminen epäonnistui, koska sähköpostiosoitteesi oli virheellinen tai viestissäsi oli virheellisiä merkkejä. Yritä uudelleen korjattuasi virheet.";
        }

        /// <summary>
        /// Inserts the list name and the tab index into the question, so name "words" with index 2
        /// puts "words" and "2" in their places.
        /// </summary>
        public string GetUnsavedChangedNotification(string name, int index)
        {
            return "Sanalistassa " + name + " on tallentamattomia muutoksia (välilehti " + index + "). Suljetaanko?";
        }

        /// <summary>
        /// Ignores version and always returns the same PDF file name.
        /// </summary>
        public string GetManual(string version)
        {
            return "caltevo_manual_fin.pdf";
        }
	}
}
