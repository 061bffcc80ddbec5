/*
 * Loads, saves and deletes country records as DaoCountry objects, with writes and deletes going
 * through the inherited _dbHandler. Single lookups query by CountryID through GetRecord. Lists are
 * built from a per-language table in Cache.Records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RalraTro.AException;

namespace RalraTro.BusinessLayer
{
    public class CtlCountry : TableHandler
    {
        public CtlCountry()
        {
        }
        public CtlCountry(ref DatabaseHandler dbHandler)
            : base(ref dbHandler)
        {
        }

        public void DeleteInstance(int countryID)
        {
            // Passing false makes a failed lookup throw before any delete is attempted.
            DaoCountry instance = GetInstance(countryID, false);
            instance.DeleteRecord(ref _dbHandler);
        }

        public DaoCountry GetNewInstance()
        {
            return new DaoCountry();
        }

        public DaoCountry GetInstance(int countryID, bool ignoreException)
        {
            try
            {
                DaoCountry instance = GetNewInstance();
                // The integer is concatenated directly, so 42 gives "[CountryID]=42".
                String strFilter = "[CountryID]=" + countryID;
                instance.LoadDataRow(GetRecord(instance.SqlSelect, strFilter, true));
                return instance;
            }
            catch (Exception)
            {
                // Any exception, not only a missing row, becomes null here; otherwise it is
                // rethrown with its stack intact.
                if (ignoreException)
                    return null;
                else
                    throw;
            }
        }

        public void SaveInstance(DaoCountry instance)
        {
            instance.WriteRecord(ref _dbHandler);
        }

        public List<DaoCountry> GetInstanceList(int languageID, Boolean insertEmptyInstance)
        {
            List<DaoCountry> rets = new List<DaoCountry>();
            if (insertEmptyInstance)
            {
                // The blank instance sits at index 0, ahead of all cached rows.
                rets.Add(new DaoCountry());
            }

            DataTable table = Cache.Records.GetCountryTable(languageID);
            // An empty table yields an empty list, or just the blank instance.
            foreach (DataRow rec in table.Rows)
            {
                DaoCountry daoRet = new DaoCountry();
                daoRet.LoadDataRow(rec);
                rets.Add(daoRet);
            }
            return rets;
        }
    }
}
