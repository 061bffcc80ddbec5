/*
 * Represents one row of ralraTro.DocType in the same way as the other record classes. The
 * constructor calls Init, which fetches this table's schema from the Repository instance and
 * passes it to the RecordHandler base. The properties then read or write fields by column name
 * through GetVal and SetVal. DocTypeID is read-only here, while Name and Text accept any object
 * value.
 */
using System.Data.SqlClient;
using RalraTro.Utils;
using System.ComponentModel;
using System.Xml.Serialization;
namespace RalraTro.BusinessLayer
{
    /// <summary>
    /// db-object: ralraTro.DocType
    /// </summary>
    public class DocType : RecordHandler
    {
        public const string DOYTYPE_CUSTOMER_INVOICE = "CUSTOMER_INVOICE";
        public const string TABLE_SCHEMA = "ralraTro";
        public const string TABLE_NAME = "DocType"; 
        public DocType()
        {
            Init();
        }
        
        private void Init()
        {
            base.Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA, TABLE_NAME));
        }
        
		//accessor: DocTypeID
        [Category(""),Browsable(true),Description("get")]
        public object DocTypeID
        {
            // There is no setter, so DocTypeID cannot be assigned through this class.
            get 
            { 
                return GetVal("DocTypeID"); 
            }
        }
		//accessor: Name
        [Browsable(true),Category(""),Description("get/set")]
        public object Name
        {
            get 
            { 
                return GetVal("Name"); 
            }
            set
            {
                SetVal("Name", value); 
            }
        }
		//accessor: Text
        [Description("get/set"),Category(""),Browsable(true)]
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
    }
}
