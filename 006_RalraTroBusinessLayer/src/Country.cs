/*
 * Represents one row of the ralraTro.Country table through its RecordHandler base. The constructor
 * runs Init first, which fetches the table's schema from the shared Repository instance and hands
 * it to base.Init. After that, each property reads or writes one field through GetVal or SetVal,
 * keyed by the column name as a string. CountryID has only a getter, so it can be read but not
 * assigned through this class.
 */
using System.Data.SqlClient;
using RalraTro.Utils;
using System.ComponentModel;
using System.Xml.Serialization;
namespace RalraTro.BusinessLayer
{
    /// <summary>
    /// db-object: ralraTro.Country
    /// </summary>
    public class Country : RecordHandler
    {
        /// <summary>
        /// Init passes this schema name together with TABLE_NAME to the Repository, so changing
        /// either constant changes which table layout the accessors work against.
        /// </summary>
        public const string TABLE_SCHEMA = "ralraTro";
        public const string TABLE_NAME = "Country"; 
        public Country()
        {
            // Runs in the constructor, so a schema is in place before any property here is
            // touched.
            Init();
        }
        
        private void Init()
        {
            // Looks up ralraTro.Country; the field keys below must name columns of that layout.
            base.Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA, TABLE_NAME));
        }
        
		//accessor: CountryID
        [Category(""),Browsable(true),Description("get identity")]
        public object CountryID
        {
            // There is no setter, so the identity value can only be read through this property.
            get 
            { 
                return GetVal("CountryID"); 
            }
        }
		//accessor: Shortcut
        [Browsable(true),Category(""),Description("get/set")]
        public object Shortcut
        {
            get 
            { 
                return GetVal("Shortcut"); 
            }
            set
            {
                // The getter and setter use the same key, so both address one field, and values
                // are passed as object with no conversion here.
                SetVal("Shortcut", value); 
            }
        }
		//accessor: TextID
        [Description("get/set"),Category(""),Browsable(true)]
        public object TextID
        {
            get 
            { 
                return GetVal("TextID"); 
            }
            set
            {
                SetVal("TextID", value); 
            }
        }
		//accessor: IsMemberOfEU
        [Category(""),Browsable(true),Description("get/set")]
        public object IsMemberOfEU
        {
            get 
            { 
                return GetVal("IsMemberOfEU"); 
            }
            set
            {
                SetVal("IsMemberOfEU", value); 
            }
        }
		//accessor: Sort
        [Description("get/set"),Browsable(true),Category("")]
        public object Sort
        {
            get 
            { 
                return GetVal("Sort"); 
            }
            set
            {
                SetVal("Sort", value); 
            }
        }
    }
}
