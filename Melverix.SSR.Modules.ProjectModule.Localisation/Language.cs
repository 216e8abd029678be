/*
 * Holds the language selected for the whole process and chooses a default lazily from the
 * ILanguage classes exported by this assembly. It also forwards that language's ResourceManager
 * and Culture.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Melverix.SSR.Modules.ProjectModule.Localisation
{
    public class Language
    {
        static ILanguage _Language;

        public static ILanguage Current
        {
            get
            {
                // When no default exists, _Language stays null and the scan repeats on every read.
                // ResourceManager and Culture then throw NullReferenceException.
                if (_Language == null)
                {
                    var languages = GetLanguages();
                    for (int i = 0; i < languages.Count; i++)
                    {
                        if (languages[i].IsDefault)
                        {
                            _Language = languages[i];
                            break;
                        }
                    }
                }
                return _Language;
            }
            set
            {
                // Assigning null makes the next read rescan for the default.
                _Language = value;
            }
        }

        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                return Current.ResourceManager;
            }
        }
        public static System.Globalization.CultureInfo Culture
        {
            get
            {
                return Current.Culture;
            }
        }

        public static List<ILanguage> GetLanguages()
        {
            List<ILanguage> languages = new List<ILanguage>();

            var types = Assembly.GetExecutingAssembly().GetExportedTypes();
            for (int i = 0; i < types.Length; i++)
            {
                // GetInterface matches by simple name, so any interface called ILanguage qualifies
                // regardless of its namespace.
                if (types[i].IsClass && types[i].GetInterface("ILanguage") != null)
                {
                    try
                    {
                        // Classes without a public parameterless constructor, or whose constructor
                        // throws, land in the empty catch and are left out of the list.
                        ILanguage language = (ILanguage)Activator.CreateInstance(types[i]);
                        if (language != null)
                        {
                            languages.Add(language);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return languages;
        }
    }
}
