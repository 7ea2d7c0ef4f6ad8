/*
 * Holds the application's translation table: a set of language names plus one
 * LanguageManagerString per key, which maps language names to text. LoadFromFile merges an XML
 * file into the current table, and SavetoFile writes the same layout back out. GetString returns
 * the text for the current Language and falls back to the key itself. Language only accepts names
 * already in the language set. A change is also stored in
 * VirtualBuilderApplication.DefaultLanguage and raises a property change notification.
 */
using System;
using System.Xml;
using System.Windows;
using System.Windows.Resources;
using System.Collections.Generic;

namespace ZennoRen
{
    public class LanguageManager : ViewModelBase
    {
        // Members
        private HashSet<string> _languages;
        public HashSet<string> Languages
        {
            get
            {
                return _languages;
            }
        }

        private Dictionary<string, LanguageManagerString> _stringsForKeys;
        public Dictionary<string, LanguageManagerString> StringsForKeys
        {
            get
            {
                return _stringsForKeys;
            }
        }

        /// <summary>
        /// Builds a new set on each read, so adding to or removing from it leaves the table
        /// unchanged, though the LanguageManagerString objects inside are the same ones the table
        /// holds.
        /// </summary>
        public HashSet<LanguageManagerString> Strings
        {
            get
            {
                return new HashSet<LanguageManagerString>(_stringsForKeys.Values);
            }
        }

        private string _language;
        public string Language
        {
            get
            {
                return _language;
            }
            set
            {
                // A name that is not in Languages is ignored without error, so the languages must
                // be loaded before Language is set. Until then _language is null, and GetString
                // returns keys.
                if(_language != value)
                {
                    if(_languages.Contains(value))
                    {
                        _language = value;
                        VirtualBuilderApplication.DefaultLanguage = value;
                        this.OnPropertyChanged("Language");
                    }
                }
            }
        }

        // Constructor
        public LanguageManager()
        {
            _languages = new HashSet<string>();            
            _stringsForKeys = new Dictionary<string, LanguageManagerString>();
        }

        // Methods
        /// <summary>
        /// Clears the languages and strings added so far
        /// </summary>
        public void Clear()
        {
            // Language is not reset, so after Clear it can name a language that is no longer
            // listed.
            _languages.Clear();
            _stringsForKeys.Clear();
        }

        /// <summary>
        /// Loads languages and strings from the file saved by SavetoFile
        /// </summary>
        /// <param name="path"></param>
        public void LoadFromFile(string path)
        {
            XmlDocument doc = new XmlDocument();
            // With a null resolver, the loader does not fetch external DTDs or entities that the
            // file refers to.
            doc.XmlResolver = null;
            doc.Load(path);            

            // The paths are absolute, so the root element must be LanguageManager; a file with any
            // other root loads nothing.
            var languageNodes = doc.DocumentElement.SelectNodes("/LanguageManager/languages/language");
            var stringNodes = doc.DocumentElement.SelectNodes("/LanguageManager/strings/string");

            foreach(XmlNode node in languageNodes)
            {
                // A language, string or translation element without its attribute throws at this
                // read, and the entries added before it stay in the table.
                var name = node.Attributes["name"].Value;

                _languages.Add(name);
            }            

            foreach(XmlNode node in stringNodes)
            {
                var key = node.Attributes["key"].Value;

                var str = new LanguageManagerString(key);
                // If the key already exists, from earlier in the file or from an earlier load, the
                // stored entry is kept and the translations read below go into the unstored str,
                // so they have no effect.
                if(_stringsForKeys.ContainsKey(key) == false) _stringsForKeys.Add(key, str);

                var translationNodes = node.SelectNodes("translations/translation");

                foreach(XmlNode translationNode in translationNodes)
                {
                    var language = translationNode.Attributes["language"].Value;
                    var translation = translationNode.InnerText;

                    // Within one string, the first translation for each language wins.
                    if(str.TranslationsForLanguages.ContainsKey(language) == false) 
                        str.TranslationsForLanguages.Add(language, translation);
                }
            }           
        }

        /// <summary>
        /// Saves languages and strings to a xml file
        /// </summary>
        /// <param name="path"></param>
        public void SavetoFile(string path)        
        {
            var doc = new XmlDocument();

            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", null, null);
            doc.AppendChild(xmldecl);            

            // Uses the same element and attribute names that LoadFromFile reads, so a saved file
            // loads back into the same table.
            XmlElement root = doc.CreateElement("LanguageManager");
            doc.AppendChild(root);

            XmlElement languagesNode = doc.CreateElement("languages");
            root.AppendChild(languagesNode);

            XmlElement stringsNode = doc.CreateElement("strings");
            root.AppendChild(stringsNode);

            foreach(var language in _languages)
            {
                XmlElement languageNode = doc.CreateElement("language");
                languageNode.SetAttribute("name", language);
                languagesNode.AppendChild(languageNode);
            }

            foreach(var str in _stringsForKeys.Values)
            {
                XmlElement stringNode = doc.CreateElement("string");
                stringNode.SetAttribute("key", str.Key);
                stringsNode.AppendChild(stringNode);

                XmlElement translationsNode = doc.CreateElement("translations");
                stringNode.AppendChild(translationsNode);

                foreach(var translation in str.TranslationsForLanguages)
                {
                    XmlElement translationNode = doc.CreateElement("translation");
                    translationNode.SetAttribute("language", translation.Key);
                    // InnerText escapes markup characters on write, and LoadFromFile reads them
                    // back through InnerText, so text that contains < or & survives the round
                    // trip.
                    translationNode.InnerText = translation.Value;
                    translationsNode.AppendChild(translationNode);
                }
            }

            doc.Save(path);
        }

        public string GetString(string key)
        {
            try
            {
                // A missing key, a missing translation or a null current language all throw and
                // return the key untranslated; for example, GetString("Invalid name") gives
                // "Invalid name". A null key returns null.
                return _stringsForKeys[key].TranslationsForLanguages[_language];
            }
            catch
            {
                return key;
            }
        }
    }

}
