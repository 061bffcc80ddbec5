/*
 * Maps one row of the ralraTro.Address table onto a RecordHandler subclass and exposes every
 * column as an untyped object property. The constructor runs Init, which loads the table schema
 * from the Repository singleton and turns the CountryID, TermsOfPayment and TermsOfDelivery fields
 * into SQL-backed lookups. It then calls the OnInstanceCreated hook. Each property is a thin
 * wrapper that passes its column name to GetVal or SetVal, so values are kept by the base class
 * rather than in fields of this type. Because the class is partial, other declarations of Address
 * can add members alongside these.
 */
using System.Data.OleDb;
using System.ComponentModel;
using RalraTro.Utils;

namespace RalraTro.BusinessLayer
{
        public partial class Address : RecordHandler
        {
            /// <summary>
            /// These two values are passed to GetTableSchema in Init, so changing either one points
            /// this class at a different table definition.
            /// </summary>
            public const string TABLE_SCHEMA = "ralraTro";
            public const string TABLE_NAME = "Address";
 
            /// <summary>
            /// Empty hook that runs as the last step of the constructor, after Init, so any code
            /// added here sees the lookup settings Init has made.
            /// </summary>
            private void OnInstanceCreated()
            {

            }

        	/// <summary>
        	/// Reads and writes a column named MyTablefield through the same GetVal/SetVal path as
        	/// the properties below. Unlike them, it carries no Browsable attribute.
        	/// </summary>
        	[Description("get/set"),Category("")]
        	public object MyTablefield
        	{
        		get 
        		{ 
        			return GetVal("MyTablefield"); 
        		}
        		set
        		{ 
        			SetVal("MyTablefield",value); 
        		}
        	}

            /// <summary>
            /// Init must run before OnInstanceCreated so the hook works on a record whose schema
            /// and lookups are already in place.
            /// </summary>
            public Address():base()
            {
				Init();
				OnInstanceCreated();
            }

	        /// <summary>
	        /// Requests the schema first, then configures each lookup column. FieldIndex finds the
	        /// column's slot by name, and four settings are written into that slot: DataSourceType
	        /// Sql, a DataSource naming the query that supplies the rows, a DataTextField naming
	        /// the column to display, and a DataValueField naming the column whose value is stored
	        /// in this field.
	        /// </summary>
	        private void Init()
	        {
		        Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA, TABLE_NAME));

		        // The same index variable is reused for every lookup. Each block reassigns it
		        // before touching _arrFields, so a block can be removed or reordered without
		        // affecting the others.
		        int i;

