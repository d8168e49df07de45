using System.Collections.Generic;
using System.Linq;

namespace DalriLio
{
    /// <summary>
    /// A language the app ships a dictionary for: Resources/Langs/&lt;Id&gt;.xaml, and the string
    /// T_Lang_&lt;Id&gt; that names it in every dictionary.
    /// </summary>
    public class LanguageItem
    {
        public int Id { get; set; }
    }

    public static class LanguageList
    {
        private static readonly List<LanguageItem> _languages = new List<LanguageItem>
        {
            new LanguageItem { Id = 1033 },  // English
            new LanguageItem { Id = 1028 },  // Traditional Chinese
        };

        public static IEnumerable<LanguageItem> GetLanguages()
        {
            return _languages;
        }

        /// <summary>
        /// Null when the app has no dictionary for the id.
        /// </summary>
        public static LanguageItem GetLanguageItem_ID(int id)
        {
            return _languages.FirstOrDefault(x => x.Id == id);
        }
    }
}
