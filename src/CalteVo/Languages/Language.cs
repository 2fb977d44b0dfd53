using System;

namespace CalteVo.Languages
{
    public class Language
    {
        protected Finnish finnish;
        protected English english;

        protected ILanguage language;

        /// <summary>
        /// Built during type initialization, so GetInstance always returns the same instance and
        /// never null.
        /// </summary>
        protected static Language self = new Language();

        // the LANGUAGE enum contains all languages which the system support in stead of linking to the resource directly,
        // to simplify future extentions when adding a new language add it to this enum
        public enum LANGUAGE
        {
            FINNISH,
            ENGLISH
        }

        /// <summary>
        /// Both language objects live for the whole run; switching languages only changes which one
        /// GetLanguage returns.
        /// </summary>
        protected Language() 
		{
            // create instances of finnish and english languages  
            finnish = new Finnish();
            english = new English();
             
            // set the default lang
            language = english;
		}
        public ILanguage GetLanguage()
        {
            return language;
        }

        public static Language GetInstance()
        {
            return self;
        }

        public void SetFinnish()
        {
            //update the language
            language = finnish;
        }

        public void SetEnglish()
        {
            //update the language
            language = english;
        }
        /// <summary>
        /// The title is kept on the Finnish object, so it stays set after switching to English and
        /// back.
        /// </summary>
        public void SetFinnishTitle(String title)
        {
            finnish.title = title;
        }
        public void SetEnglishTitle(String title)
        {
            english.title = title;
        }

    }
}
