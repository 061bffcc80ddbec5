/*
 * Reads country data through the shared database handler inherited from TableHandler: a
 * language-filtered table from a stored procedure, one Country by ID, or rows of the ralraTro
 * Country table matching a caller's where and sort. Saving hands the Country to its own
 * WriteRecord with that same handler.
 */
using System;
using System.Data;
using RalraTro.Utils;


namespace RalraTro.BusinessLayer
{
    public class CountrySet : TableHandler
    {
        #region constructor

        public CountrySet() : base() { }
        public CountrySet(ref DatabaseHandler dbHandler) : base(ref dbHandler) { }

        #endregion

        #region

        public DataTable GetCountryTable(string language)
        {
            // The command object lives on the shared handler, so it is cleared before its type,
            // text and parameters are set.
            _dbHandler.ClearCommand();

            _dbHandler.Command.CommandType = CommandType.StoredProcedure;
            _dbHandler.Command.CommandText = "ralraTro.[uspGetCountryTable]";
            // The parameter is sized to two characters, so a longer language string is cut to its
            // first two when sent.
            _dbHandler.Command.Parameters.Add("@language", SqlDbType.NVarChar, 2).Value = language;

            _dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;
            DataSet ds = new DataSet();
            _dbHandler.DataAdapter.Fill(ds);
            return ds.Tables[0];
        }
        public Country GetNewInstance()
        {
            return new Country();
        }
        public Country GetInstance(int countryID, bool ignoreException)
        {
            try
            {
                Country ret = new Country();
                // Built from an int, e.g. 7 gives [CountryID]=7.
                string sqlWhere = "[CountryID]=" + countryID.ToString();

                ret.LoadDataRow(GetRecord(ret.SqlSelect, sqlWhere, true));

                ret.EditMode = RecordHandler.EditModes.EditModeUpdate;
                return ret;
            }
            catch (Exception)
            {
                // With ignoreException true, any exception from the load becomes null; otherwise
                // throw rethrows it with its stack intact.
                if (ignoreException)
                    return null;
                else
                    throw;
            }
        }


        public void SaveInstance(Country instance)
        {
            try
            {
                instance.WriteRecord(ref _dbHandler);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
            }
        }

        public DataTable Select(string where, string sort)
        {
            string sqlTable = "SELECT * FROM " + TableHandler.ComposeFullTableName(string.Empty, "ralraTro", "Country");

            return Select(sqlTable, where, sort);
        }

        #endregion

    }
}
