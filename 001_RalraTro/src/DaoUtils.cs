/*
 * Sets the same language ID, possibly null, on every translatable data object in a list; a null
 * list does nothing.
 */
using System.Collections.Generic;
using RalraTro.Interfaces;

namespace RalraTro
{
    public class DaoUtils
    {
        
        public static void SetLanguage<T>(List<T> list, int? languageID) where T : DaoBaseClass, ITranslatable
        {
            if( list == null ) return;
            foreach( T t in list ) {
                t.LanguageID = languageID;
            }
        }
    }
}
