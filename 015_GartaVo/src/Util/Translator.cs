/*
 * Fills in the translation of ITranslatable records by giving the whole list to a short-lived
 * controller opened on the first item's connection string.
 */
using System.Collections.Generic;
using GartaVo.Interface;

namespace GartaVo.Util
{
    public class Translator
    {
        /// <summary>
        /// Sets TranslatedText and LanguageID of each item of the list, for languageID
        /// </summary>
        public static void TranslateInstanceList<T>(List<T> list, int? languageID) where T : ITranslatable, new()
        {
            if (list == null || list.Count == 0)
                return;

            // Only the first item is asked for a connection string. If it does not implement
            // IConnectionString, null goes to the controller.
            string connectionString = list[0] is IConnectionString ? (list[0] as IConnectionString).ConnectionString : null;
            using (var ctl = new CtlTranslator(connectionString))
            {
                ctl.TranslateInstanceList(list, languageID);
            }
        }

        /// <summary>
        /// Adds only a constructor, so TranslateInstanceList is inherited from CtlBaseClass.
        /// </summary>
        private class CtlTranslator : CtlBaseClass
        {
            public CtlTranslator(string connectionString) : base(connectionString, false) { }
        }
    }
}
