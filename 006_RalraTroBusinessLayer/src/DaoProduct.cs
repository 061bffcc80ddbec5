/*
 * Holds one row of the Product table in schema ralraTro as a DaoBaseClass subclass. Each column
 * has a backing field and a property whose DataField attribute names the column. Each getter
 * returns its field, and each setter hands the column name, the field by reference and the new
 * value to SetPropertyValue. ProductID is a string primary key without an IsIdentity flag, and its
 * attribute gives MinValue 1 and MaxValue 20. Two read-only properties carry no DataField
 * attribute. They turn the sales and purchase measure IDs into text by calling
 * Cache.GetInstance.GetProductMeasureText with UserLanguageID, and they return an empty string
 * when the ID is unset.
 */
using System;
using System.ComponentModel;

using RalraTro.Utils;

namespace RalraTro.BusinessLayer{
    /// <summary>
    /// This class represents table 'Product'
    /// </summary>
	[DataTable("Product", SchemaName = "ralraTro")]
	public class DaoProduct : DaoBaseClass{
		/// <summary>
		/// ProductID is a string key, so a new object holds null here until a value is assigned;
		/// the attribute on its property declares MinValue 1 and MaxValue 20.
		/// </summary>
		private string _productID;
		/// <summary>
		/// Both description lines are strings whose properties declare MaxValue 40; they start as
		/// null.
		/// </summary>
		private string _descriptionLine1;
		private string _descriptionLine2;
		/// <summary>
		/// Reference IDs such as this one and the group, model and measure IDs below are int?, so
		/// an unset reference reads as null rather than 0.
		/// </summary>
		private int? _productDetailID;
		private string _matchcode;
		private int? _productGroupID;
		private int? _productModelID;
		/// <summary>
		/// PurchaseMeasureID feeds PurchaseMeasureText further down; only when this field holds a
		/// value does that property call the cache.
		/// </summary>
		private int? _purchaseMeasureID;
		private int? _purchasePriceUnit;
		/// <summary>
		/// Packing units are float?, unlike the price units, which are int?.
		/// </summary>
		private float? _purchasePackingUnit;
		/// <summary>
		/// List, net and fixed prices are decimal?, so money values are held in decimal rather than
		/// float.
		/// </summary>
		private decimal? _listPrice;
		private int? _purchaseRebatGroupID;
		/// <summary>
		/// PurchaseRebat is a float? like the packing units, while the rebate group IDs stay int?.
		/// </summary>
		private float? _purchaseRebat;
		private decimal? _purchasePriceNet;
		/// <summary>
		/// SalesMeasureID feeds SalesMeasureText; while it is null that property returns
		/// string.Empty without touching the cache.
		/// </summary>
		private int? _salesMeasureID;
		private int? _salesPriceUnit;
		private float? _salesPackingUnit;
		private int? _salesRebatGroupID;
		private decimal? _salesPriceFixed;
		/// <summary>
		/// VatID is the only short? in the class, so a value assigned to it must fit in a 16-bit
		/// signed integer.
		/// </summary>
		private short? _vatID;
		/// <summary>
		/// EuropeanArticleNumber is a string whose property declares MaxValue 13, so leading zeros
		/// are kept as written.
		/// </summary>
		private string _europeanArticleNumber;
		private int? _daysForAcquisition;
		private string _customsTariffNumber;
		private int? _countryOfOriginID;
		/// <summary>
		/// PreventPurchasing and PreventSelling are bool?, giving three states: true, false, or
		/// null when never set.
		/// </summary>
		private bool? _preventPurchasing;
		private bool? _preventSelling;
		/// <summary>
		/// DateCreated through DeletedBy are nullable audit columns; nothing in this class sets
		/// them, so they stay null unless a caller or loader assigns them.
		/// </summary>
		private DateTime? _dateCreated;
		private int? _createdBy;
		private DateTime? _lastChange;
		private int? _changedBy;
		private DateTime? _dateDeleted;
		private int? _deletedBy;

