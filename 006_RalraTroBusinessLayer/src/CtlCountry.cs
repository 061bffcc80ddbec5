/*
 * Cached country CRUD controller adding a list lookup whose items pass through the translator for
 * one language before return.
 */
using System.Collections.Generic;

using System.Data.SqlClient;

using GartaVo.Interface;
using GartaVo;


namespace RalraTro.BusinessLayer
{
    public class CtlCountry : CtlRalraTroBaseCrudClassWithCaching<DaoCountry>
    {
        public CtlCountry() { }



        public CtlCountry(GartaVo.DatabaseHandler dbHandler) : base(dbHandler) { }



        public List<DaoCountry> GetInstanceList(bool InsertEmptyItem, int? languageID)
        {
            var menuItemList = GetInstanceList(InsertEmptyItem);
            // Any result of this call is discarded; the list fetched above is what returns.
            GartaVo.Util.Translator.TranslateInstanceList(menuItemList, languageID);
            return menuItemList;
        }
    }
}
