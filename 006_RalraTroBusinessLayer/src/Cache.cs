/*
 * Keeps process-wide, lazily loaded copies of reference groups, references and product measures,
 * plus their translation texts, so lookups after the first query read memory. Each list is read
 * from the database once on first request and then reused. Translations sit in dictionaries keyed
 * "ID-languageID". The translated overloads write TranslatedText onto the same cached DAO objects
 * that every caller gets back, so the language requested last decides the text all callers see.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RalraTro.BusinessLayer
{
    public class Cache : CacheBaseClass
    {
        public Cache()
            : base()
        {
            //empty constructor
        }

        //Singleton instance holder
        static Cache _instance = null;
        /// <summary>
        /// Built on first read and then reused, so every caller shares the same lists and
        /// dictionaries.
        /// </summary>
        static public Cache GetInstance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Cache();
                }
                return _instance;
            }
        }

        #region reference group

        /// <summary>
        /// Filled once, in Sort order, by the parameterless GetReferenceGroupList; nothing in this
        /// class clears it, so it keeps its first contents for the life of the instance.
        /// </summary>
        List<DaoReferenceGroup> _referenceGroupList = null;
        Dictionary<string, string> _referenceGroupTranslation = null;//key: referenceGroupID-languageID, value: text

        public List<DaoReferenceGroup> GetReferenceGroupList()
        {
            if (_referenceGroupList == null)
            {
                string sql = "select [ReferenceGroupID],[Name],[Text] from [ralraTro].[ReferenceGroup] order by [Sort] asc";

                DataTable dt = DataAccess.ExecReader(sql);

                _referenceGroupList = new List<DaoReferenceGroup>();
                DaoReferenceGroup dao;
                foreach (DataRow dr in dt.Rows)
                {
                    dao = new DaoReferenceGroup();
                    dao.LoadValues(dr);
                    _referenceGroupList.Add(dao);
                }
            }

            return _referenceGroupList;
        }

        /// <summary>
        /// Returns the cached list itself rather than a copy, after setting TranslatedText on each
        /// element; a later call with another language overwrites the text earlier callers hold.
        /// </summary>
        public List<DaoReferenceGroup> GetReferenceGroupList(int? languageID)
        {
            //load untranslated reference groups
            foreach (DaoReferenceGroup dao in GetReferenceGroupList())
            {
                if (languageID == null)
                    dao.TranslatedText = string.Empty;
                else
                    dao.TranslatedText = TranslateReferenceGroup(dao.ReferenceGroupID, languageID);
            }

            return _referenceGroupList;
        }

        public string TranslateReferenceGroup(int referenceGroupID, int? languageID)
        {
            string text = string.Empty;

            if (_referenceGroupTranslation == null)
            {
                string sql = "select [ReferenceGroupID],[LanguageID],[Text] from [ralraTro].[ReferenceGroupTranslation] order by [ReferenceGroupID] asc,[LanguageID] asc";

                DataTable dt = DataAccess.ExecReader(sql);

                _referenceGroupTranslation = new Dictionary<string, string>();
                foreach (DataRow dr in dt.Rows)
                {
                    // Dictionary.Add throws if the table holds the same ReferenceGroupID and
                    // LanguageID pair twice.
                    string key = System.Convert.ToString(dr["ReferenceGroupID"]) +
                        "-" + System.Convert.ToString(dr["LanguageID"]);

                    _referenceGroupTranslation.Add(key, System.Convert.ToString(dr["Text"]));
                }
            }

            //search - reference with requested language
            string lookupKey = System.Convert.ToString(referenceGroupID) +
                        "-" + System.Convert.ToString(languageID);
            // For referenceGroupID 3 and languageID 2 the key is "3-2"; a null languageID becomes
            // an empty string, giving "3-". On a miss the untranslated group text is used instead.
            if (!_referenceGroupTranslation.TryGetValue(lookupKey, out text))
            {
                // TryGetValue leaves null behind on a miss.
                text = string.Empty;
                //not found - try to get unstranslated entry from memory
                DaoReferenceGroup item = GetReferenceGroupList().Find(ent => ent.ReferenceGroupID == referenceGroupID);
                // An unknown referenceGroupID finds no item, so the method returns an empty
                // string.
                if (item != null)
                    text = item.Text;
            }

            return text;
        }
        #endregion


        #region reference

        List<DaoReference> _referenceList = null;
        Dictionary<string, string> _referenceTranslation = null;

        public List<DaoReference> GetReferenceList()
        {
            if (_referenceList == null)
            {
                string sql = "select [ReferenceID],[ReferenceGroupID],[Text],[Sort] from [ralraTro].[Reference] order by [ReferenceGroupID] asc, [Sort] asc";

                DataTable dt = DataAccess.ExecReader(sql);

                _referenceList = new List<DaoReference>();
                DaoReference dao;
                foreach (DataRow dr in dt.Rows)
                {
                    dao = new DaoReference();
                    dao.LoadValues(dr);
                    _referenceList.Add(dao);
                }
            }

            return _referenceList;
        }

        /// <summary>
        /// The filtered list is new, but its elements are the cached DAO objects, so the
        /// TranslatedText set below also changes the entries in the cache.
        /// </summary>
        public List<DaoReference> GetReferenceList(int referenceGroupID, int? languageID)
        {
            List<DaoReference> list = GetReferenceList()
                .Where(ent => ent.ReferenceGroupID == referenceGroupID)
                .OrderBy(ent => ent.Sort)
                .ToList();

            foreach (DaoReference dao in list)
            {
                if (languageID == null)
                    dao.TranslatedText = string.Empty;
                else
                    dao.TranslatedText = GetReferenceText(dao.ReferenceID, languageID);
            }

            return list;
        }

        public void UpdateReferenceCache(DaoReference instance)
        {
            UpdateCache(GetReferenceList(), instance);
        }

        public void RemoveFromReferenceCache(DaoReference instance)
        {
            RemoveFromCache(GetReferenceList(), instance);
        }

        public string GetReferenceText(int referenceID, int? languageID)
        {
            // The dictionary field is passed by ref, so GetText works on the field itself and can
            // set it on first use.
            return GetText<DaoReference>(ref _referenceTranslation, referenceID, languageID, GetReferenceList());
        }
        #endregion


        #region product measure

        List<DaoProductMeasure> _productMeasureList = null;
        /// <summary>
        /// Language last applied to the product measure list; it starts null, so a first call with
        /// a null language skips the translation pass.
        /// </summary>
        int? _productMeasureLanguageID = null;
        Dictionary<string, string> _productMeasureTranslation = null;

        public List<DaoProductMeasure> GetProductMeasureList()
        {
            return GetProductMeasureList(null);
        }

        public List<DaoProductMeasure> GetProductMeasureList(int? languageID)
        {
            if (_productMeasureList == null)
            {
                _productMeasureList = GetFromDatabase<DaoProductMeasure>();
            }

            // Translation runs only when the requested language differs from the one applied last,
            // so repeated calls with the same language return the list untouched.
            if (_productMeasureLanguageID != languageID)
            {
                foreach (DaoProductMeasure dao in _productMeasureList)
                {
                    if (languageID == null)
                        dao.TranslatedText = string.Empty;
                    else
                        dao.TranslatedText = GetProductMeasureText(dao.ProductMeasureID, languageID);
                }
                _productMeasureLanguageID = languageID;
            }

            return _productMeasureList;
        }

        public void UpdateProductMeasureCache(DaoProductMeasure instance)
        {
            UpdateCache(GetProductMeasureList(), instance);
        }

        public void RemoveFromProductMeasureCache(DaoProductMeasure instance)
        {
            RemoveFromCache(GetProductMeasureList(), instance);
        }

        public string GetProductMeasureText(int ID, int? languageID)
        {
            return GetText<DaoProductMeasure>(ref _productMeasureTranslation, ID, languageID, GetProductMeasureList());
        }
        #endregion
    }
}
