/*
 * Holds one document header row as a DaoBaseClass record: a key of mandator, document type and
 * document ID, order data, a billing and a delivery address, payment and delivery terms,
 * processing flags and audit stamps. Every mapped setter passes the column name, the backing field
 * by reference and the new value to the base class's SetPropertyValue, and a DataField attribute
 * on each such property names its column. Two read-only properties turn stored terms IDs into text
 * through the shared Cache, SqlWhere builds a key filter from the three key values, and Items
 * holds the document's lines in memory, which ReNumberItems numbers in list order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data;
using RalraTro.Utils;

namespace RalraTro.BusinessLayer {
    /// <summary>
    /// Description for DaoDoc.
    /// </summary>
    [DataTable("Doc", SchemaName = "ralraTro")]
    public class DaoDoc : DaoBaseClass {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public DaoDoc() {
        }

        // ******************************************************
        #region Fields

        // Primary Key (being a parent table)
        private short _mandatorID;
        /// <summary>
        /// _docTypeID and _docID, together with _mandatorID, make up the three-part key; all three
        /// are value types, so an unsaved record reads 0 in each until set.
        /// </summary>
        private int _docTypeID;
        private int _docID;

        // Order date
        private DateTime _docDate;
        /// <summary>
        /// _docDate above is a plain DateTime and reads DateTime.MinValue until set, while
        /// _dateOfOrder and the other dates below are nullable and read null.
        /// </summary>
        private string _subject;
        private int? _employeeID;
        private int? _organizationalUnitID;
        private string _ordertext;
        private DateTime? _dateOfOrder;

        // Address data
        private string _businessPartnerID;
        /// <summary>
        /// The three company name lines, like every string field here, start null, not empty, until
        /// a value is assigned.
        /// </summary>
        private string _companyName1;
        private string _companyName2;
        private string _companyName3;
        private string _street;
        private string _postbox;
        private string _postboxZip;
        private string _zip;
        private string _city;
        private int? _countryID;

        // Delivery address data
        private string _deliveryAddress1;
        /// <summary>
        /// The delivery fields mirror the billing address but keep their own country ID, so the two
        /// addresses may name different countries; nothing in this class copies one into the other.
        /// </summary>
        private string _deliveryAddress2;
        private string _deliveryAddress3;
        private string _deliveryContact;
        private string _deliveryStreet;
        private string _deliveryZip;
        private string _deliveryCity;
        private int? _deliveryCountryID;

        // Payment & delivery details
        private float? _vAT1;
        /// <summary>
        /// Rates and discounts are single-precision floats, which keep about seven significant
        /// digits, so values from a decimal column may come back slightly rounded.
        /// </summary>
        private float? _vAT2;
        /// <summary>
        /// Day counts are short?, holding at most 32767; assigning an int needs an explicit cast at
        /// the caller.
        /// </summary>
        private short? _paymentDays;
        private short? _paymentDiscountDays;
        private float? _paymentDiscount;
        /// <summary>
        /// The terms fields hold IDs, not text; TermsOfPaymentText and TermsOfDeliveryText below
        /// resolve them.
        /// </summary>
        private int? _termsOfPayment;
        private int? _termsOfDelivery;
        private int? _deliveryTimeInDays;
        /// <summary>
        /// _deliveryYear, _deliveryWeek and _deliveryDate are stored separately; no code here
        /// derives one from the others or keeps them consistent.
        /// </summary>
        private int? _deliveryYear;
        private int? _deliveryWeek;
        private DateTime? _deliveryDate;
        /// <summary>
        /// The two source fields are independent nullables; nothing here requires both to be set
        /// together.
        /// </summary>
        private int? _sourceDocTypeID;
        private int? _sourceDocID;
        private float? _additionalRebat;
        /// <summary>
        /// _printCounter is nullable, so a record whose counter was never stored reads null rather
        /// than 0.
        /// </summary>
        private int? _printCounter;
        /// <summary>
        /// Three states: null means no value was stored, which callers must tell apart from false.
        /// </summary>
        private bool? _individualLineNumbers;
        private string _startingText;
        private string _endingText;
        private int? _languageID;
        private DateTime? _dateCreated;
        private int? _createdBy;
        private DateTime? _lastChange;
        private int? _changedBy;
        private DateTime? _dateDeleted;
        private int? _deletedBy;
        /// <summary>
        /// The flags start false explicitly; this matches the bool default, so a new record reads
        /// every flag as false until set.
        /// </summary>
        private bool _printoutOk = false;
        private bool _stockUpdated = false;
        private bool _voucherGenerated = false;
        private bool _completelyProcessed = false;
        /// <summary>
        /// _items has no DataField and is not one of the mapped columns; it stays null until Items
        /// is first read or set.
        /// </summary>
        List<DaoDocItem> _items = null;

        #endregion

        // ******************************************************
        #region Properties

        /// <summary>
        /// Primary key: .MandatorID.
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("MandatorID", IsPrimaryKey=true)]
        public short MandatorID {
            // The column name appears twice, in DataField and in the SetPropertyValue call, here
            // and in every mapped property; a rename must change both strings together. Key
            // setters take the same path as any other column, so changing a key on a loaded record
            // changes what SqlWhere builds.
            set { SetPropertyValue("MandatorID", ref this._mandatorID, value); }
            get { return this._mandatorID; }
        }
        /// <summary>
        /// Primary key: .DocTypeID.
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DocTypeID", IsPrimaryKey=true)]
        public int DocTypeID {
            set { SetPropertyValue("DocTypeID", ref this._docTypeID, value); }
            get { return this._docTypeID; }
        }
        /// <summary>
        /// Primary key: .DocID.
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DocID", IsPrimaryKey=true)]
        public int DocID {
            set { SetPropertyValue("DocID", ref this._docID, value); }
            get { return this._docID; }
        }
        /// <summary>
        /// Date .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DocDate")]
        public DateTime DocDate {
            // DocDate is non-nullable, so an unset document shows DateTime.MinValue here rather
            // than null.
            set { SetPropertyValue("DocDate", ref this._docDate, value); }
            get { return this._docDate; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("Subject",MaxValue=255)]
        public string Subject {
            set { SetPropertyValue("Subject", ref this._subject, value); }
            get { return this._subject; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("EmployeeID")]
        public int? EmployeeID {
            // EmployeeID and OrganizationalUnitID are nullable and independent, so a document may
            // have neither, one or both set.
            set { SetPropertyValue("EmployeeID", ref this._employeeID, value); }
            get { return this._employeeID; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("OrganizationalUnitID")]
        public int? OrganizationalUnitID {
            set { SetPropertyValue("OrganizationalUnitID", ref this._organizationalUnitID, value); }
            get { return this._organizationalUnitID; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("Ordertext", MaxValue=50)]
        public string Ordertext {
            set { SetPropertyValue("Ordertext", ref this._ordertext, value); }
            get { return this._ordertext; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DateOfOrder")]
        public DateTime? DateOfOrder {
            set { SetPropertyValue("DateOfOrder", ref this._dateOfOrder, value); }
            get { return this._dateOfOrder; }
        }
        // ------------ Address related data --------------
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("BusinessPartnerID", MaxValue=20)]
        public string BusinessPartnerID {
            // BusinessPartnerID is a string with MaxValue 20, not an int like the other IDs here,
            // so it must be compared and passed on as text.
            set { SetPropertyValue("BusinessPartnerID", ref this._businessPartnerID, value); }
            get { return this._businessPartnerID; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("CompanyName1", MaxValue=50)]
        public string CompanyName1 {
            set { SetPropertyValue("CompanyName1", ref this._companyName1, value); }
            get { return this._companyName1; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("CompanyName2", MaxValue=50)]
        public string CompanyName2 {
            set { SetPropertyValue("CompanyName2", ref this._companyName2, value); }
            get { return this._companyName2; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("CompanyName3", MaxValue=50)]
        public string CompanyName3 {
            set { SetPropertyValue("CompanyName3", ref this._companyName3, value); }
            get { return this._companyName3; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("Street", MaxValue=50)]
        public string Street {
            set { SetPropertyValue("Street", ref this._street, value); }
            get { return this._street; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("Postbox", MaxValue=50)]
        public string Postbox {
            set { SetPropertyValue("Postbox", ref this._postbox, value); }
            get { return this._postbox; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("PostboxZip", MaxValue=15)]
        public string PostboxZip {
            set { SetPropertyValue("PostboxZip", ref this._postboxZip, value); }
            get { return this._postboxZip; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("Zip", MaxValue=15)]
        public string Zip {
            set { SetPropertyValue("Zip", ref this._zip, value); }
            get { return this._zip; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("City", MaxValue=50)]
        public string City {
            set { SetPropertyValue("City", ref this._city, value); }
            get { return this._city; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("CountryID")]
        public int? CountryID {
            // CountryID is stored only as an ID; this class does no lookup to a country name.
            set { SetPropertyValue("CountryID", ref this._countryID, value); }
            get { return this._countryID; }
        }
        // ------------ Delivery address data --------------
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DeliveryAddress1", MaxValue=50)]
        public string DeliveryAddress1 {
            set { SetPropertyValue("DeliveryAddress1", ref this._deliveryAddress1, value); }
            get { return this._deliveryAddress1; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DeliveryAddress2", MaxValue=50)]
        public string DeliveryAddress2 {
            set { SetPropertyValue("DeliveryAddress2", ref this._deliveryAddress2, value); }
            get { return this._deliveryAddress2; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DeliveryAddress3", MaxValue=50)]
        public string DeliveryAddress3 {
            set { SetPropertyValue("DeliveryAddress3", ref this._deliveryAddress3, value); }
            get { return this._deliveryAddress3; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DeliveryContact", MaxValue=50)]
        public string DeliveryContact {
            set { SetPropertyValue("DeliveryContact", ref this._deliveryContact, value); }
            get { return this._deliveryContact; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DeliveryStreet", MaxValue=50)]
        public string DeliveryStreet {
            set { SetPropertyValue("DeliveryStreet", ref this._deliveryStreet, value); }
            get { return this._deliveryStreet; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DeliveryZip", MaxValue=15)]
        public string DeliveryZip {
            set { SetPropertyValue("DeliveryZip", ref this._deliveryZip, value); }
            get { return this._deliveryZip; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DeliveryCity", MaxValue=50)]
        public string DeliveryCity {
            set { SetPropertyValue("DeliveryCity", ref this._deliveryCity, value); }
            get { return this._deliveryCity; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DeliveryCountryID")]
        public int? DeliveryCountryID {
            // DeliveryCountryID is independent of CountryID; a null here is not replaced with the
            // billing country.
            set { SetPropertyValue("DeliveryCountryID", ref this._deliveryCountryID, value); }
            get { return this._deliveryCountryID; }
        }
        // ------------ Payment & delivery data ----------------
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("VAT1")]
        public float? VAT1 {
            set { SetPropertyValue("VAT1", ref this._vAT1, value); }
            get { return this._vAT1; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("VAT2")]
        public float? VAT2 {
            set { SetPropertyValue("VAT2", ref this._vAT2, value); }
            get { return this._vAT2; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("PaymentDays")]
        public short? PaymentDays {
            set { SetPropertyValue("PaymentDays", ref this._paymentDays, value); }
            get { return this._paymentDays; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("PaymentDiscountDays")]
        public short? PaymentDiscountDays {
            set { SetPropertyValue("PaymentDiscountDays", ref this._paymentDiscountDays, value); }
            get { return this._paymentDiscountDays; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("PaymentDiscount")]
        public float? PaymentDiscount {
            set { SetPropertyValue("PaymentDiscount", ref this._paymentDiscount, value); }
            get { return this._paymentDiscount; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("TermsOfPayment")]
        public int? TermsOfPayment {
            set { SetPropertyValue("TermsOfPayment", ref this._termsOfPayment, value); }
            get { return this._termsOfPayment; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("TermsOfDelivery")]
        public int? TermsOfDelivery {
            set { SetPropertyValue("TermsOfDelivery", ref this._termsOfDelivery, value); }
            get { return this._termsOfDelivery; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DeliveryTimeInDays")]
        public int? DeliveryTimeInDays {
            set { SetPropertyValue("DeliveryTimeInDays", ref this._deliveryTimeInDays, value); }
            get { return this._deliveryTimeInDays; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DeliveryYear")]
        public int? DeliveryYear {
            set { SetPropertyValue("DeliveryYear", ref this._deliveryYear, value); }
            get { return this._deliveryYear; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DeliveryWeek")]
        public int? DeliveryWeek {
            set { SetPropertyValue("DeliveryWeek", ref this._deliveryWeek, value); }
            get { return this._deliveryWeek; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DeliveryDate")]
        public DateTime? DeliveryDate {
            set { SetPropertyValue("DeliveryDate", ref this._deliveryDate, value); }
            get { return this._deliveryDate; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("SourceDocTypeID")]
        public int? SourceDocTypeID {
            set { SetPropertyValue("SourceDocTypeID", ref this._sourceDocTypeID, value); }
            get { return this._sourceDocTypeID; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("SourceDocID")]
        public int? SourceDocID {
            set { SetPropertyValue("SourceDocID", ref this._sourceDocID, value); }
            get { return this._sourceDocID; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("AdditionalRebat")]
        public float? AdditionalRebat {
            set { SetPropertyValue("AdditionalRebat", ref this._additionalRebat, value); }
            get { return this._additionalRebat; }
        }
        // ------------ POS --------------------
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("PrintoutOk")]
        public bool PrintoutOk {
            // PrintoutOk, StockUpdated, VoucherGenerated and CompletelyProcessed are independent
            // booleans; no setter here sets or clears one because of another.
            set { SetPropertyValue("PrintoutOk", ref this._printoutOk, value); }
            get { return this._printoutOk; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("PrintCounter")]
        public int? PrintCounter {
            // PrintCounter is only stored here; nothing in this class increments it when
            // PrintoutOk is set.
            set { SetPropertyValue("PrintCounter", ref this._printCounter, value); }
            get { return this._printCounter; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("StockUpdated")]
        public bool StockUpdated {
            set { SetPropertyValue("StockUpdated", ref this._stockUpdated, value); }
            get { return this._stockUpdated; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("VoucherGenerated")]
        public bool VoucherGenerated {
            set { SetPropertyValue("VoucherGenerated", ref this._voucherGenerated, value); }
            get { return this._voucherGenerated; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("CompletelyProcessed")]
        public bool CompletelyProcessed {
            set { SetPropertyValue("CompletelyProcessed", ref this._completelyProcessed, value); }
            get { return this._completelyProcessed; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("IndividualLineNumbers")]
        public bool? IndividualLineNumbers {
            // IndividualLineNumbers is not read by ReNumberItems, which numbers items the same way
            // whatever this holds.
            set { SetPropertyValue("IndividualLineNumbers", ref this._individualLineNumbers, value); }
            get { return this._individualLineNumbers; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("StartingText", MaxValue = 1073741823)]
        public string StartingText {
            // StartingText and EndingText declare a far larger MaxValue than the other strings,
            // which stay at 255 or below.
            set { SetPropertyValue("StartingText", ref this._startingText, value); }
            get { return this._startingText; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("EndingText", MaxValue = 1073741823)]
        public string EndingText {
            set { SetPropertyValue("EndingText", ref this._endingText, value); }
            get { return this._endingText; }
        }
        
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("LanguageID")]
        public int? LanguageID {
            // This LanguageID is the one both terms text properties pass to the cache, so changing
            // it changes the text they return.
            set { SetPropertyValue("LanguageID", ref this._languageID, value); }
            get { return this._languageID; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DateCreated")]
        public DateTime? DateCreated {
            // The audit setters store what they are given; no code here fills in a date or user
            // when a record is created, changed or deleted.
            set { SetPropertyValue("DateCreated", ref this._dateCreated, value); }
            get { return this._dateCreated; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("CreatedBy")]
        public int? CreatedBy {
            set { SetPropertyValue("CreatedBy", ref this._createdBy, value); }
            get { return this._createdBy; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("LastChange")]
        public DateTime? LastChange {
            set { SetPropertyValue("LastChange", ref this._lastChange, value); }
            get { return this._lastChange; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("ChangedBy")]
        public int? ChangedBy {
            set { SetPropertyValue("ChangedBy", ref this._changedBy, value); }
            get { return this._changedBy; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DateDeleted")]
        public DateTime? DateDeleted {
            // DateDeleted and DeletedBy are ordinary columns; setting them does not remove the
            // row, the record or its items.
            set { SetPropertyValue("DateDeleted", ref this._dateDeleted, value); }
            get { return this._dateDeleted; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("DeletedBy")]
        public int? DeletedBy {
            set { SetPropertyValue("DeletedBy", ref this._deletedBy, value); }
            get { return this._deletedBy; }
        }

        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("get")]
        public string TermsOfDeliveryText {
            get {
                // A null TermsOfDelivery yields an empty string without any cache call.
                if (TermsOfDelivery == null)
                    return string.Empty;

                // Convert.ToInt32 receives the nullable boxed as its underlying int, which the
                // null check above guarantees is present; LanguageID is passed on as is and may be
                // null.
                return Cache.GetInstance.GetReferenceText(Convert.ToInt32(TermsOfDelivery), LanguageID);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("get")]
        public string TermsOfPaymentText {
            get {
                // Same null rule as TermsOfDeliveryText: with no payment terms the result is an
                // empty string.
                if (TermsOfPayment == null)
                    return string.Empty;

                // Payment and delivery terms use the same GetReferenceText call, differing only in
                // the ID passed.
                return Cache.GetInstance.GetReferenceText(Convert.ToInt32(TermsOfPayment), LanguageID);
            }
        }

        #endregion


        // ******************************************************
        #region helper functions

        /// <summary>
        /// Returns a sql where clause.
        /// </summary>
        public string SqlWhere {
            // Example: MandatorID 1, DocTypeID 3 and DocID 42 give "where [MandatorID]=1 and
            // [DocTypeID]=3 and [DocID]=42". The text starts with "where" and no leading space, so
            // a caller appending it to a query must supply the space before it.
            get { return "where [MandatorID]=" + this.MandatorID + " and [DocTypeID]=" + this.DocTypeID + " and [DocID]=" + this.DocID; }
        }


        /// <summary>
        /// 
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("get")]
        public List<DaoDocItem> Items {
            // Assigning stores the caller's list itself, not a copy, so later changes to that list
            // show here; assigning null makes the next read create a new empty list.
            set { _items = value; }
            get {
                // Lazy creation means Items never returns null, so ReNumberItems and callers can
                // iterate without a null check.
                if (_items == null)
                    _items = new List<DaoDocItem>();

                return _items;
            }
        }


        /// <summary>
        /// Sets the PosNr of every item from its PosType, in list order, so the list must already
        /// be in display order before calling. "T" items are numbered as sections: "1.", "2.", and
        /// so on. "P" items are numbered as positions. Example: T, P, P gives "1.", "1.1.", "1.2.";
        /// T, P, T, P gives "1.", "1.1.", "2.", "2.1."; a list with no T item, P, P, gives "1.", "2.".
        /// </summary>
        public void ReNumberItems() {
            // t counts "T" items seen so far, p counts "P" items since the last "T" (or since the
            // start, before any "T"), and s holds the number built for the current item.
            int t = 0;
            int p = 0;
            string s = string.Empty;
            foreach (DaoDocItem item in Items) {
                // PosType is matched with case-sensitive string equality, so "t", "p", " T" or
                // null all fall to the default case.
                switch (item.PosType) {
                    case  "T":
                        t++;
                        // Positions are counted anew under each title.
                        p = 0;
                        s = t.ToString() + ".";
                        break;
                    case "P":
                        p++;
                        // Before the first "T", positions get a flat number, and the first "T"
                        // then resets p. Example: P, P, T, P gives "1.", "2.", "1.", "1.1.".
                        if (t == 0)
                            s = p.ToString() + ".";
                        else
                            s = t.ToString() + "." + p.ToString() + ".";
                        break;
                    default:
                        // Any other PosType gets an empty PosNr and leaves t and p untouched, so
                        // the next "P" continues its count: T, P, X, P gives "1.", "1.1.", "",
                        // "1.2.".
                        s = "";
                        break;
                }
                // Every item's PosNr is overwritten, including one set earlier by hand.
                item.PosNr = s;
            }
        }
        #endregion

    }
}