        /// <summary>
        /// The parameterless constructor sets nothing, so every field keeps its default: null for
        /// each string and nullable field, since every field here is a string or nullable.
        /// </summary>
        public DaoProduct(){
        }

		/// <summary>
        /// productID
		/// </summary>
        [DataField("ProductID", IsPrimaryKey = true, MinValue = 1, MaxValue = 20), Description("get/set"), Browsable(true), Category("")]
		public string ProductID{ get { return _productID; } set { SetPropertyValue("ProductID", ref _productID, value); } }
		/// <summary>
        /// descriptionLine1
		/// </summary>
        [DataField("DescriptionLine1", MaxValue = 40), Description("get/set"), Browsable(true), Category("")]
		public string DescriptionLine1{ get { return _descriptionLine1; } set { SetPropertyValue("DescriptionLine1", ref _descriptionLine1, value); } }
		/// <summary>
        /// descriptionLine2
		/// </summary>
        [DataField("DescriptionLine2", MaxValue = 40), Description("get/set"), Browsable(true), Category("")]
		public string DescriptionLine2{ get { return _descriptionLine2; } set { SetPropertyValue("DescriptionLine2", ref _descriptionLine2, value); } }
		/// <summary>
        /// productDetailID
		/// </summary>
        [DataField("ProductDetailID"), Description("get/set"), Browsable(true), Category("")]
		public int? ProductDetailID{ get { return _productDetailID; } set { SetPropertyValue("ProductDetailID", ref _productDetailID, value); } }
		/// <summary>
        /// matchcode
		/// </summary>
        [DataField("Matchcode", MaxValue = 20), Description("get/set"), Browsable(true), Category("")]
		public string Matchcode{ get { return _matchcode; } set { SetPropertyValue("Matchcode", ref _matchcode, value); } }
		/// <summary>
        /// productGroupID
		/// </summary>
        [DataField("ProductGroupID"), Description("get/set"), Browsable(true), Category("")]
		public int? ProductGroupID{ get { return _productGroupID; } set { SetPropertyValue("ProductGroupID", ref _productGroupID, value); } }
		/// <summary>
        /// productModelID
		/// </summary>
        [DataField("ProductModelID"), Description("get/set"), Browsable(true), Category("")]
		public int? ProductModelID{ get { return _productModelID; } set { SetPropertyValue("ProductModelID", ref _productModelID, value); } }
		/// <summary>
        /// purchaseMeasureID
		/// </summary>
        [DataField("PurchaseMeasureID"), Description("get/set"), Browsable(true), Category("")]
		public int? PurchaseMeasureID{ get { return _purchaseMeasureID; } set { SetPropertyValue("PurchaseMeasureID", ref _purchaseMeasureID, value); } }
		/// <summary>
        /// purchasePriceUnit
		/// </summary>
        [DataField("PurchasePriceUnit"), Description("get/set"), Browsable(true), Category("")]
		public int? PurchasePriceUnit{ get { return _purchasePriceUnit; } set { SetPropertyValue("PurchasePriceUnit", ref _purchasePriceUnit, value); } }
		/// <summary>
        /// purchasePackingUnit
		/// </summary>
        [DataField("PurchasePackingUnit"), Description("get/set"), Browsable(true), Category("")]
		public float? PurchasePackingUnit{ get { return _purchasePackingUnit; } set { SetPropertyValue("PurchasePackingUnit", ref _purchasePackingUnit, value); } }
        /// <summary>
        /// listPrice
		/// </summary>
        [DataField("ListPrice"), Description("get/set"), Browsable(true), Category("")]
		public decimal? ListPrice{ get { return _listPrice; } set { SetPropertyValue("ListPrice", ref _listPrice, value); } }
		/// <summary>
        /// purchaseRebatGroupID
		/// </summary>
        [DataField("PurchaseRebatGroupID"), Description("get/set"), Browsable(true), Category("")]
		public int? PurchaseRebatGroupID{ get { return _purchaseRebatGroupID; } set { SetPropertyValue("PurchaseRebatGroupID", ref _purchaseRebatGroupID, value); } }
		/// <summary>
        /// purchaseRebat
		/// </summary>
        [DataField("PurchaseRebat"), Description("get/set"), Browsable(true), Category("")]
		public float? PurchaseRebat{ get { return _purchaseRebat; } set { SetPropertyValue("PurchaseRebat", ref _purchaseRebat, value); } }
        /// <summary>
        /// purchasePriceNet
		/// </summary>
        [DataField("PurchasePriceNet"), Description("get/set"), Browsable(true), Category("")]
		public decimal? PurchasePriceNet{ get { return _purchasePriceNet; } set { SetPropertyValue("PurchasePriceNet", ref _purchasePriceNet, value); } }
		/// <summary>
        /// salesMeasureID
		/// </summary>
        [DataField("SalesMeasureID"), Description("get/set"), Browsable(true), Category("")]
		public int? SalesMeasureID{ get { return _salesMeasureID; } set { SetPropertyValue("SalesMeasureID", ref _salesMeasureID, value); } }
		/// <summary>
        /// salesPriceUnit
		/// </summary>
        [DataField("SalesPriceUnit"), Description("get/set"), Browsable(true), Category("")]
		public int? SalesPriceUnit{ get { return _salesPriceUnit; } set { SetPropertyValue("SalesPriceUnit", ref _salesPriceUnit, value); } }
		/// <summary>
        /// salesPackingUnit
		/// </summary>
        [DataField("SalesPackingUnit"), Description("get/set"), Browsable(true), Category("")]
		public float? SalesPackingUnit{ get { return _salesPackingUnit; } set { SetPropertyValue("SalesPackingUnit", ref _salesPackingUnit, value); } }
		/// <summary>
        /// salesRebatGroupID
		/// </summary>
        [DataField("SalesRebatGroupID"), Description("get/set"), Browsable(true), Category("")]
		public int? SalesRebatGroupID{ get { return _salesRebatGroupID; } set { SetPropertyValue("SalesRebatGroupID", ref _salesRebatGroupID, value); } }
		/// <summary>
        /// salesPriceFixed
		/// </summary>
        [DataField("SalesPriceFixed"), Description("get/set"), Browsable(true), Category("")]
		public decimal? SalesPriceFixed{ get { return _salesPriceFixed; } set { SetPropertyValue("SalesPriceFixed", ref _salesPriceFixed, value); } }
		/// <summary>
        /// vatID
		/// </summary>
        [DataField("VatID"), Description("get/set"), Browsable(true), Category("")]
		public short? VatID{ get { return _vatID; } set { SetPropertyValue("VatID", ref _vatID, value); } }
		/// <summary>
        /// europeanArticleNumber
		/// </summary>
        [DataField("EuropeanArticleNumber", MaxValue = 13), Description("get/set"), Browsable(true), Category("")]
		public string EuropeanArticleNumber{ get { return _europeanArticleNumber; } set { SetPropertyValue("EuropeanArticleNumber", ref _europeanArticleNumber, value); } }
		/// <summary>
        /// daysForAcquisition
		/// </summary>
        [DataField("DaysForAcquisition"), Description("get/set"), Browsable(true), Category("")]
		public int? DaysForAcquisition{ get { return _daysForAcquisition; } set { SetPropertyValue("DaysForAcquisition", ref _daysForAcquisition, value); } }
		/// <summary>
        /// customsTariffNumber
		/// </summary>
        [DataField("CustomsTariffNumber", MaxValue = 50), Description("get/set"), Browsable(true), Category("")]
		public string CustomsTariffNumber{ get { return _customsTariffNumber; } set { SetPropertyValue("CustomsTariffNumber", ref _customsTariffNumber, value); } }
		/// <summary>
        /// countryOfOriginID
		/// </summary>
        [DataField("CountryOfOriginID"), Description("get/set"), Browsable(true), Category("")]
		public int? CountryOfOriginID{ get { return _countryOfOriginID; } set { SetPropertyValue("CountryOfOriginID", ref _countryOfOriginID, value); } }
		/// <summary>
        /// preventPurchasing
		/// </summary>
        [DataField("PreventPurchasing"), Description("get/set"), Browsable(true), Category("")]
		public bool? PreventPurchasing{ get { return _preventPurchasing; } set { SetPropertyValue("PreventPurchasing", ref _preventPurchasing, value); } }
		/// <summary>
        /// preventSelling
		/// </summary>
        [DataField("PreventSelling"), Description("get/set"), Browsable(true), Category("")]
		public bool? PreventSelling{ get { return _preventSelling; } set { SetPropertyValue("PreventSelling", ref _preventSelling, value); } }
		/// <summary>
        /// dateCreated
		/// </summary>
        [DataField("DateCreated"), Description("get/set"), Browsable(true), Category("")]
		public DateTime? DateCreated{ get { return _dateCreated; } set { SetPropertyValue("DateCreated", ref _dateCreated, value); } }
		/// <summary>
        /// createdBy
		/// </summary>
        [DataField("CreatedBy"), Description("get/set"), Browsable(true), Category("")]
		public int? CreatedBy{ get { return _createdBy; } set { SetPropertyValue("CreatedBy", ref _createdBy, value); } }
		/// <summary>
        /// lastChange
		/// </summary>
        [DataField("LastChange"), Description("get/set"), Browsable(true), Category("")]
		public DateTime? LastChange{ get { return _lastChange; } set { SetPropertyValue("LastChange", ref _lastChange, value); } }
		/// <summary>
        /// changedBy
		/// </summary>
        [DataField("ChangedBy"), Description("get/set"), Browsable(true), Category("")]
		public int? ChangedBy{ get { return _changedBy; } set { SetPropertyValue("ChangedBy", ref _changedBy, value); } }
		/// <summary>
        /// dateDeleted
		/// </summary>
        [DataField("DateDeleted"), Description("get/set"), Browsable(true), Category("")]
		public DateTime? DateDeleted{ get { return _dateDeleted; } set { SetPropertyValue("DateDeleted", ref _dateDeleted, value); } }
		/// <summary>
        /// deletedBy
		/// </summary>
        [DataField("DeletedBy"), Description("get/set"), Browsable(true), Category("")]
		public int? DeletedBy{ get { return _deletedBy; } set { SetPropertyValue("DeletedBy", ref _deletedBy, value); } }

