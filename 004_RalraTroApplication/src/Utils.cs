/*
 * Looks up a report group's translated text in the cache. It returns an empty string when no group
 * ID is given or no cached group matches.
 */
using System;
using RalraTro.Cache;
using RalraTro.Application;

namespace RalraTro.Application
{
    public class Utils
    {

        public static string GetReportGroupText(int? reportGroupID, int? languageID)
        {
            if (!reportGroupID.HasValue)
                return string.Empty;

            DaoReportGroup daoReportGroup = DataTableCache.Instance.GetInstance<DaoReportGroup>(Convert.ToInt32(reportGroupID));
            if (null == daoReportGroup)
                return string.Empty;
            
            daoReportGroup.LanguageID = languageID;
            return daoReportGroup.TranslatedText;
         }
    }
}
