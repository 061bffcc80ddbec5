/*
 * Wraps one row of the ralraTro.ArticleModel table as a RecordHandler. Its columns appear as
 * untyped object properties, and each property reads or writes through GetVal and SetVal by column
 * name.
 */
using System.ComponentModel;

namespace RalraTro.BusinessLayer
{
    public class ArticleModel : RecordHandler
    {
        public const string TABLE_SCHEMA = "ralraTro";
        public const string TABLE_NAME = "ArticleModel";

        /// <summary>
        /// Every new instance loads the ralraTro.ArticleModel table schema before any column value
        /// is read or set.
        /// </summary>
        public ArticleModel()
        {
            Init();
        }

        private void Init()
        {
            base.Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA,TABLE_NAME));
        }

        [Browsable(true)]
        public object ArticleModelID
        {
            // There is no setter, so callers can only read the ID. The string key, not the
            // property name, picks the value.
            get { return base.GetVal("ArticleModelID"); }

        }

        [Browsable(true)]
        public object ModelName
        {
            get { return base.GetVal("ModelName"); }
            set { base.SetVal("ModelName",value);}
        }
        [Browsable(true)]
        public object Sort
        {
            get { return base.GetVal("Sort"); }
            set { base.SetVal("Sort",value);}
        }
    }
}
