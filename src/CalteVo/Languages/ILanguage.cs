/*
 * Defines what a language implementation must supply: each SetTexts overload fills in the visible
 * texts of the form or tab it is given. The other methods return translated strings for titles,
 * about and manual text, feedback results, update prompts, unsaved-change warnings and
 * already-open-file warnings.
 */
using CalteVo.Forms;

using RalriRel.Forms;

namespace CalteVo.Languages
{
    public interface ILanguage
    {
        string GetAbout(string version);
        void SetTexts(WordListTabPage tab);
        void SetTexts(StudyResultForm form);
        void SetTexts(StudyForm form);
        void SetTexts(AddWordsForm form);
        void SetTexts(MainForm form);
        void SetTexts(FindForm form);
        void SetTexts(ColumnNameForm form);
        void SetTexts(StudySetupForm form);

        void SetTexts(FixWordForm form); 

        void SetTexts(Splash form);

        string GetUntitled();
        string GetTitle();

        void SetTexts(FeedbackForm form);
        string GetFeedbackSentOk();
        string GetFeedbackSentFailed();

        string GetInvalidFeedback();

        string GetUnsavedChangedNotification(string name, int index);

        string GetManual(string version);

        string GetAutoUpdateText();
        string GetAutoUpdateTitle();

        string GetFileAlreadyOpened(string filename);
    }
}
