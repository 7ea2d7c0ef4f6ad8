/*
 * One translatable entry: a fixed key and a mutable map from language name to translated text,
 * which LanguageManager fills during loading and reads during lookups.
 */
using System.Collections.Generic;

namespace ZennoRen
{
    public class LanguageManagerString
    {
        // Members
        private string _key;
        public string Key
        {
            get
            {
                return _key;
            }
        }

        private Dictionary<string, string> _dictTranslationForLanguage;
        public Dictionary<string, string> TranslationsForLanguages
        {
            get
            {
                return _dictTranslationForLanguage;
            }
        }

        // Constructor
        public LanguageManagerString(string key)
        {
            _key = key;
            _dictTranslationForLanguage = new Dictionary<string, string>();
        }
    }
}
