/*
 * Wraps one row of the ralraTro Article table as a record object whose column values are read and
 * written by column name through the inherited GetVal and SetVal. The constructor loads the
 * table's column layout from the repository. It then redirects four ID columns so that their
 * choices come from a result set returned by a named function, with one column of that set shown
 * as text and another stored as the value. Each public property is an untyped pass-through to one
 * column. GetSalesMeasureText turns the stored sales measure key into display text through the
 * repository.
 */
using System;
using System.ComponentModel;
using RalraTro.Utils;

namespace RalraTro.BusinessLayer {
    /// <summary>Business class for the table Article</summary>
    public class Article : RecordHandler {
        /// <summary>
        /// Schema and table name that Init passes to the repository to fetch this table's column
        /// layout. As const values they are compiled into any code that reads them.
        /// </summary>
        public const string TABLE_SCHEMA = "ralraTro";
        public const string TABLE_NAME = "Article";

        /// <summary>the default constructor</summary>
        public Article() {
            // All field setup happens here, so every Article instance has its schema and lookup
            // settings in place before any property is read.
            Init();
        }

        /// <summary>
        /// Runs the inherited schema-based Init first, then edits field descriptors found by column
        /// name. The edits work on the field array after the schema has been handed to the base, so
        /// they must stay after that call.
        /// </summary>
        private void Init() {
            Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA, TABLE_NAME));

            // correct datasources for artype
            int i = FieldIndex("PurchaseMeasureID");
            // The index variable i is reused for each column, and each block sets four settings
            // together. Both measure columns draw from GetArticleMeasureTable, showing its Name
            // column and storing its ArticleMeasureID. For example, a PurchaseMeasureID of 3 pairs
            // with the Name of the measure row whose ArticleMeasureID is 3.
            _arrFields[i].DataSourceType = DataSourceTypes.ResultSetByFunction;
            _arrFields[i].DataSource = "GetArticleMeasureTable";
            _arrFields[i].DataTextField = "Name";
            _arrFields[i].DataValueField = "ArticleMeasureID";

            // The sales measure uses exactly the same lookup as the purchase measure, so changing
            // the measure source means editing both blocks.
            i = FieldIndex("SalesMeasureID");
            _arrFields[i].DataSourceType = DataSourceTypes.ResultSetByFunction;
            _arrFields[i].DataSource = "GetArticleMeasureTable";
            _arrFields[i].DataTextField = "Name";
            _arrFields[i].DataValueField = "ArticleMeasureID";

            // Article groups are shown by a NameAndText column rather than Name, so the result of
            // GetArticleGroupTable has to carry a column with exactly that name.
            i = FieldIndex("ArticleGroupID");
            _arrFields[i].DataSourceType = DataSourceTypes.ResultSetByFunction;
            _arrFields[i].DataSource = "GetArticleGroupTable";
            _arrFields[i].DataTextField = "NameAndText";
            _arrFields[i].DataValueField = "ArticleGroupID";

