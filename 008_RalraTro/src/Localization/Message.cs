/*
 * Wraps one row of the Localization.Message table: the constructor passes that table's schema,
 * fetched from the shared Repository instance, to the RecordHandler base, and the properties read
 * and write columns by name through GetVal and SetVal.
 */
using System.ComponentModel;

using RalraTro.Utils;

namespace RalraTro.Localization
{
	/// <summary>
	/// Message
	/// </summary>
    public class Message : RecordHandler 
	{
		public const string QST_DELETE_RECORD_1 = "QST_DELETE_RECORD_1";
        public const string TABLE_SCHEMA = "Localization";
        public const string TABLE_NAME = "Message";
		public Message()
		{
            // Runs in the constructor, so the schema is handed to the base before any property can
            // be read or written.
            Init();
		}
        private void Init()
        {
            base.Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA, TABLE_NAME));
        }
		#region properties

        [Category("")]
        [Description("get")]
        [Browsable(true)]
        public object MessageID
        {
            // Only a getter, so MessageID cannot be assigned through this class.
            get
            {
                return GetVal("MessageID");
            }
        }
        [Category("")]
        [Description("get/set")]
        [Browsable(false)]
        public object Name
        {
            // Returns the column value as an object, so callers must cast it themselves.
            get
            {
                return GetVal("Name");
            }
            set
            {
                SetVal("Name", value);
            }
        }
        [Category("")]

        [Description("get/set")]
        [Browsable(false)]
        public object Text
        {
            get
            {
                return GetVal("Text");
            }
            set
            {
                SetVal("Text", value);
            }
        }
		#endregion
	}
}
