/*
 * Base for cache classes. It gives each instance its own DatabaseHandler, generic helpers that
 * keep lists of IColumnID items unique by ID, and a translation lookup. GetText fills a
 * caller-owned dictionary once from the type's translation table, then answers from it and falls
 * back to the caller's list for IDs with no entry. GetFromDatabase hands the handler to CtlCache
 * to load every row of a DAO type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

using RalraTro.Utils;

using RalraTro.Interfaces;

using RalraTro;


namespace RalraTro
{
    public abstract class CacheBaseClass:IDisposable
    {
        protected DatabaseHandler _dbHandler;

        public CacheBaseClass()
        {
            _dbHandler = new DatabaseHandler();
        }

        /// <summary>
        /// The finalizer forwards to Dispose and discards any exception it throws.
        /// </summary>
        ~CacheBaseClass()
        {
            try
            {
                this.Dispose();
            }
            catch (Exception)
            { }
        }

        public void Dispose()
        {
            try
            {
            }
            catch (Exception)
            { }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("get local instance of the database-handler")]
        public DatabaseHandler DataAccess
        {
            get { return _dbHandler; }
        }

        /// <summary>
        /// Replaces the first item with the same ID in place, or appends when there is none, so a
        /// list that starts with one entry per ID keeps it that way.
        /// </summary>
        protected void UpdateCache<T>(List<T> list, T instance) where T : IColumnID
        {
            int pos = FindInstance<T>(list, instance);
            if (pos == -1)
                list.Add(instance);
            else
                list[pos] = instance;
        }

        protected int FindInstance<T>(List<T> list, T instance) where T : IColumnID
        {
            // Matches on ID only and returns the index of the first match, or -1.
            return list.FindIndex(ent => ent.ID == instance.ID);
        }

        protected void RemoveFromCache<T>(List<T> list, T instance) where T : IColumnID
        {
            int pos = FindInstance<T>(list, instance);
            // Removing an ID that is not in the list does nothing.
            if (pos >= 0)
                list.RemoveAt(pos);
        }

        protected string GetText<T>(ref Dictionary<string, string> dict,
                                    int ID,
                                    int? languageID,
                                    List<T> fallbackList) where T : DaoBaseClass, IColumnID, ITranslatable, new()
        {
            //default to an empty string
            string ret = string.Empty,
                   key;

            // dict is passed by ref, so the dictionary built here is stored in the caller's field
            // and later calls skip the query.
            if (dict == null)
            {
                // create a new instance of the dao to retrieve its identity column
                T dao = new T();

                // use the identity column name
                string idColumnName = dao.Identity.Name;
                string sqlStmt = "select [" + idColumnName + "] as [ID],[LanguageID],[Text] from " + GetTranslationTablename(typeof(T));
                DataTable dt = DataAccess.ExecReader(sqlStmt);

                // create a new dictionary, store the single texts in this dictionary
                dict = new Dictionary<string, string>();
                foreach (DataRow dr in dt.Rows)
                {
                    // Keys join ID and language with a hyphen; for example, ID 12 with language 3
                    // gives "12-3". Add throws if two rows produce the same key.
                    key = Convert.ToString(dr["ID"]) + "-" + Convert.ToString(dr["LanguageID"]);
                    dict.Add(key, Convert.ToString(dr["Text"]));
                }
            }

            // check if there is text for the given id/LangID
            key = Convert.ToString(ID) + "-" + Convert.ToString(languageID);
            // A null languageID converts to an empty string and gives keys like "12-", which match
            // only rows whose LanguageID also converts to empty. If neither the dictionary nor
            // fallbackList has the ID, TryGetValue has already set ret to null, so the method
            // returns null.
            if (!dict.TryGetValue(key, out ret))
            {
                // try to retrieve the default text for this id
                T tmp = fallbackList.Find(ent => ent.ID == ID);
                if (tmp != null)
                {
                    tmp.TranslatedText = string.Empty;
                    ret = tmp.TranslatedText;
                }
            }

            return ret;
        }

        /// <summary>
        /// All rows of T's table, read through this cache's DatabaseHandler.
        /// </summary>
        protected List<T> GetFromDatabase<T>() where T : DaoBaseClass, new()
        {
            // _dbHandler is passed by ref, so CtlCache may replace this cache's handler. The using
            // block disposes the CtlCache once the list has been read.
            using (RalraTro.Cache.CtlCache ctl = new RalraTro.Cache.CtlCache(ref _dbHandler))
            {
                return ctl.GetInstanceList<T>();
            }
        }

        private string GetTranslationTablename(Type daoType)
        {
            // The name comes from the first DataTableAttribute on the type, inherited ones
            // included, with "Translation" appended to its table name.
            DataTableAttribute[] p = (DataTableAttribute[])daoType.GetCustomAttributes(typeof(DataTableAttribute), true);
            return RalraTro.Utils.DataAccess.ComposeFullTableName(p[0].DatabaseName, p[0].SchemaName, p[0].TableName + "Translation");
        }
    }
}
