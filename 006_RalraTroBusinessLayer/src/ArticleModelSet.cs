/*
 * Loads and saves single ArticleModel records through the TableHandler base, built either with no
 * arguments or with a DatabaseHandler passed by reference. GetInstance reads one row by numeric id
 * and marks it for update, so a later SaveInstance writes it back as an update.
 */
using System;
using RalraTro.Utils;

namespace RalraTro.BusinessLayer
{
    public class ArticleModelSet : TableHandler 
    {

        public ArticleModelSet()
        {
        }

        public ArticleModelSet(ref DatabaseHandler dbHandler)
            : base(ref dbHandler)
        {
        }

        #region instance management

        public ArticleModel GetNewInstance()
        {
            return new ArticleModel();
        }

        /// <summary>
        /// With id 7 the filter becomes "[ArticleModelID]=7". Any failure returns null when
        /// ignoreException is true; otherwise the exception propagates unchanged.
        /// </summary>
        public ArticleModel GetInstance(int id, bool ignoreException)
        {
            try
            {
                ArticleModel a = new ArticleModel();
                string w = "[ArticleModelID]=" + id.ToString();
                a.LoadDataRow(this.GetRecord(a.SqlSelect, w, true));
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

        public void SaveInstance(ArticleModel instance)
        {
            try
            {
                instance.WriteRecord(ref _dbHandler);
            }
            catch (Exception)
            {
                throw;
            }
        }

	

        #endregion

    }
}
