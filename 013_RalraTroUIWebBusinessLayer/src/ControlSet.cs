/*
 * Provides create, read, update and delete operations on the UI_Web Control table through Control
 * records, passing the inherited _dbHandler to every record it loads or writes. GetInstance either
 * creates an empty Control or loads one by ControlID and marks it for update. InsertMethod fills a
 * fresh record. UpdateMethod and DeleteMethod fetch the record through GetInstance with load
 * exceptions suppressed.
 */
using System;
using System.Data;

namespace RalraTro.UI.Web.BusinessLayer {
    public class ControlSet : TableHandler {
        public ControlSet() { }

        public ControlSet(ref DatabaseHandler dbHandler) : base(ref dbHandler) { }

        /// <summary>
        /// Gets an instance of a newly cerated Control
        /// </summary>
        /// <returns>A Control instance</returns>
        public Control GetInstance() {
            // -1 fails the controlID >= 0 check, so nothing is loaded and the new Control keeps
            // the edit mode it starts with.
            return GetInstance(-1, false);
        }

        public Control GetInstance(int controlID, bool ignoreException) {
            try {
                Control result = new Control();
                // A negative ID means a new record. For ID 5 it loads "[ControlID]=5" and switches
                // to update mode, so a later WriteRecord rewrites that row.
                if (controlID >= 0) {
                    result.LoadRecord(ref _dbHandler, "[ControlID]=" + controlID.ToString(), false);
                    result.EditMode = RecordHandler.EditModes.EditModeUpdate;
                }
                return result;
            } catch (Exception) {
                // With ignoreException set, the caller gets null instead of the load error.
                if (ignoreException) return null;
                throw;
            }
        }

        public void SaveInstance(Control instance) {
            try {
                instance.WriteRecord(ref _dbHandler);
            } catch (Exception) {
                throw;
            }
        }

        public DataTable SelectMethod() {
            string sql = "SELECT * FROM " + TableHandler.ComposeFullTableName(null, "UI_Web", "Control");
            return base.Select(sql, string.Empty, string.Empty);
        }

        public void DeleteMethod(int controlID) {
            Control obj = GetInstance(controlID, true);
            obj.DeleteRecord(ref _dbHandler);
        }

        public void InsertMethod(string controlPath, string controlName, string settingsControlName) {
            Control obj = new Control();

            obj.ControlPath = controlPath;
            obj.ControlName = controlName;
            obj.SettingsControlName = settingsControlName;

            // No ID is set here, so the record is written in the edit mode a new Control starts
            // with.
            obj.WriteRecord(ref _dbHandler);
        }

        public void UpdateMethod(int controlID, string controlPath, string controlName, string settingsControlName) {
            Control obj = GetInstance(controlID, true);

            obj.ControlPath = controlPath;
            obj.ControlName = controlName;
            obj.SettingsControlName = settingsControlName;

            // GetInstance put the record in update mode, so this write changes the existing row to
            // the three new values.
            obj.WriteRecord(ref _dbHandler);
        }
    }
}
