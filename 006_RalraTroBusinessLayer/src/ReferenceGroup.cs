/*
 * Wraps one row of the ralraTro.ReferenceGroup table as a RecordHandler. The constructor loads the
 * table schema from the Repository singleton. Each property then passes a fixed column-name string
 * to GetVal or SetVal.
 */
using System.ComponentModel;

namespace RalraTro.BusinessLayer
{
    public class ReferenceGroup : RecordHandler
    {
        /// <summary>
        /// These public group-name constants hold strings spelled the same as their names, so
        /// callers can use them in place of literals.
        /// </summary>
        public const string MY_REFERENCE_GROUPNAME = "MY_REFERENCE_GROUPNAME";
        public const string TERMS_OF_DELIVERY = "TERMS_OF_DELIVERY";
        public const string TERMS_OF_PAYMENT = "TERMS_OF_PAYMENT";
        public const string TABLE_SCHEMA = "ralraTro";
        public const string TABLE_NAME = "ReferenceGroup";

        /// <summary>
        /// Each constructed record is bound to the ralraTro.ReferenceGroup table schema before its
        /// columns are accessed.
        /// </summary>
        public ReferenceGroup()
        {
            Init();
        }

        private void Init()
        {
            base.Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA, TABLE_NAME));
        }


        [Browsable(true), Category(""), Description("get identity")]
        public object ReferenceGroupID
        {
            // This is read-only: the class gives no way to set the identity, unlike Name, Text and
            // Sort.
            get { return base.GetVal("ReferenceGroupID"); }

        }

        [Browsable(true), Category(""), Description("get/set")]
        public object Name
        {
            get { return base.GetVal("Name"); }
            set { base.SetVal("Name", value); }
        }

        [Browsable(true), Category(""), Description("get/set")]
        public object Text
        {
            get { return base.GetVal("Text"); }
            set { base.SetVal("Text", value); }
        }

        [Browsable(true), Category(""), Description("get/set")]
        public object Sort
        {
            get { return base.GetVal("Sort"); }
            set { base.SetVal("Sort", value); }
        }
    }
}
