/*
 * Loads every key/value row of the [Application].[Setting] table once into a lazily created
 * singleton and answers lookups from that in-memory list. GetSetting goes through GetInstance,
 * which runs Init on first use. It then calls GetSettingP, which falls back to the given default
 * when the key is missing. CheckDatabaseVersion reads the stored database version through the same
 * path and throws when it is older than the required one.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace RalraTro
{
    /// <summary>
    /// Singleton class
    /// </summary>
    public class Setting
    {
        #region << Constants >>
        public const string KEY_NAME_VAT1 = "VAT1"; //sales tax rate 1
        public const string KEY_NAME_DEFAULT_LANGUAGE_ID = "DEFAULT_LANGUAGE_ID";
        public const string KEY_NAME_DEFAULT_COUNTRY_ID = "DEFAULT_COUNTRY_ID";

        /// <summary>
        /// Read by CheckDatabaseVersion; its stored value must parse as a System.Version.
        /// </summary>
        public const string KEY_NAME_DATABASE_VERSION = "DATABASE_VERSION";
        #endregion << Constants >>

        #region << singleton get/set >>
        private static Setting _instance = null;

        /// <summary>
        /// Gets/Sets the singleton instance
        /// </summary>
        public static Setting GetInstance
        {
            get
            {
                if(_instance==null) 
                {
                    Setting instance = new Setting();
                    // _instance is assigned only after Init completes, so a failed read is
                    // retried on the next call.
                    instance.Init();
                    _instance = instance;
                }
                return _instance;
            }
        }
        #endregion << singleton get/set >>

        #region << private member variable >>
        /// <summary>
        /// Filled only by Init, so changes made to the table after loading are not seen by this
        /// instance.
        /// </summary>
        private List<SettingRecord> _settingRecords = new List<SettingRecord>();
        #endregion << private member variable >>

        #region << private helper methods >>
        /// <summary>
        /// constructor
        /// </summary>
        public Setting()
        {}

        /// <summary>
        /// Initializes the singleton class.
        /// </summary>
        private void Init() {
            string sql = "select [KeyName],[KeyValue] from [Application].[Setting]";
            DatabaseHandler dbHandler = new DatabaseHandler();
            // Each row becomes one SettingRecord; Convert.ToString turns DBNull into an empty
            // string.
            DataTable dt = dbHandler.ExecReader(sql);

            foreach(DataRow dr in dt.Rows) {
                SettingRecord settingRec = new SettingRecord();
                settingRec.KeyName = Convert.ToString(dr["KeyName"]);
                settingRec.KeyValue = Convert.ToString(dr["KeyValue"]);
                _settingRecords.Add( settingRec );
            } 
        }

        /// <summary>
        /// Performs really fetching settings-values
        /// </summary>
        protected string GetSettingP( string keyName, string defaultValue) {
            SettingRecord sett = null;
            try {
                // Matching is exact and case-sensitive; when key names repeat, Find returns the
                // first row loaded.
                sett = _settingRecords.Find(delegate(SettingRecord e) {
                    return e.KeyName == keyName;
                });
                if(sett==null) return defaultValue;
                return sett.KeyValue;
            } catch(Exception) {
                return defaultValue;
            }           
        }
        #endregion << private helper methods >>

        #region << Static methods >>
        /// <summary>
        /// Static method to get a setting.
        /// </summary>
        /// <param name="keyName"></param>
        /// <returns></returns>
        public static string GetSetting( string keyName, string defaultValue ) {
            return GetInstance.GetSettingP(keyName, defaultValue);
        }

        public static void CheckDatabaseVersion(Version requiredVersion)
        {
            Version currentVersion = new Version( GetSetting(KEY_NAME_DATABASE_VERSION, "0.0.0.0") );
            if(currentVersion.CompareTo(requiredVersion) < 0)
            {
                // unkwnown or not fitting database version
                throw new Exception(string.Format("Database Version {0} required ! Please run the 'update_database_to_x.x.x.x.sql' script to update your database.", requiredVersion));
            }
        }
        #endregion << Static methods >>
    }
    
    /// <summary>
    /// Tuple to hold one record
    /// </summary>
    public class SettingRecord
    {
        private string _keyName;
        private string _keyValue;

        public string KeyName 
        {
            get { return _keyName; } 
            set { _keyName = value; } 
        }
        public string KeyValue 
        {
            get { return _keyValue; } 
            set { _keyValue = value; } 
        }
    }
}
