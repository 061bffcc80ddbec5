using System;
using System.Collections.Generic;

namespace GartaVo
{
    /// <summary>
    /// Reads and writes the application settings (table Application.Setting), one value per key name.
    /// </summary>
    public class CtlApplicationSetting : CtlBaseCrudClass<DaoSetting>
    {
        #region Constructor

        public CtlApplicationSetting() : base(Constant.CONNECTION_STRING_KEY_GARTAVO) { }
        public CtlApplicationSetting(DatabaseHandler dbHandler) : base(dbHandler) { }

        #endregion

        #region Methods

        public List<DaoSetting> GetInstanceList()
        {
            return GetInstanceList(false);
        }

        /// <summary>
        /// The value stored under keyName, defaultValue if there is none.
        /// </summary>
        public string GetKeyValue(string keyName, string defaultValue)
        {
            DaoSetting setting = FindSetting(keyName);
            if (setting == null || setting.KeyValue == null)
                return defaultValue;
            return setting.KeyValue;
        }

        /// <summary>
        /// Stores value (as text) under keyName, adding the key when it is new.
        /// </summary>
        public void SetKeyValue(string keyName, Object value)
        {
            DaoSetting setting = FindSetting(keyName);
            if (setting == null)
            {
                setting = GetNewInstance<DaoSetting>();
                setting.KeyName = keyName;
            }
            setting.KeyValue = value == null ? null : Convert.ToString(value);
            SaveInstance(setting);
        }

        private DaoSetting FindSetting(string keyName)
        {
            return GetInstanceList().Find(s => string.Equals(s.KeyName, keyName, StringComparison.OrdinalIgnoreCase));
        }

        #endregion
    }
}
