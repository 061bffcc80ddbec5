/*
 * Serves read-only lookup tables (product measures, product models, product groups, countries,
 * languages, reference groups, address types and document types) from a lazily created singleton.
 * Each table is filled from a stored procedure through one shared DatabaseHandler and is held
 * together with the language it was loaded for. Asking for a different language reloads the table
 * and replaces the old one, so only one language per table is cached at a time. Public static
 * methods forward to the instance; overloads taking a language code first turn it into an ID
 * through the cached language table, and the text helpers scan a loaded table for one row.
 * Reference tables for a group are queried on every call and never stored.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.CompilerServices;

using RalraTro.Utils;


namespace RalraTro.Cache
{
    /// <summary>
    /// Marked obsolete, so each use outside this class produces a compiler warning with this
    /// message.
    /// </summary>
    [Obsolete("will be replaced by new cache classes")]
    public class Records
    {
        /// <summary>
        /// Shared by every loader below and set only inside GetInstance, so the table methods
        /// depend on the instance obtained there.
        /// </summary>
        private DatabaseHandler _dbHandler = null;

        /// <summary>
        /// Each table field pairs with a language-ID field recording which language it holds; null
        /// with -1 means nothing is loaded yet. The getters reload when the table is null or the
        /// stored ID differs from the requested one.
        /// </summary>
        private System.Data.DataTable _productMeasureTable = null;
        private int _productMeasureTableLanguageID = -1;

        private System.Data.DataTable _productModelTable = null;
        private int _productModelTableLanguageID = -1;

        private System.Data.DataTable _productGroupTable = null;
        private int _productGroupTableLanguageID = -1;

        private System.Data.DataTable _countryTable = null;
        private int _countryTableLanguageID = -1;

        private System.Data.DataTable _languageTable = null;
        private int _languageTableLanguageID = -1;

        private System.Data.DataTable _referenceGroupTable = null;
        private int _referenceGroupTableLanguageID = -1;

        private System.Data.DataTable _addressTypeTable = null;
        private int _addressTypeTableLanguageID = -1;

        private System.Data.DataTable _docTypeTable = null;
        private int _docTypeTableLanguageID = -1;


#region singleton

        /// <summary>
        /// Creates the single instance on first access and attaches a new DatabaseHandler to it.
        /// The constructor itself leaves _dbHandler null, so only an instance that came through
        /// this property can load tables.
        /// </summary>
        public static Records GetInstance
        {
            get 
            {
                if (_instance == null)
                {
                    _instance = new Records();
                    _instance._dbHandler = new DatabaseHandler();
                }
                return _instance; 
            }
        }

        /// <summary>
        /// Public, so instances can also be created directly; such instances get no
        /// DatabaseHandler.
        /// </summary>
        public Records()
        { }
        
        /// <summary>
        /// Static backing field for GetInstance, so the cached tables live as long as the
        /// application domain.
        /// </summary>
        private static Records _instance = null;

#endregion


        //--PRODUCT MEASURE
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected System.Data.DataTable GetProductMeasureTableP(int languageID)
        {
            // Reload rule: after a load for language 1, a call with 1 returns the stored table, a
            // call with 2 queries again and replaces it, and a later call with 1 queries a third
            // time.
            if ((_productMeasureTable == null) || (_productMeasureTableLanguageID != languageID))
            {
                // Synchronized locks on the instance for the whole method, so no two loaders
                // configure the shared Command at once. ClearCommand runs before the command type,
                // text and parameters are set again, because every loader sets up this same
                // Command object.
                this._dbHandler.ClearCommand();
                this._dbHandler.Command.CommandType = System.Data.CommandType.StoredProcedure;
                this._dbHandler.Command.CommandText = @"[ralraTro].[uspGetProductMeasureTable]";
                this._dbHandler.Command.Parameters.Add("@languageID", System.Data.SqlDbType.Int).Value = languageID;
                this._dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;

                DataSet ds = new DataSet();
                this._dbHandler.DataAdapter.Fill(ds);
                // Only the first result set returned by the procedure is kept.
                _productMeasureTable = ds.Tables[0];
                // The language ID is recorded only after Fill succeeds, so an exception leaves the
                // previous table and language in place.
                _productMeasureTableLanguageID = languageID;
            }

            // Callers get the cached DataTable object itself, so changes they make to it are seen
            // by later callers until the next reload.
            return _productMeasureTable;
        }


        //--ADDRESS_TYPE
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected System.Data.DataTable GetAddressTypeTableP(int languageID)
        {
            if ((_addressTypeTable == null) || (_addressTypeTableLanguageID != languageID))
            {
                this._dbHandler.ClearCommand();
                this._dbHandler.Command.CommandType = System.Data.CommandType.StoredProcedure;
                this._dbHandler.Command.CommandText = @"[ralraTro].[uspGetAddressTypeTable]";
                this._dbHandler.Command.Parameters.Add("@languageID", System.Data.SqlDbType.Int).Value = languageID;
                this._dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;

                DataSet ds = new DataSet();
                this._dbHandler.DataAdapter.Fill(ds);
                _addressTypeTable = ds.Tables[0];
                _addressTypeTableLanguageID = languageID;
            }

            return _addressTypeTable;
        }


        //--ADDRESS_TYPE TEXT
        protected string GetAddressTypeTextP(int addressTypeID, int languageID)
        {
            // This method is not synchronized itself. The synchronized getter may reload the table
            // for this language first, and the rows are scanned after that call returns.
            foreach (DataRow dr in GetAddressTypeTableP(languageID).Rows)
            {
                // Equals on the boxed cell matches only when the column holds an Int32 equal to
                // the ID; a cell of another numeric type or DBNull never matches. The first
                // matching row wins, and no match gives an empty string.
                if (dr["AddressTypeID"].Equals(addressTypeID))
                    return Convert.ToString(dr["Text"]);
            }
            return string.Empty;
        }


        //--DOC_TYPE
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected System.Data.DataTable GetDocTypeTableP(int languageID)
        {
            // GetDocTypeText without a language calls this with -1, which reloads the table and
            // replaces any table held for another language.
            if ((_docTypeTable == null) || (_docTypeTableLanguageID != languageID))
            {
                this._dbHandler.ClearCommand();
                this._dbHandler.Command.CommandType = System.Data.CommandType.StoredProcedure;
                this._dbHandler.Command.CommandText = @"[ralraTro].[uspGetDocTypeTable]";
                this._dbHandler.Command.Parameters.Add("@languageID", System.Data.SqlDbType.Int).Value = languageID;
                this._dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;

                DataSet ds = new DataSet();
                this._dbHandler.DataAdapter.Fill(ds);
                _docTypeTable = ds.Tables[0];
                _docTypeTableLanguageID = languageID;
            }

            return _docTypeTable;
        }


        //--DOC_TYPE TEXT
        protected string GetDocTypeTextP(int docTypeID, int languageID)
        {
            foreach (DataRow dr in GetDocTypeTableP(languageID).Rows)
            {
                // Same boxed Int32 comparison as the address-type lookup: the first match returns
                // its Text, otherwise an empty string is returned.
                if (dr["DocTypeID"].Equals(docTypeID))
                    return Convert.ToString(dr["Text"]);
            }
            return string.Empty;
        }


        //--PRODUCT GROUP
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected System.Data.DataTable GetProductGroupTableP(int languageID)
        {
            if ((_productGroupTable == null) || (_productGroupTableLanguageID != languageID))
            {
                this._dbHandler.ClearCommand();
                this._dbHandler.Command.CommandType = System.Data.CommandType.StoredProcedure;
                this._dbHandler.Command.CommandText = @"[ralraTro].[uspGetProductGroupTable]";
                this._dbHandler.Command.Parameters.Add("@languageID", System.Data.SqlDbType.Int).Value = languageID;
                // @returnAll is always sent as 1, so the cache only ever holds that variant of the
                // product-group table.
                this._dbHandler.Command.Parameters.Add("@returnAll", System.Data.SqlDbType.Bit).Value = 1;
                this._dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;

                DataSet ds = new DataSet();
                this._dbHandler.DataAdapter.Fill(ds);
                _productGroupTable = ds.Tables[0];
                _productGroupTableLanguageID = languageID;
            }
            return _productGroupTable;
        }


        //--PRODUCT
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected System.Data.DataTable GetProductModelTableP(int languageID)
        {
            // InvalidateProductModelCache sets the table to null, and the null check then forces a
            // reload even for the same language.
            if ((_productModelTable == null) || (_productModelTableLanguageID != languageID))
            {
                this._dbHandler.ClearCommand();
                this._dbHandler.Command.CommandType = System.Data.CommandType.StoredProcedure;
                this._dbHandler.Command.CommandText = @"[ralraTro].[uspGetProductModelTable]";
                this._dbHandler.Command.Parameters.Add("@languageID", System.Data.SqlDbType.Int).Value = languageID;

                this._dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;

                DataSet ds = new DataSet();
                this._dbHandler.DataAdapter.Fill(ds);
                _productModelTable = ds.Tables[0];
                _productModelTableLanguageID = languageID;
            }
            return _productModelTable;
        }


        //--COUNTRY
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected System.Data.DataTable GetCountryTableP(int languageID)
        {
            if ((_countryTable == null) || (_countryTableLanguageID != languageID))
            {
                this._dbHandler.ClearCommand();
                this._dbHandler.Command.CommandType = System.Data.CommandType.StoredProcedure;
                // Country and language tables come from procedures in the Localization schema; the
                // other tables come from the ralraTro schema.
                this._dbHandler.Command.CommandText = @"[Localization].[uspGetCountryTable]";
                this._dbHandler.Command.Parameters.Add("@languageID", System.Data.SqlDbType.Int).Value = languageID;

                this._dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;

                DataSet ds = new DataSet();
                this._dbHandler.DataAdapter.Fill(ds);
                _countryTable = ds.Tables[0];
                _countryTableLanguageID = languageID;
            }
            return _countryTable;
        }

        /// <summary>
        /// Drops the stored country table but leaves the language-ID field as it is. The next
        /// GetCountryTableP call reloads because the table is null.
        /// </summary>
        public void InvalidateCountryCache()
        {
            _countryTable = null;
        }

        protected string GetCountryNameP(int countryID, int languageID)
        {
            foreach (DataRow dr in GetCountryTableP(languageID).Rows)
            {
                // Returns the Name column rather than Text, taken from the first row whose
                // CountryID equals countryID as a boxed Int32, or an empty string.
                if (dr["CountryID"].Equals(countryID))
                    return Convert.ToString(dr["Name"]);
            }
            return string.Empty;
        }

        /// <summary>
        /// Works like InvalidateCountryCache, but for the product-model table.
        /// </summary>
        public void InvalidateProductModelCache()
        {
            _productModelTable = null;
        }

        //--LANGUAGE
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected System.Data.DataTable GetLanguageTableP(int languageID)
        {
            if ((_languageTable == null) || (_languageTableLanguageID != languageID))
            {
                this._dbHandler.ClearCommand();
                this._dbHandler.Command.CommandType = System.Data.CommandType.StoredProcedure;
                this._dbHandler.Command.CommandText = @"[Localization].[uspGetLanguageTable]";
                this._dbHandler.Command.Parameters.Add("@languageID", System.Data.SqlDbType.Int).Value = languageID;

                this._dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;

                DataSet ds = new DataSet();
                this._dbHandler.DataAdapter.Fill(ds);
                _languageTable = ds.Tables[0];
                _languageTableLanguageID = languageID;
            }
            return _languageTable;
        }

        //--GENERIC REFERENCE-DATA-TABLE
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected System.Data.DataTable GetReferenceTableP(int referenceGroupID, int languageID)
        {
                // Unlike the other loaders, this one stores nothing: each call runs the procedure
                // with both parameters and returns a new table. It still holds the instance lock
                // because it shares the one Command.
                this._dbHandler.ClearCommand();
                this._dbHandler.Command.CommandType = System.Data.CommandType.StoredProcedure;
                this._dbHandler.Command.CommandText = @"[ralraTro].[uspGetReferenceTable]";
                this._dbHandler.Command.Parameters.Add("@languageID", System.Data.SqlDbType.Int).Value = languageID;
                this._dbHandler.Command.Parameters.Add("@referenceGroupID", System.Data.SqlDbType.Int).Value = referenceGroupID;

                this._dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;

                DataSet ds = new DataSet();
                this._dbHandler.DataAdapter.Fill(ds);
            return ds.Tables[0];
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        protected System.Data.DataTable GetReferenceGroupTableP(int languageID)
        {
            if ((_referenceGroupTable == null) || (_referenceGroupTableLanguageID != languageID))
            {
                this._dbHandler.ClearCommand();
                this._dbHandler.Command.CommandType = System.Data.CommandType.StoredProcedure;
                this._dbHandler.Command.CommandText = @"[ralraTro].[uspGetReferenceGroupTable]";
                this._dbHandler.Command.Parameters.Add("@languageID", System.Data.SqlDbType.Int).Value = languageID;

                this._dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;

                DataSet ds = new DataSet();
                this._dbHandler.DataAdapter.Fill(ds);
                _referenceGroupTable = ds.Tables[0];
                _referenceGroupTableLanguageID = languageID;
            }
            return _referenceGroupTable;
        }


        //--UTILITY FUNCTIONS
        protected int GetLanguageIDP(string languageCode)
        {
            // Reuses whatever language the language table was last loaded for, so no reload
            // happens here. Before any load that field is -1, and the table is fetched with
            // languageID -1. Codes compare ordinally and ignore case, so "EN" and "en" give the
            // same ID; an unknown code gives -1.
            foreach (DataRow dr in GetLanguageTableP(_languageTableLanguageID).Rows)
            {
                if (Convert.ToString(dr["LanguageCode"]).Equals(languageCode, StringComparison.OrdinalIgnoreCase))
                    return Convert.ToInt32(dr["LanguageID"]);
            }
            return -1;
        }

        protected string GetLanguageCodeP(int languageID)
        {
            foreach (DataRow dr in GetLanguageTableP(_languageTableLanguageID).Rows)
            {
                // LanguageID is converted to Int32 before comparing, so any integer column type
                // matches here. An unknown ID gives an empty string.
                if (Convert.ToInt32(dr["LanguageID"]) == languageID)
                    return Convert.ToString(dr["LanguageCode"]);
            }
            return string.Empty;
        }

        protected int GetReferenceGroupIDP(string referenceGroupName)
        {
            // Scans the reference-group table in the language it was last loaded for (-1 before
            // any load). Names match ordinally, ignoring case, and an unknown name gives -1.
            foreach (DataRow dr in GetReferenceGroupTableP(_referenceGroupTableLanguageID).Rows)
            {
                if (Convert.ToString(dr["Name"]).Equals(referenceGroupName, StringComparison.OrdinalIgnoreCase))
                    return Convert.ToInt32(dr["ReferenceGroupID"]);
            }
            return -1;
        }


        //--PRODUCT MEASURE TEXT
        protected string GetProductMeasureTextP(int? productMeasureID, int languageID)
        {
            // A null ID returns an empty string without touching the database. Otherwise the boxed
            // int? compares like an Int32 against the ProductMeasureID cell.
            if (productMeasureID.HasValue)
            {
                foreach (DataRow dr in GetProductMeasureTableP(languageID).Rows)
                {
                    if (dr["ProductMeasureID"].Equals(productMeasureID))
                        return Convert.ToString(dr["Text"]);
                }
            }
            return string.Empty;
        }


#region public interface of singleton class

        /// <summary>
        /// The wrappers below only forward to the singleton, creating it on first use.
        /// </summary>
        public static int GetLanguageID(string languageCode)
        {
            return GetInstance.GetLanguageIDP(languageCode);
        }

        public static string GetLanguageCode(int languageID)
        {
            return GetInstance.GetLanguageCodeP(languageID);
        }

        public static int GetReferenceGroupID(string referenceGroupName)
        {
            return GetInstance.GetReferenceGroupIDP(referenceGroupName);
        }


        //--PRODUCT GROUP
        // with language-code
        public static System.Data.DataTable GetProductGroupTable(string languageCode)
        {
            // Example: GetProductGroupTable("de") looks up the code in the cached language table,
            // finds say 2, and calls GetProductGroupTableP(2). An unknown code passes -1, which is
            // sent to the procedure and cached as language -1.
            return GetProductGroupTable(GetLanguageID(languageCode));
        }

        // with language-id
        public static System.Data.DataTable GetProductGroupTable(int languageID)
        {
            return GetInstance.GetProductGroupTableP(languageID);
        }


        //--PRODUCT MEASURE
        // with language-code
        public static System.Data.DataTable GetProductMeasureTable(string languageCode)
        {
            return GetProductMeasureTable(GetLanguageID(languageCode));
        }

        // with language-id
        public static System.Data.DataTable GetProductMeasureTable(int languageID)
        {
            return GetInstance.GetProductMeasureTableP(languageID);
        }

        // with language-id
        public static string GetProductMeasureText(int? productMeasureID, int languageID)
        {
            return GetInstance.GetProductMeasureTextP(productMeasureID, languageID);
        }


        //--PRODUCT MODEL
        // with language-code
        public static System.Data.DataTable GetProductModelTable(string languageCode)
        {
            return GetProductModelTable(GetLanguageID(languageCode));
        }

        // with language-id
        public static System.Data.DataTable GetProductModelTable(int languageID)
        {
            return GetInstance.GetProductModelTableP(languageID);
        }



        //--COUNTRY
        // with language-code
        public static System.Data.DataTable GetCountryTable(string languageCode)
        {
            return GetCountryTable(GetLanguageID(languageCode));
        }

        // with language-id
        public static System.Data.DataTable GetCountryTable(int languageID)
        {
            return GetInstance.GetCountryTableP(languageID);
        }

        // the country name
        public static string GetCountryName(int countryID, int languageID)
        {
            return GetInstance.GetCountryNameP(countryID, languageID);
        }


        //--LANGUAGE
        // with language-code
        public static System.Data.DataTable GetLanguageTable(string languageCode)
        {
            // Resolving the code reads the language table in its current language;
            // GetLanguageTableP may then reload it in the resolved language.
            return GetLanguageTable(GetLanguageID(languageCode));
        }

        // with language-id
        public static System.Data.DataTable GetLanguageTable(int languageID)
        {
            return GetInstance.GetLanguageTableP(languageID);
        }


        //--GENERIC REFERENCE-DATA-GROUP
        // with language-code
        public static System.Data.DataTable GetReferenceGroupTable(string languageCode)
        {
            return GetReferenceGroupTable(GetLanguageID(languageCode));
        }

        // with language-id
        public static System.Data.DataTable GetReferenceGroupTable(int languageID)
        {
            return GetInstance.GetReferenceGroupTableP(languageID);
        }

        //--GENERIC REFERENCE-DATA
        // with language-code, by ReferenceGroupName
        public static System.Data.DataTable GetReferenceTable(string referenceGroupName, string languageCode)
        {
            // Both names are resolved first. An unknown group name or code becomes -1 and is
            // passed unchanged to the uncached reference query.
            return GetReferenceTable(GetReferenceGroupID(referenceGroupName), GetLanguageID(languageCode));
        }

        // with languageID, by ReferenceGroupName
        public static System.Data.DataTable GetReferenceTable(string referenceGroupName, int languageID)
        {
            return GetReferenceTable(GetReferenceGroupID(referenceGroupName), languageID);
        }

        // with languageID, by ReferenceGroupID
        public static System.Data.DataTable GetReferenceTable(int referenceGroupID, int languageID)
        {
            return GetInstance.GetReferenceTableP(referenceGroupID, languageID);
        }
        #endregion



		#region ADDRESS_TYPE
        // with language-code
        public static System.Data.DataTable GetAddressTypeTable(string languageCode)
        {
            return GetAddressTypeTable(GetLanguageID(languageCode));
        }

        // with language-id
        public static System.Data.DataTable GetAddressTypeTable(int languageID)
        {
            return GetInstance.GetAddressTypeTableP(languageID);
        }

        // with language-id
        public static string GetAddressTypeText(int addressTypeID, int languageID)
        {
            // Uses the cached address-type table for languageID, reloading it first when a
            // different language is stored.
            return GetInstance.GetAddressTypeTextP(addressTypeID, languageID);
        }
		#endregion


		#region DOC_TYPE
        // with language-id
        public static System.Data.DataTable GetDocTypeTable(int languageID)
        {
            return GetInstance.GetDocTypeTableP(languageID);
        }

        // with optional language-id
        public static string GetDocTypeText(int docTypeID, int? languageID)
        {
			// A missing language becomes -1, not a default language. In the other branch the
			// nullable has a value, so Convert.ToInt32 yields that value.
			if (!languageID.HasValue)
            	return GetInstance.GetDocTypeTextP(docTypeID, -1);
			return GetInstance.GetDocTypeTextP(docTypeID, Convert.ToInt32(languageID));
        }

        // with language-id
        public static string GetDocTypeText(int docTypeID, int languageID)
        {
            // Plain int arguments bind to this overload, since an exact int match is preferred
            // over int?.
            return GetInstance.GetDocTypeTextP(docTypeID, languageID);
        }
		#endregion
    }
}
