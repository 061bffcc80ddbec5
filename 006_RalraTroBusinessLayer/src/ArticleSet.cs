/*
 * Handles Article records: loading one by its string ArticleID, saving it, marking it deleted with
 * a timestamp, and selecting rows of ralraTro.Article as a DataTable. DeleteInstance is built from
 * GetInstance and SaveInstance. SaveInstance restores the instance's edit mode if the write fails.
 */
using System;
using System.Data;
using RalraTro.Utils;

namespace RalraTro.BusinessLayer
{
    public class ArticleSet : TableHandler 
    {

        public ArticleSet()
        {
        }

        public ArticleSet(ref DatabaseHandler dbHandler)
            : base(ref dbHandler)
        {
        }

        #region Specific_methods

        /// <summary>
        /// Marks the record instead of removing it: the row is reloaded, stamped with the current
        /// local time in DateDeleted and saved as an update. Passing false means an unknown id
        /// throws instead of producing a null instance.
        /// </summary>
        public void DeleteInstance(string id)
        {
            Article instance = this.GetInstance(id, false);
            instance.DateDeleted = DateTime.Now;
            this.SaveInstance(instance);
        }

        #endregion


        #region instance management

        public Article GetNewInstance()
        {
            return new Article();
        }

        /// <summary>
        /// Unlike the numeric-id lookups, the filter comes from the instance's own SqlWhere, which
        /// is read only after ArticleID has been assigned.
        /// </summary>
        public Article GetInstance(string articleID, bool ignoreException)
        {
            try
            {
                Article a = new Article();
                a.ArticleID = articleID;
                a.LoadDataRow(this.GetRecord(a.SqlSelect, a.SqlWhere, true));
                a.EditMode = RecordHandler.EditModes.EditModeUpdate;
                return a;
            }
            catch (Exception)
            {
                if (ignoreException)
                    return null;
                throw;
            }
        }

        public void SaveInstance(Article instance)
        {
            // The edit mode is captured before the write, so after a failed write the instance is
            // back in the mode it had. A caller that catches the exception can then save it again
            // the same way.
            RecordHandler.EditModes oldEditMode = instance.EditMode;
            bool Flag_transaction_scope = false;
            try
            {
                instance.WriteRecord(ref _dbHandler);
                if (Flag_transaction_scope) _dbHandler.CommitTransaction();
            }
            catch (Exception)
            {
                if (Flag_transaction_scope) _dbHandler.RollbackTransaction();
                instance.EditMode = oldEditMode;
                throw;
            }
            finally
            {
                if (Flag_transaction_scope) _dbHandler.ClearTransaction();
            }
        }

        #endregion
        #region select management

        /// <summary>
        /// The where and sort strings go to the base Select together with this fixed query over
        /// ralraTro.Article.
        /// </summary>
        public DataTable Select(string where, string sort)
        {
            string q = "SELECT * FROM " + TableHandler.ComposeFullTableName(string.Empty, "ralraTro", "Article");
            return base.Select(q, where, sort);
        }

        #endregion

    }
}
