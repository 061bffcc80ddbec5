/*
 * Places controls on pages through UI_Web.PageControl rows that hold PageID, ControlID and
 * PaneName. GetInstance loads one row by page and control. Update inserts or rewrites the row for
 * a page, control and pane using SQL built as text. DeleteAllControls removes every placement of a
 * page.
 */
using System;
using System.Data;

namespace RalraTro.UI.Web.BusinessLayer {
    public class PageControlSet : TableHandler {
        public PageControlSet() { }

        public PageControlSet(ref DatabaseHandler dbHandler) : base(ref dbHandler) { }

        public PageControl GetInstance(int pageID, int controlID, bool ignoreException) {
            try {
                PageControl result = new PageControl();
                string where = "[PageID]=" + pageID.ToString() + " and [ControlID]=" + controlID.ToString();
                // The row is fetched with the record's own SqlSelect filtered by page and control,
                // then loaded into the record and marked for update.
                result.LoadDataRow(GetRecord(result.SqlSelect, where, true));
                result.EditMode = RecordHandler.EditModes.EditModeUpdate;
                return result;
            } catch (Exception) {
                if (ignoreException) return null;
                throw;
            }
        }

        /// <summary>
        /// Inserts or updates a record
        /// </summary>
        public void Update(int pageID, int controlID, string paneName) {
            // A null or empty pane name falls back to "ContentPane", so every placement written
            // here has a pane.
            if (string.IsNullOrEmpty(paneName)) paneName = "ContentPane";
            string where = "[PageID]=" + pageID + " and [ControlID]=" + controlID + " and [PaneName]='" + paneName.Replace("'", "''") + "'";

            // Looks for an existing row matching all three values. For example, page 3 and control
            // 7 in "ContentPane" returns that row's PageControlID if it exists.
            DataTable dt = Select("select top 1 [PageControlID] from " + TableHandler.ComposeFullTableName(null, "UI_Web", "PageControl"), where, null);
            string sql = null;
            // With no match a row is inserted. With a match, the found row is rewritten by its
            // PageControlID. In both cases the pane name is trimmed and its single quotes are
            // doubled.
            if (dt == null || dt.Rows.Count == 0) {
                sql = "insert into " + TableHandler.ComposeFullTableName(null, "UI_Web", "PageControl") +
                    "([PageID],[ControlID],[PaneName]) values (" + pageID + "," + controlID + ",'" + paneName.Trim().Replace("'", "''") + "')";
            } else {
                sql = "update " + TableHandler.ComposeFullTableName(null, "UI_Web", "PageControl") + " set [PageID]=" + pageID + ",[ControlID]=" + controlID + ",[PaneName]='" + paneName.Trim().Replace("'", "''") + "' where [PageControlID]=" + dt.Rows[0][0];
            }
            _dbHandler.ExecNonQuery(sql);
        }

        public void DeleteAllControls(int pageID) {
            // Removes every placement of the page, whatever its control or pane.
            string sql = "delete " + TableHandler.ComposeFullTableName(null, "UI_Web", "PageControl") + " where [PageID]=" + pageID;
            _dbHandler.ExecNonQuery(sql);
        }
    }
}