            // The model lookup follows the same pattern. Other ID columns, such as ManufacturerID,
            // VatID, StockRoomID or CountryOfOriginID, get no override here and keep whatever
            // settings the schema gives them.
            i = FieldIndex("ArticleModelID");
            _arrFields[i].DataSourceType = DataSourceTypes.ResultSetByFunction;
            _arrFields[i].DataSource = "GetArticleModelTable";
            _arrFields[i].DataTextField = "Name";
            _arrFields[i].DataValueField = "ArticleModelID";
        }

        #region properties 

        /// <summary>get/set value for field ArticleID</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object ArticleID {
            // Every property below is typed object and passes its column name as a string literal,
            // so that literal, not the property name, decides which column is read or written.
            // Values come back in whatever form the record holds them, and callers convert them
            // themselves, as GetSalesMeasureText does with Convert. The Browsable and Description
            // attributes from System.ComponentModel make each property visible, with the same
            // generic description, in property grids and designers.
            get { return GetVal("ArticleID"); }
            set { SetVal("ArticleID", value); }
        }

        /// <summary>get/set value for field DescriptionLine1</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object DescriptionLine1 {
            get { return GetVal("DescriptionLine1"); }
            set { SetVal("DescriptionLine1", value); }
        }

        /// <summary>get/set value for field DescriptionLine2</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object DescriptionLine2 {
            get { return GetVal("DescriptionLine2"); }
            set { SetVal("DescriptionLine2", value); }
        }

        /// <summary>get/set value for field DescriptionDetails</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object DescriptionDetails {
            get { return GetVal("DescriptionDetails"); }
            set { SetVal("DescriptionDetails", value); }
        }

        /// <summary>get/set value for field Matchcode</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object Matchcode {
            get { return GetVal("Matchcode"); }
            set { SetVal("Matchcode", value); }
        }

        /// <summary>get/set value for field ArticleGroupID</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object ArticleGroupID {
            get { return GetVal("ArticleGroupID"); }
            set { SetVal("ArticleGroupID", value); }
        }

        /// <summary>get/set value for field ArticleModelID</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object ArticleModelID {
            get { return GetVal("ArticleModelID"); }
            set { SetVal("ArticleModelID", value); }
        }

        /// <summary>get/set value for field ManufacturerID</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object ManufacturerID {
            get { return GetVal("ManufacturerID"); }
            set { SetVal("ManufacturerID", value); }
        }

        /// <summary>get/set value for field PurchaseMeasureID</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object PurchaseMeasureID {
            // Holds an ArticleMeasureID key, matching the lookup that Init attaches to this
            // column.
            get { return GetVal("PurchaseMeasureID"); }
            set { SetVal("PurchaseMeasureID", value); }
        }

        /// <summary>get/set value for field PurchasePriceUnit</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object PurchasePriceUnit {
            get { return GetVal("PurchasePriceUnit"); }
            set { SetVal("PurchasePriceUnit", value); }
        }

        /// <summary>get/set value for field PurchasePackingUnit</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object PurchasePackingUnit {
            get { return GetVal("PurchasePackingUnit"); }
            set { SetVal("PurchasePackingUnit", value); }
        }

        /// <summary>get/set value for field ListPrice</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object ListPrice {
            get { return GetVal("ListPrice"); }
            set { SetVal("ListPrice", value); }
        }

        /// <summary>get/set value for field PurchaseRebatGroupID</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object PurchaseRebatGroupID {
            // The literal here, like the one in PurchaseRebat and SalesRebatGroupID, is the column
            // name given to GetVal and SetVal. Renaming the property leaves the column unchanged,
            // while editing the string changes which column is accessed.
            get { return GetVal("PurchaseRebatGroupID"); }
            set { SetVal("PurchaseRebatGroupID", value); }
        }

        /// <summary>get/set value for field PurchaseRebat</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object PurchaseRebat {
            get { return GetVal("PurchaseRebat"); }
            set { SetVal("PurchaseRebat", value); }
        }

        /// <summary>get/set value for field PurchasePriceNet</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object PurchasePriceNet {
            get { return GetVal("PurchasePriceNet"); }
            set { SetVal("PurchasePriceNet", value); }
        }

        /// <summary>get/set value for field SalesMeasureID</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object SalesMeasureID {
            // This is the key that GetSalesMeasureText converts to int and passes to the
            // repository.
            get { return GetVal("SalesMeasureID"); }
            set { SetVal("SalesMeasureID", value); }
        }

        /// <summary>get/set value for field SalesPriceUnit</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object SalesPriceUnit {
            get { return GetVal("SalesPriceUnit"); }
            set { SetVal("SalesPriceUnit", value); }
        }

        /// <summary>get/set value for field SalesPackingUnit</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object SalesPackingUnit {
            get { return GetVal("SalesPackingUnit"); }
            set { SetVal("SalesPackingUnit", value); }
        }

        /// <summary>get/set value for field SalesRebatGroupID</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object SalesRebatGroupID {
            get { return GetVal("SalesRebatGroupID"); }
            set { SetVal("SalesRebatGroupID", value); }
        }

        /// <summary>get/set value for field SalesPriceFixed</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object SalesPriceFixed {
            get { return GetVal("SalesPriceFixed"); }
            set { SetVal("SalesPriceFixed", value); }
        }

        /// <summary>get/set value for field StockRoomID</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object StockRoomID {
            get { return GetVal("StockRoomID"); }
            set { SetVal("StockRoomID", value); }
        }

        /// <summary>get/set value for field VatID</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object VatID {
            get { return GetVal("VatID"); }
            set { SetVal("VatID", value); }
        }

        /// <summary>get/set value for field MinutesForInstallation</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object MinutesForInstallation {
            get { return GetVal("MinutesForInstallation"); }
            set { SetVal("MinutesForInstallation", value); }
        }

        /// <summary>get/set value for field EuropeanArticleNumber</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object EuropeanArticleNumber {
            get { return GetVal("EuropeanArticleNumber"); }
            set { SetVal("EuropeanArticleNumber", value); }
        }

        /// <summary>get/set value for field MinimumStock</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object MinimumStock {
            get { return GetVal("MinimumStock"); }
            set { SetVal("MinimumStock", value); }
        }

        /// <summary>get/set value for field DaysForAcquisition</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object DaysForAcquisition {
            get { return GetVal("DaysForAcquisition"); }
            set { SetVal("DaysForAcquisition", value); }
        }

        /// <summary>get/set value for field InventoryRatingLastYear</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object InventoryRatingLastYear {
            get { return GetVal("InventoryRatingLastYear"); }
            set { SetVal("InventoryRatingLastYear", value); }
        }

        /// <summary>get/set value for field InventoryRatingThisYear</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object InventoryRatingThisYear {
            get { return GetVal("InventoryRatingThisYear"); }
            set { SetVal("InventoryRatingThisYear", value); }
        }

        /// <summary>get/set value for field CustomsTariffNumber</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object CustomsTariffNumber {
            get { return GetVal("CustomsTariffNumber"); }
            set { SetVal("CustomsTariffNumber", value); }
        }

        /// <summary>get/set value for field CountryOfOriginID</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object CountryOfOriginID {
            get { return GetVal("CountryOfOriginID"); }
            set { SetVal("CountryOfOriginID", value); }
        }

        /// <summary>get/set value for field NetWeightKg</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object NetWeightKg {
            get { return GetVal("NetWeightKg"); }
            set { SetVal("NetWeightKg", value); }
        }

        /// <summary>get/set value for field GrossWeightKg</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object GrossWeightKg {
            get { return GetVal("GrossWeightKg"); }
            set { SetVal("GrossWeightKg", value); }
        }

        /// <summary>get/set value for field SurfaceQm</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object SurfaceQm {
            get { return GetVal("SurfaceQm"); }
            set { SetVal("SurfaceQm", value); }
        }

        /// <summary>get/set value for field LengthMM</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object LengthMM {
            get { return GetVal("LengthMM"); }
            set { SetVal("LengthMM", value); }
        }

        /// <summary>get/set value for field WidthMM</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object WidthMM {
            get { return GetVal("WidthMM"); }
            set { SetVal("WidthMM", value); }
        }

        /// <summary>get/set value for field HeightMM</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object HeightMM {
            get { return GetVal("HeightMM"); }
            set { SetVal("HeightMM", value); }
        }

        /// <summary>get/set value for field RemarkSale</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object RemarkSale {
            get { return GetVal("RemarkSale"); }
            set { SetVal("RemarkSale", value); }
        }

        /// <summary>get/set value for field RemarkPurchase</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object RemarkPurchase {
            get { return GetVal("RemarkPurchase"); }
            set { SetVal("RemarkPurchase", value); }
        }

        /// <summary>get/set value for field MustHaveStock</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object MustHaveStock {
            // MustHaveStock, PreventPurchasing and PreventSelling are stored like any other
            // column. Nothing in this class checks them before reading or writing other values.
            get { return GetVal("MustHaveStock"); }
            set { SetVal("MustHaveStock", value); }
        }

        /// <summary>get/set value for field PreventPurchasing</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object PreventPurchasing {
            get { return GetVal("PreventPurchasing"); }
            set { SetVal("PreventPurchasing", value); }
        }

        /// <summary>get/set value for field PreventSelling</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object PreventSelling {
            get { return GetVal("PreventSelling"); }
            set { SetVal("PreventSelling", value); }
        }

        /// <summary>get/set value for field DateCreated</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object DateCreated {
            get { return GetVal("DateCreated"); }
            set { SetVal("DateCreated", value); }
        }

        /// <summary>get/set value for field CreatedBy</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object CreatedBy {
            get { return GetVal("CreatedBy"); }
            set { SetVal("CreatedBy", value); }
        }

        /// <summary>get/set value for field LastChange</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object LastChange {
            get { return GetVal("LastChange"); }
            set { SetVal("LastChange", value); }
        }

        /// <summary>get/set value for field ChangedBy</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object ChangedBy {
            get { return GetVal("ChangedBy"); }
            set { SetVal("ChangedBy", value); }
        }

        /// <summary>get/set value for field DateDeleted</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object DateDeleted {
            // DateDeleted and DeletedBy are plain columns here. This class neither filters on them
            // nor acts on them when they are set.
            get { return GetVal("DateDeleted"); }
            set { SetVal("DateDeleted", value); }
        }

        /// <summary>get/set value for field DeletedBy</summary>
        [DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
        public object DeletedBy {
            get { return GetVal("DeletedBy"); }
            set { SetVal("DeletedBy", value); }
        }

        #endregion

        #region additional methods

        /// <summary>
        /// Returns empty text without calling the repository when the sales measure is unset,
        /// because Convert.ToString yields String.Empty for both null and DBNull.Value. Otherwise
        /// the stored value is converted to int and looked up together with the caller's language
        /// code. For example, a SalesMeasureID of 7 asks the repository for the text of measure 7
        /// in that language.
        /// </summary>
        public string GetSalesMeasureText(string languageCode) {
            if (Convert.ToString(SalesMeasureID) == String.Empty) return String.Empty;
            // Convert.ToInt32 accepts a boxed number or numeric text such as "7". Text that is not
            // a whole number, including a string of only spaces, passes the empty check above and
            // then throws FormatException instead of returning empty text.
            return Repository.GetInstance.GetArticleMeasureText(Convert.ToInt32(SalesMeasureID), languageCode);
        }
        #endregion

    }
}
