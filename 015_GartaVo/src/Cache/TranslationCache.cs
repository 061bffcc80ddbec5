using System;
using System.Collections.Generic;
using System.Data;
using GartaVo.Interface;
using GartaVo.Util;

namespace GartaVo.Cache
{
    /// <summary>
    /// Translated texts of translatable records. The texts of a record class T (table [schema].[Table])
    /// stand in [schema].[TableTranslation] with the columns [TableID], [LanguageID] and [Text];
    /// they are read once per class and database.
    /// </summary>
    public class TranslationCache
    {
        static TranslationCache _instance = null;

        public static TranslationCache Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new TranslationCache();
                return _instance;
            }
        }

        // key: connection string and translation table; value: text by "ID-LanguageID"
        Dictionary<string, Dictionary<string, string>> _container = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// The text of record id in languageID; null when there is no language or no translation.
        /// </summary>
        public string GetTranslation<T>(int id, int? languageID, string connectionString) where T : ITranslatable, new()
        {
            if (!languageID.HasValue)
                return null;

            DataTableAttribute att = Reflection.GetDataTableAttribute(typeof(T));
            string table = DataAccess.ComposeFullTableName(att.DatabaseName, att.SchemaName, att.TableName + "Translation");
            string key = connectionString + "|" + table;
            Dictionary<string, string> texts;
            lock (this)
            {
                if (!_container.TryGetValue(key, out texts))
                {
                    texts = new Dictionary<string, string>();
                    using (var dbHandler = new DatabaseHandler(connectionString, false))
                    using (IDataReader reader = dbHandler.ExecReader("select [" + att.TableName + "ID],[LanguageID],[Text] from " + table))
                    {
                        while (reader.Read())
                            texts[Convert.ToString(reader.GetValue(0)) + "-" + Convert.ToString(reader.GetValue(1))] = DataConversion.CString(reader.GetValue(2));
                    }
                    _container.Add(key, texts);
                }
            }
            string text;
            texts.TryGetValue(id + "-" + languageID, out text);
            return text;
        }
    }
}
