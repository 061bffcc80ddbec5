/*
 * Reads and writes setting values for a control placed on a page. GetSettings runs the
 * uspGetPageControlSetting procedure for a page and control, optionally narrowed by key name, and
 * returns its first result table. GetKeyValue reads KeyValue from that table and falls back to a
 * default. SetKeyValue uses the row's IDs to create or load a PageControlSetting record and write
 * the new value.
 */
using System;
using System.Data;
using RalraTro.Utils;

namespace RalraTro.UI.Web.BusinessLayer {
    public class PageControlSettingSet : TableHandler {
        public PageControlSettingSet() { }

        public PageControlSettingSet(ref DatabaseHandler dbHandler) : base(ref dbHandler) { }

        public DataTable GetSettings(int pageID, int controlID, string keyName) {
            try {
                _dbHandler.ClearCommand();
                _dbHandler.Command.CommandType = CommandType.StoredProcedure;
                _dbHandler.Command.CommandText = "[UI_Web].[uspGetPageControlSetting]";

                _dbHandler.Command.Parameters.Add("@pageID", SqlDbType.Int).Value = pageID;
                _dbHandler.Command.Parameters.Add("@controlID", SqlDbType.Int).Value = controlID;
                // Without a key name, @keyName is not sent and the procedure is called with page
                // and control only.
                if (!string.IsNullOrEmpty(keyName))
                    _dbHandler.Command.Parameters.Add("@keyName", SqlDbType.NVarChar, 255).Value = keyName;

                _dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;

                DataSet results = new DataSet();
                _dbHandler.FillDataAdapter(results);

                // Only the first result table is returned.
                return results.Tables[0];
            } catch (Exception) {
                throw;
            } finally {
                // The shared command is cleared even when the call fails, so the next user of
                // _dbHandler starts from an empty command.
                _dbHandler.ClearCommand();
            }
        }

        public string GetKeyValue(int pageID, int controlID, string keyName, string defaultValue) {
            DataTable control = GetSettings(pageID, controlID, keyName);
            // When the procedure returns no row, the caller's default is used; otherwise the first
            // row's KeyValue is returned.
            if (control == null || control.Rows.Count == 0)
                return defaultValue;

            return DataConversion.CString(control.Rows[0]["KeyValue"]);
        }

        public void SetKeyValue(int pageID, int controlID, string keyName, string keyValue) {
            DataTable control = GetSettings(pageID, controlID, keyName);
            // A missing setting row throws AException with "ERR_RECORD_NOT_FOUND_2" and the key
            // name; no row is created.
            if (control == null || control.Rows.Count == 0)
                throw new AException("ERR_RECORD_NOT_FOUND_2", keyName, string.Empty);

            PageControlSetting pcat = new PageControlSetting();
            // A null PageControlSettingID means no value is stored yet for this placement. In that
            // case a new record is linked through the row's PageControlID and ControlSettingID;
            // otherwise the existing record is loaded by its ID and overwritten.
            if (Convert.IsDBNull(control.Rows[0]["PageControlSettingID"])) {
                pcat.PageControlID = control.Rows[0]["PageControlID"];
                pcat.ControlSettingID = control.Rows[0]["ControlSettingID"];
            } else {
                pcat.LoadRecord(ref _dbHandler, "[PageControlSettingID]=" + control.Rows[0]["PageControlSettingID"], false);
            }
            pcat.KeyValue = keyValue;
            pcat.WriteRecord(ref _dbHandler);
        }
    }
}