        #region derived properties (from lookup tables)
        /// <summary>
        /// get - The translated text that belongs to SalesMeasureID (for the current user language)
        /// </summary>
        [Description("get"), Browsable(false), Category("")]
        public string SalesMeasureText
        {
            // Recomputed on every read through the cache rather than stored, so the text follows
            // the current SalesMeasureID and UserLanguageID.
            get
            {
                // The check is needed because Convert.ToInt32 on a null int? returns 0, which
                // would look up measure 0 instead of reporting that no measure is set.
                if (!SalesMeasureID.HasValue)
                    return string.Empty;

                // For example, with SalesMeasureID 3 this calls GetProductMeasureText(3,
                // UserLanguageID) and returns whatever text the cache gives for that pair.
                return Cache.GetInstance.GetProductMeasureText(Convert.ToInt32(SalesMeasureID), UserLanguageID);
            }
        }

        /// <summary>
        /// get - The translated text that belongs to PurchaseMeasureID (for the current user language)
        /// </summary>
        [Description("get"), Browsable(false), Category("")]
        public string PurchaseMeasureText
        {
            // Mirrors SalesMeasureText but reads PurchaseMeasureID, so both texts use the same
            // cache lookup and the same language.
            get
            {
                // A null PurchaseMeasureID yields string.Empty; without this check it would be
                // converted to 0 and passed to the cache as a real ID.
                if (!PurchaseMeasureID.HasValue)
                    return string.Empty;

                // For example, with PurchaseMeasureID 7 the cache is asked for
                // GetProductMeasureText(7, UserLanguageID).
                return Cache.GetInstance.GetProductMeasureText(Convert.ToInt32(PurchaseMeasureID), UserLanguageID);
            }
        }

        #endregion

	}
}
