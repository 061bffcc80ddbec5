/*
 * Builds ReferenceGroup records from the ralraTro ReferenceGroup table through the TableHandler
 * base: one by ID, or a list from a caller's where and sort, optionally ending in a blank
 * instance. Saving passes the record to its own WriteRecord with the shared handler, and
 * SelectMethod reads through the Repository instead of that handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RalraTro.Utils;


namespace RalraTro.BusinessLayer
{
    public class ReferenceGroupSet : TableHandler
    {
        #region constructor

        public ReferenceGroupSet() : base() { }
        public ReferenceGroupSet(ref DatabaseHandler dbHandler) : base(ref dbHandler) { }

        #endregion

        #region

        public ReferenceGroup GetNewInstance()
        {
            return new ReferenceGroup();
        }
        public ReferenceGroup GetInstance(int referenceGroupID, bool ignoreException)
        {
            try
            {
                ReferenceGroup ret = new ReferenceGroup();
                // Built from an int, e.g. 12 gives [ReferenceGroupID]=12.
                string sqlWhere = "[ReferenceGroupID]=" + referenceGroupID.ToString();
                

                ret.LoadDataRow(GetRecord(ret.SqlSelect, sqlWhere, true));
                                
                ret.EditMode = RecordHandler.EditModes.EditModeUpdate;
                return ret;
            }
            catch (Exception)
            {
                // With ignoreException true, any exception while loading yields null; otherwise it
                // is rethrown unchanged.
                if (ignoreException)
                    return null;
                else
                    throw;
            }
        }
        public List<ReferenceGroup> GetInstanceList(string where, string sort)
        {
            return GetInstanceList(where, sort, false);
        }
        /// <summary>
        /// Rows load in the order Select returns them; the blank instance, when asked for, is
        /// appended last, so 3 rows give 4 entries.
        /// </summary>
        public List<ReferenceGroup> GetInstanceList(string where, string sort, bool addEmptyInstance)
        {
            string sqlTable = "SELECT * FROM " + TableHandler.ComposeFullTableName(null, "ralraTro", "ReferenceGroup");

            List<ReferenceGroup> ret = new List<ReferenceGroup>();
            DataTable dt = Select(sqlTable, where, sort);

            foreach (DataRow dr in dt.Rows)
            {
                ReferenceGroup poco = new ReferenceGroup();
                poco.LoadDataRow(dr);
                ret.Add(poco);
            }
            if (addEmptyInstance)
            {
                ret.Add(new ReferenceGroup());
            }

            return ret;
        }


        public void SaveInstance(ReferenceGroup instance)
        {
            try
            {
                instance.WriteRecord(ref _dbHandler);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region

        /// <summary>
        /// Reads through the Repository rather than this set's database handler, passing
        /// LanguageCode on as is.
        /// </summary>
        public DataTable SelectMethod(string LanguageCode)
        {
            return Repository.GetReferenceGroupTable(LanguageCode);
        }
        #endregion
    }
}
