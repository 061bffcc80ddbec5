/*
 * Reads and writes per-control default setting values in UI_Web.ControlSetting, keyed by ControlID
 * and KeyName. GetDefaultValue selects only the DefaultValue column and falls back to the caller's
 * value. SetDefaultValue loads the matching ControlSetting record, or starts a new one, and writes
 * it.
 */
using System;
using System.Data;
using RalraTro.Utils;

namespace RalraTro.UI.Web.BusinessLayer {
    public class ControlSettingSet : TableHandler {
        public ControlSettingSet() { }

        public ControlSettingSet(ref DatabaseHandler dbHandler) : base(ref dbHandler) { }

        public string GetDefaultValue(int controlID, string keyName, string defaultValue) {
            // Single quotes in the key are doubled so it fits inside the quoted SQL literal. A
            // null key is matched as an empty string.
            string where = "[ControlID]=" + controlID + " and [KeyName]='" + (keyName ?? string.Empty).Replace("'", "''") + "'";
            DataTable dt = base.Select("select top 1 [DefaultValue] from " + TableHandler.ComposeFullTableName(null, "UI_Web", "ControlSetting"), where, null);
            // When no row matches, the caller's defaultValue is returned unchanged.
            if (dt == null || dt.Rows.Count == 0) return defaultValue;
            return DataConversion.CString(dt.Rows[0]["DefaultValue"]);
        }

        public void SetDefaultValue(int controlID, string keyName, string defaultValue) {
            string where = "[ControlID]=" + controlID + " and [KeyName]='" + keyName.Trim().Replace("'", "''") + "'";
            ControlSetting setting = new ControlSetting();
            // When no record loads, the new one gets the control ID and the key as passed in; the
            // lookup itself used the trimmed key.
            if (!setting.LoadRecord(ref _dbHandler, where, true)) {
                setting.ControlID = controlID;
                setting.KeyName = keyName;
            }
            setting.DefaultValue = defaultValue;
            setting.WriteRecord(ref _dbHandler);
        }
    }
}