		        // CountryID takes its rows from GetCountryTable, displays their Name column and
		        // stores their CountryID column.
		        i = FieldIndex("CountryID");
		        _arrFields[i].DataSourceType = RecordHandler.DataSourceTypes.Sql;
		        _arrFields[i].DataSource = "GetCountryTable";
		        _arrFields[i].DataTextField = "Name";
		        _arrFields[i].DataValueField = "CountryID";
		        
		        
		        
        	
		        // TermsOfPayment and TermsOfDelivery have the same shape: Text is displayed and
		        // ReferenceID is stored. Only the source query differs.
		        i = FieldIndex("TermsOfPayment");
		        _arrFields[i].DataSourceType = RecordHandler.DataSourceTypes.Sql;
		        _arrFields[i].DataSource = "GetTermsOfPayment";
		        _arrFields[i].DataTextField = "Text";
		        _arrFields[i].DataValueField = "ReferenceID";
		        
		        
		        
        	
		        i = FieldIndex("TermsOfDelivery");
		        _arrFields[i].DataSourceType = RecordHandler.DataSourceTypes.Sql;
		        _arrFields[i].DataSource = "GetTermsOfDelivery";
		        _arrFields[i].DataTextField = "Text";
		        _arrFields[i].DataValueField = "ReferenceID";
		        
		        
		        
        	
	        }
        
		//Fields
		[Category(""),
		 Browsable(true),
		 Description("get/set unique id"),
		]
		public object AddressID
		{
			// Every property follows this pattern. The string passed to GetVal and SetVal must
			// match the column name exactly, because it is the only link between the property and
			// its column. The value type is object, so callers must cast on read, and the compiler
			// accepts any type on write.
			get { return GetVal("AddressID"); }
			set { SetVal("AddressID",value); }
		}
		
		[Description("get/set"),Browsable(true),Category("")]
		public object CompanyName1
		{
			get { return GetVal("CompanyName1"); }
			set { SetVal("CompanyName1",value); }
		}
		
		[Description("get/set"),Browsable(true),Category("")]
		public object CompanyName2
		{
			get { return GetVal("CompanyName2"); }
			set { SetVal("CompanyName2",value); }
		}
		
		[Category(""),Description("get/set"),Browsable(true)]
		public object Street
		{
			get { return GetVal("Street"); }
			set { SetVal("Street",value); }
		}
		
		[Description("get/set"),Browsable(true),Category("")]
		public object Postbox
		{
			get { return GetVal("Postbox"); }
			set { SetVal("Postbox",value); }
		}
		
		[Category(""),Description("get/set"),Browsable(true)]
		public object PostboxZip
		{
			get { return GetVal("PostboxZip"); }
			set { SetVal("PostboxZip",value); }
		}
		
		[Description("get/set"),Browsable(true),Category("")]
		public object Zip
		{
			get { return GetVal("Zip"); }
			set { SetVal("Zip",value); }
		}
		
		[Description("get/set"),Category(""),Browsable(true)]
		public object City
		{
			get { return GetVal("City"); }
			set { SetVal("City",value); }
		}
		
		/// <summary>
		/// Holds a value from the CountryID column of the GetCountryTable lookup set up in Init.
		/// </summary>
		[Browsable(true),Description("get/set"),Category("")]
		public object CountryID
		{
			get { return GetVal("CountryID"); }
			set { SetVal("CountryID",value); }
		}
		
		[Category(""),Description("get/set"),Browsable(true)]
		public object Phone
		{
			get { return GetVal("Phone"); }
			set { SetVal("Phone",value); }
		}
		
		[Browsable(true),Category(""),Description("get/set")]
		public object Fax
		{
			get { return GetVal("Fax"); }
			set { SetVal("Fax",value); }
		}
		
		[Browsable(true),Description("get/set"),Category("")]
		public object CellPhone
		{
			get { return GetVal("CellPhone"); }
			set { SetVal("CellPhone",value); }
		}
		
		[Category(""),Browsable(true),Description("get/set")]
		public object Email
		{
			get { return GetVal("Email"); }
			set { SetVal("Email",value); }
		}
		
		[Browsable(true),Description("get/set"),Category("")]
		public object Homepage
		{
			get { return GetVal("Homepage"); }
			set { SetVal("Homepage",value); }
		}
		
		[Category(""),Browsable(true),Description("get/set")]
		public object Matchcode
		{
			get { return GetVal("Matchcode"); }
			set { SetVal("Matchcode",value); }
		}
		
		[Category(""),Description("get/set"),Browsable(true)]
		public object TaxID
		{
			get { return GetVal("TaxID"); }
			set { SetVal("TaxID",value); }
		}
		
		/// <summary>
		/// Holds a ReferenceID taken from the GetTermsOfDelivery lookup configured in Init.
		/// </summary>
		[Description("get/set"),Browsable(true),Category("")]
		public object TermsOfDelivery
		{
			get { return GetVal("TermsOfDelivery"); }
			set { SetVal("TermsOfDelivery",value); }
		}
		
		[Description("get/set"),Category(""),Browsable(true)]
		public object PaymentDays
		{
			get { return GetVal("PaymentDays"); }
			set { SetVal("PaymentDays",value); }
		}
		
		[Description("get/set"),Browsable(true),Category("")]
		public object PaymentDiscountDays
		{
			get { return GetVal("PaymentDiscountDays"); }
			set { SetVal("PaymentDiscountDays",value); }
		}
		
		[Description("get/set"),Browsable(true),Category("")]
		public object PaymentDiscount
		{
			get { return GetVal("PaymentDiscount"); }
			set { SetVal("PaymentDiscount",value); }
		}
		
		/// <summary>
		/// Holds a ReferenceID from GetTermsOfPayment. TermsOfPaymentInvoice, just below, gets no
		/// lookup in Init and is a plain column.
		/// </summary>
		[Category(""),Description("get/set"),Browsable(true)]
		public object TermsOfPayment
		{
			get { return GetVal("TermsOfPayment"); }
			set { SetVal("TermsOfPayment",value); }
		}
		
		[Description("get/set"),Browsable(true),Category("")]
		public object TermsOfPaymentInvoice
		{
			get { return GetVal("TermsOfPaymentInvoice"); }
			set { SetVal("TermsOfPaymentInvoice",value); }
		}
		
		[Description("get/set"),Category(""),Browsable(true)]
		public object LanguageID
		{
			get { return GetVal("LanguageID"); }
			set { SetVal("LanguageID",value); }
		}
		
		[Category(""),Description("get/set"),Browsable(true)]
		public object AccountID
		{
			get { return GetVal("AccountID"); }
			set { SetVal("AccountID",value); }
		}
		
		[Browsable(true),Category(""),Description("get/set")]
		public object Distance
		{
			get { return GetVal("Distance"); }
			set { SetVal("Distance",value); }
		}
		
		[Category(""),Description("get/set"),Browsable(true)]
		public object IsClient
		{
			get { return GetVal("IsClient"); }
			set { SetVal("IsClient",value); }
		}
		
		[Browsable(true),Category(""),Description("get/set")]
		public object IsSupplier
		{
			get { return GetVal("IsSupplier"); }
			set { SetVal("IsSupplier",value); }
		}
		
		[Description("get/set"),Browsable(true),Category("")]
		public object IsObstructed
		{
			get { return GetVal("IsObstructed"); }
			set { SetVal("IsObstructed",value); }
		}
		
		[Browsable(true),Description("get/set"),Category("")]
		public object YourIdForUs
		{
			get { return GetVal("YourIdForUs"); }
			set { SetVal("YourIdForUs",value); }
		}
		
		[Browsable(true),Category(""),Description("get/set")]
		public object BonusDeadline
		{
			get { return GetVal("BonusDeadline"); }
			set { SetVal("BonusDeadline",value); }
		}
		
		/// <summary>
		/// Bonus basis and percent come as three numbered pairs, each stored in its own columns.
		/// Adding a fourth pair means adding two more properties here.
		/// </summary>
		[Browsable(true),Description("get/set"),Category("")]
		public object BonusBasis1
		{
			get { return GetVal("BonusBasis1"); }
			set { SetVal("BonusBasis1",value); }
		}
		
		[Description("get/set"),Browsable(true),Category("")]
		public object BonusPercent1
		{
			get { return GetVal("BonusPercent1"); }
			set { SetVal("BonusPercent1",value); }
		}
		
		[Category(""),Browsable(true),Description("get/set")]
		public object BonusBasis2
		{
			get { return GetVal("BonusBasis2"); }
			set { SetVal("BonusBasis2",value); }
		}
		
		[Browsable(true),Category(""),Description("get/set")]
		public object BonusPercent2
		{
			get { return GetVal("BonusPercent2"); }
			set { SetVal("BonusPercent2",value); }
		}
		
		[Category(""),Browsable(true),Description("get/set")]
		public object BonusBasis3
		{
			get { return GetVal("BonusBasis3"); }
			set { SetVal("BonusBasis3",value); }
		}
		
		[Browsable(true),Category(""),Description("get/set")]
		public object BonusPercent3
		{
			get { return GetVal("BonusPercent3"); }
			set { SetVal("BonusPercent3",value); }
		}
		
		[Category(""),Browsable(true),Description("get/set")]
		public object MinimumOrderAmount
		{
			get { return GetVal("MinimumOrderAmount"); }
			set { SetVal("MinimumOrderAmount",value); }
		}
		
		[Category(""),Browsable(true),Description("get/set")]
		public object Notice
		{
			get { return GetVal("Notice"); }
			set { SetVal("Notice",value); }
		}
		
		[Category(""),Browsable(true),Description("get/set")]
		public object PriceListID
		{
			get { return GetVal("PriceListID"); }
			set { SetVal("PriceListID",value); }
		}
		
		[Browsable(true),Description("get/set"),Category("")]
		public object RepresentativeID
		{
			get { return GetVal("RepresentativeID"); }
			set { SetVal("RepresentativeID",value); }
		}
		
		[Category(""),Description("get/set"),Browsable(true)]
		public object AccountingID
		{
			get { return GetVal("AccountingID"); }
			set { SetVal("AccountingID",value); }
		}
		
		[Category(""),Description("get/set"),Browsable(true)]
		public object DisplayMessage
		{
			get { return GetVal("DisplayMessage"); }
			set { SetVal("DisplayMessage",value); }
		}
		
		[Browsable(true),Description("get/set"),Category("")]
		public object BankID
		{
			get { return GetVal("BankID"); }
			set { SetVal("BankID",value); }
		}
		
		[Browsable(true),Category(""),Description("get/set")]
		public object BankAccount
		{
			get { return GetVal("BankAccount"); }
			set { SetVal("BankAccount",value); }
		}
		
		/// <summary>
		/// DateCreated, CreatedBy, LastChange, ChangedBy, DateDeleted and DeletedBy are exposed
		/// like any other column. Nothing in this class fills them in.
		/// </summary>
		[Browsable(true),Category(""),Description("get/set")]
		public object DateCreated
		{
			get { return GetVal("DateCreated"); }
			set { SetVal("DateCreated",value); }
		}
		
		[Category(""),Browsable(true),Description("get/set")]
		public object CreatedBy
		{
			get { return GetVal("CreatedBy"); }
			set { SetVal("CreatedBy",value); }
		}
		
		[Category(""),Browsable(true),Description("get/set")]
		public object LastChange
		{
			get { return GetVal("LastChange"); }
			set { SetVal("LastChange",value); }
		}
		
		[Browsable(true),Category(""),Description("get/set")]
		public object ChangedBy
		{
			get { return GetVal("ChangedBy"); }
			set { SetVal("ChangedBy",value); }
		}
		
		[Category(""),Description("get/set"),Browsable(true)]
		public object DateDeleted
		{
			get { return GetVal("DateDeleted"); }
			set { SetVal("DateDeleted",value); }
		}
		
		[Browsable(true),Category(""),Description("get/set")]
		public object DeletedBy
		{
			get { return GetVal("DeletedBy"); }
			set { SetVal("DeletedBy",value); }
		}
		
		
        }
}
