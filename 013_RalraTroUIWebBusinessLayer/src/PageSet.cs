/*
 * Handles create, read, update and delete for UI_Web.Page records and lists a page's controls from
 * the viwPageControl view. GetObject loads a Page by ID and is reused by UpdateMethod and
 * DeleteMethod. InsertMethod writes a new Page with only its name set.
 */
using System;
using System.Data;

namespace RalraTro.UI.Web.BusinessLayer {
    public class PageSet : TableHandler {
        public PageSet() { }

        public PageSet(ref DatabaseHandler dbHandler) : base(ref dbHandler) { }

        /// <summary>
        /// The flag works the opposite way to the other sets' ignoreException: true rethrows the
        /// load error, false returns null.
        /// </summary>
        public Page GetObject(int pageID, bool throwException) {
            try {
                Page results = new Page();
                results.LoadRecord(ref _dbHandler, "[PageID]=" + pageID.ToString(), false);
                return results;
            } catch (Exception) {
                if (throwException)
                    throw;
                return null;
            }
        }

        public DataTable GetControls(int pageID) {
            string where = "[PageID]=" + pageID.ToString();
            // Filters the view by page ID; the columns returned are whatever the view defines.
            return base.Select("select * from " + TableHandler.ComposeFullTableName(null, "UI_Web", "viwPageControl"), where, null);
        }

        public DataTable SelectMethod() {
            string sql = "SELECT * FROM " + TableHandler.ComposeFullTableName(null, "UI_Web", "Page");
            return base.Select(sql, string.Empty, string.Empty);
        }

        public void DeleteMethod(int PageID) {
            // throwException is true, so a failed load surfaces as the exception instead of a
            // null.
            Page obj = GetObject(PageID, true);
            obj.DeleteRecord(ref _dbHandler);
        }

        public void InsertMethod(string PageName) {
            Page obj = new Page();

            obj.PageName = PageName;

            obj.WriteRecord(ref _dbHandler);
        }

        public void UpdateMethod(int PageID, string PageName) {
            Page obj = GetObject(PageID, true);

            obj.PageName = PageName;

            obj.WriteRecord(ref _dbHandler);
        }
    }
}
