/*
 * Holds one sales document row and its line items in memory. Construction fetches the Doc table
 * schema from the Repository and starts an empty item list. LoadItems fills that list from the
 * DocItem table using the document's own SqlWhere, ordered by Line, and DeleteItems removes the
 * rows that same filter matches; both take a DatabaseHandler from the caller. ReNumberItems then
 * walks the list in order to fill each item's PosNr, so it belongs after LoadItems or after any
 * change to the order of Items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Schema;


namespace RalraTro.BusinessLayer
{
    /// <summary>
    /// Sales document record whose columns come from the ralraTro.Doc table schema; every property
    /// below reads and writes a named column through the RecordHandler base, so a property name
    /// must match its column name exactly.
    /// </summary>
    public class Doc : RecordHandler
    {
        /// <summary>
        /// TABLE_SCHEMA also names the schema of the DocItem table in DeleteItems and LoadItems, so
        /// changing it moves both tables.
        /// </summary>
        public const string TABLE_SCHEMA = "ralraTro";
        public const string TABLE_NAME = "Doc";

        /// <summary>
        /// Starts null, but Init replaces it with an empty list, so a new Doc has no items rather
        /// than a null list unless a caller sets Items to null.
        /// </summary>
        private List<DocItem> _items = null;


        public Doc()
        {
            // Init runs for each new Doc, so each construction asks the Repository for the schema.
            Init();
        }


        private void Init()
        {
            base.Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA, TABLE_NAME));
            // The list is created after base.Init, so it exists before any caller touches Items or
            // ReNumberItems.
            _items = new List<DocItem>();
        }

        /// <summary>
        /// Hidden from property grids, unlike the column properties. The setter takes any list,
        /// null included; LoadItems replaces whatever is here and ReNumberItems returns early on
        /// null.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public List<DocItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        #region Properties

        /// <summary>
        /// Each column property carries the same three attributes: shown in a property grid, an
        /// empty category, and the description text get/set as its help.
        /// </summary>
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object CompanyID
        {
            // The value goes to SetVal unchanged; no conversion or validation happens in this
            // class, and the same string literal in setter and getter ties both to one column.
            set { base.SetVal("CompanyID", value); }
            // Returned as object, so callers convert it themselves, as ReNumberItems does with
            // Convert.ToString on a DocItem value.
            get { return base.GetVal("CompanyID"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DocTypeID
        {
            // Stored as its own column; nothing here links it to SourceDocTypeID.
            set { base.SetVal("DocTypeID", value); }
            get { return base.GetVal("DocTypeID"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DocID
        {
            set { base.SetVal("DocID", value); }
            // Nothing in this class assigns DocID; it holds whatever was loaded or set.
            get { return base.GetVal("DocID"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DocDate
        {
            // A DateTime assigned here is passed on boxed as object.
            set { base.SetVal("DocDate", value); }
            get { return base.GetVal("DocDate"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object Subject
        {
            set { base.SetVal("Subject", value); }
            get { return base.GetVal("Subject"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object ClerkID
        {
            set { base.SetVal("ClerkID", value); }
            get { return base.GetVal("ClerkID"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object Ordertext
        {
            // The literal is the only key SetVal and GetVal receive, so a renamed column needs
            // this string changed in both accessors.
            set { base.SetVal("Ordertext", value); }
            get { return base.GetVal("Ordertext"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DateOfOrder
        {
            set { base.SetVal("DateOfOrder", value); }
            get { return base.GetVal("DateOfOrder"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object AddressID
        {
            // AddressID and the address text columns after it are separate values; setting the ID
            // does not fill CompanyName1, Street, Zip or City here.
            set { base.SetVal("AddressID", value); }
            get { return base.GetVal("AddressID"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object CompanyName1
        {
            set { base.SetVal("CompanyName1", value); }
            get { return base.GetVal("CompanyName1"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object CompanyName2
        {
            set { base.SetVal("CompanyName2", value); }
            get { return base.GetVal("CompanyName2"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object Street
        {
            set { base.SetVal("Street", value); }
            get { return base.GetVal("Street"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object Postbox
        {
            set { base.SetVal("Postbox", value); }
            get { return base.GetVal("Postbox"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object PostboxZip
        {
            set { base.SetVal("PostboxZip", value); }
            get { return base.GetVal("PostboxZip"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object Zip
        {
            set { base.SetVal("Zip", value); }
            get { return base.GetVal("Zip"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object City
        {
            set { base.SetVal("City", value); }
            get { return base.GetVal("City"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object CountryID
        {
            set { base.SetVal("CountryID", value); }
            get { return base.GetVal("CountryID"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DeliveryAddressID
        {
            // The delivery columns stand apart from the main address ones; nothing in this class
            // copies between them.
            set { base.SetVal("DeliveryAddressID", value); }
            get { return base.GetVal("DeliveryAddressID"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DeliveryAddress1
        {
            set { base.SetVal("DeliveryAddress1", value); }
            get { return base.GetVal("DeliveryAddress1"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DeliveryAddress2
        {
            set { base.SetVal("DeliveryAddress2", value); }
            get { return base.GetVal("DeliveryAddress2"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DeliveryContact
        {
            set { base.SetVal("DeliveryContact", value); }
            get { return base.GetVal("DeliveryContact"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DeliveryStreet
        {
            set { base.SetVal("DeliveryStreet", value); }
            get { return base.GetVal("DeliveryStreet"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DeliveryZip
        {
            set { base.SetVal("DeliveryZip", value); }
            get { return base.GetVal("DeliveryZip"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DeliveryCity
        {
            set { base.SetVal("DeliveryCity", value); }
            get { return base.GetVal("DeliveryCity"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DeliveryCountryID
        {
            // Kept separately from CountryID, so a document may hold two different country values.
            set { base.SetVal("DeliveryCountryID", value); }
            get { return base.GetVal("DeliveryCountryID"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object VAT1
        {
            // VAT1 and VAT2 are read and written independently; neither is computed from Items
            // here.
            set { base.SetVal("VAT1", value); }
            get { return base.GetVal("VAT1"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object VAT2
        {
            set { base.SetVal("VAT2", value); }
            get { return base.GetVal("VAT2"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object PaymentDays
        {
            // PaymentDays, PaymentDiscountDays and PaymentDiscount are plain stored values; this
            // class does no date or amount arithmetic with them.
            set { base.SetVal("PaymentDays", value); }
            get { return base.GetVal("PaymentDays"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object PaymentDiscountDays
        {
            set { base.SetVal("PaymentDiscountDays", value); }
            get { return base.GetVal("PaymentDiscountDays"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object PaymentDiscount
        {
            set { base.SetVal("PaymentDiscount", value); }
            get { return base.GetVal("PaymentDiscount"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object TermsOfPayment
        {
            set { base.SetVal("TermsOfPayment", value); }
            get { return base.GetVal("TermsOfPayment"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object TermsOfDelivery
        {
            set { base.SetVal("TermsOfDelivery", value); }
            get { return base.GetVal("TermsOfDelivery"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DeliveryTimeInDays
        {
            // Stored as given; DeliveryDate is not computed from it here.
            set { base.SetVal("DeliveryTimeInDays", value); }
            get { return base.GetVal("DeliveryTimeInDays"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DeliveryYear
        {
            // DeliveryYear, DeliveryWeek and DeliveryDate are distinct columns, and nothing here
            // keeps them consistent with one another.
            set { base.SetVal("DeliveryYear", value); }
            get { return base.GetVal("DeliveryYear"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DeliveryWeek
        {
            set { base.SetVal("DeliveryWeek", value); }
            get { return base.GetVal("DeliveryWeek"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DeliveryDate
        {
            set { base.SetVal("DeliveryDate", value); }
            get { return base.GetVal("DeliveryDate"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object AccountID
        {
            set { base.SetVal("AccountID", value); }
            get { return base.GetVal("AccountID"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object SourceCompanyID
        {
            // SourceCompanyID, SourceDocTypeID and SourceDocID are stored as given; this class
            // neither loads nor checks the document they refer to.
            set { base.SetVal("SourceCompanyID", value); }
            get { return base.GetVal("SourceCompanyID"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object SourceDocTypeID
        {
            set { base.SetVal("SourceDocTypeID", value); }
            get { return base.GetVal("SourceDocTypeID"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object SourceDocID
        {
            set { base.SetVal("SourceDocID", value); }
            get { return base.GetVal("SourceDocID"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object AdditionalRebat
        {
            // Stored as given; no method here applies it to item amounts.
            set { base.SetVal("AdditionalRebat", value); }
            get { return base.GetVal("AdditionalRebat"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object PrintoutOk
        {
            // The status columns from PrintoutOk to CompletelyProcessed are only stored and
            // returned; no method in this class reads or sets them.
            set { base.SetVal("PrintoutOk", value); }
            get { return base.GetVal("PrintoutOk"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object MovementsUpdated
        {
            set { base.SetVal("MovementsUpdated", value); }
            get { return base.GetVal("MovementsUpdated"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object StockUpdated
        {
            set { base.SetVal("StockUpdated", value); }
            get { return base.GetVal("StockUpdated"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object VoucherGenerated
        {
            set { base.SetVal("VoucherGenerated", value); }
            get { return base.GetVal("VoucherGenerated"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object CompletelyProcessed
        {
            set { base.SetVal("CompletelyProcessed", value); }
            get { return base.GetVal("CompletelyProcessed"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object PriceFormula
        {
            // Held as a stored value; nothing in this class evaluates it.
            set { base.SetVal("PriceFormula", value); }
            get { return base.GetVal("PriceFormula"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object GrossAmountForFinalInvoice
        {
            // Stored as given, not derived from the items.
            set { base.SetVal("GrossAmountForFinalInvoice", value); }
            get { return base.GetVal("GrossAmountForFinalInvoice"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object IndividualLineNumbers
        {
            // ReNumberItems does not read this column; it numbers lines the same way whatever it
            // holds.
            set { base.SetVal("IndividualLineNumbers", value); }
            get { return base.GetVal("IndividualLineNumbers"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object StartingText
        {
            // StartingText and EndingText are stored per document; nothing here combines them with
            // the items.
            set { base.SetVal("StartingText", value); }
            get { return base.GetVal("StartingText"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object EndingText
        {
            set { base.SetVal("EndingText", value); }
            get { return base.GetVal("EndingText"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DateCreated
        {
            // The audit columns from DateCreated to DeletedBy get no automatic values in this
            // class; whatever is assigned is what SetVal receives.
            set { base.SetVal("DateCreated", value); }
            get { return base.GetVal("DateCreated"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object CreatedBy
        {
            set { base.SetVal("CreatedBy", value); }
            get { return base.GetVal("CreatedBy"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object LastChange
        {
            set { base.SetVal("LastChange", value); }
            get { return base.GetVal("LastChange"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object ChangedBy
        {
            set { base.SetVal("ChangedBy", value); }
            get { return base.GetVal("ChangedBy"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DateDeleted
        {
            set { base.SetVal("DateDeleted", value); }
            get { return base.GetVal("DateDeleted"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object DeletedBy
        {
            set { base.SetVal("DeletedBy", value); }
            get { return base.GetVal("DeletedBy"); }
        }
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Category(""),
        System.ComponentModel.Description("get/set")]
        public object LanguageID
        {
            set { base.SetVal("LanguageID", value); }
            get { return base.GetVal("LanguageID"); }
        }
        #endregion

        /// <summary>
        /// Uses the handler passed in, and the delete runs at once on it rather than waiting for
        /// the document to be written.
        /// </summary>
        public void DeleteItems(ref DatabaseHandler dbHandler, bool clearBuffer)
        {
            try
            {
                // The filter is the document's own SqlWhere applied to DocItem, so it removes
                // every DocItem row that filter matches, and the DocItem table must carry the
                // columns that SqlWhere names.
                string sql = "DELETE " + TableHandler.ComposeFullTableName(null, Doc.TABLE_SCHEMA, "DocItem") + " " + base.SqlWhere;
                dbHandler.ExecNonQuery(sql, false);
                // With clearBuffer false, the in-memory Items stay as they were even though their
                // rows are gone from the table.
                if (clearBuffer)
                    _items = new List<DocItem>();

            }
            catch (Exception)
            {
                // Rethrows with the original stack trace; the catch adds no handling.
                throw;
            }
        }

        /// <summary>
        /// Takes the handler to query with instead of holding one, so the read runs on whatever
        /// connection the caller supplies.
        /// </summary>
        public void LoadItems(ref DatabaseHandler dbHandler)
        {
            // SqlWhere sits right before ORDER BY, so it must be either empty or a complete WHERE
            // clause; ordering by Line gives Items the sequence ReNumberItems numbers in.
            string sql =
                "SELECT * " +
                "FROM " + TableHandler.ComposeFullTableName(null, Doc.TABLE_SCHEMA, "DocItem") + " " +
                base.SqlWhere +
                " ORDER BY [Line] ASC";

            DataTable dt = dbHandler.ExecReader(sql);

            // The old list is dropped, not merged; no matching rows leave an empty list, not null.
            _items = new List<DocItem>();
            foreach (DataRow dr in dt.Rows)
            {
                DocItem item = new DocItem();
                item.LoadDataRow(dr);
                // Items are added in row order, that is by ascending Line.
                this._items.Add(item);
            }

        }

        /// <summary>
        /// Gives each line a display number from its PosType. Each "T" line raises the main
        /// counter and restarts the sub counter that each "A" line raises.
        /// For example T, A, A, T, A gives "1.", "1.1.", "1.2.", "2.", "2.1.".
        /// </summary>
        public void ReNumberItems()
        {
            // A null list leaves nothing to number, so no PosNr is touched.
            if (Items == null)
                return;

            // i counts T lines seen so far and j counts A lines since the last T.
            int i = 0;
            int j = 0;
            string strPosNr = string.Empty;
            foreach (DocItem item in Items)
            {
                // Convert.ToString turns null or DBNull into an empty string, which falls to the
                // default case; matching is exact, so a lower-case t is not a T line.
                switch (Convert.ToString(item.PosType))
                {
                    case "T":
                        i++;
                        j = 0;
                        strPosNr = i.ToString() + ".";
                        break;
                    case "A":
                        j++;
                        // A lines before any T get a single-level number: A, A, T, A gives "1.",
                        // "2.", "1.", "1.1.".
                        if (i == 0)
                            strPosNr = j.ToString() + ".";
                        else
                            strPosNr = i.ToString() + "." + j.ToString() + ".";
                        break;
                    default:
                        // Other types get an empty number and leave both counters alone, so T, X,
                        // A gives "1.", "", "1.1.".
                        strPosNr = string.Empty;
                        break;
                }
                // Only the in-memory item changes; nothing is written to the database here.
                item.PosNr = strPosNr;
            }

        }
    }

}
