/*
 * Holds one BusinessPartner row as change-tracked properties. Every setter passes its column name
 * and backing field to SetPropertyValue of DaoBaseClass. The DataField attributes tie each
 * property to a column, mark the primary key and set MinValue and MaxValue bounds. The
 * ComponentModel attributes mark every property browsable for designers and property grids.
 * Payment terms, delivery terms and the audit columns are nullable, while the three flags are
 * plain bool and start out false.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace RalraTro.BusinessLayer
{
  /// <summary>
  /// Maps to table BusinessPartner in schema ralraTro. IsClient and IsSupplier are independent
  /// flags, so one partner can be both client and supplier.
  /// </summary>
  [DataTable("BusinessPartner", SchemaName = "ralraTro")]
  public class DaoBusinessPartner : DaoBaseClass
  {
    /// <summary>
    /// The primary key is a string, and its DataField carries no IsIdentity, unlike EmployeeID on
    /// DaoEmployee, so the key is not marked as generated by the database.
    /// </summary>
    private string    _businessPartnerID;
    private int?      _organizationalUnitID;
    private string    _matchcode;
    private string    _homepage;
    private int?      _termsOfDelivery;
    /// <summary>
    /// These three start at 0 instead of null, so a new partner carries 0 for payment days,
    /// discount days and discount until they are set.
    /// </summary>
    private short?    _paymentDays = 0;
    private short?    _paymentDiscountDays = 0;
    private short?    _paymentDiscount = 0;
    /// <summary>
    /// TermsOfPayment and TermsOfPaymentInvoice are separate nullable ints, so each can be set or
    /// left null on its own.
    /// </summary>
    private int?      _termsOfPayment;
    private int?      _termsOfPaymentInvoice;
    private bool      _isClient;
    private bool      _isSupplier;
    private bool      _isRestricted;
    private string    _yourIdForUs;
    private string    _notice;
    private int?      _createdBy;
    private DateTime? _lastChange;
    private int?      _changedBy;
    private DateTime? _dateDeleted;
    private int?      _deletedBy;



    public DaoBusinessPartner()
    {

    }



    /// <summary>
    /// Category, Description and Browsable come from System.ComponentModel and shape how designers
    /// show the property; the DataField attribute carries the column mapping.
    /// </summary>
    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("BusinessPartnerID", IsPrimaryKey= true, MinValue=1, MaxValue=20)]
    public string BusinessPartnerID
    {
      get { return _businessPartnerID; }
      // The first argument repeats the property name as a string, so renaming the property means
      // changing that string as well.
      set { SetPropertyValue("BusinessPartnerID", ref _businessPartnerID, value); }
    }



    /// <summary>
    /// OrganizationalUnitID is nullable, so null leaves it unset.
    /// </summary>
    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("OrganizationalUnitID")]
    public int? OrganizationalUnitID
    {
      get { return _organizationalUnitID; }
      set { SetPropertyValue("OrganizationalUnitID", ref _organizationalUnitID, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("Matchcode", MinValue=1, MaxValue=20)]
    public string Matchcode
    {
      get { return _matchcode; }
      set { SetPropertyValue("Matchcode", ref _matchcode, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("Homepage", MaxValue=128)]
    public string Homepage
    {
      get { return _homepage; }
      set { SetPropertyValue("Homepage", ref _homepage, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("TermsOfDelivery")]
    public int? TermsOfDelivery
    {
      get { return _termsOfDelivery; }
      set { SetPropertyValue("TermsOfDelivery", ref _termsOfDelivery, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("PaymentDays")]
    public short? PaymentDays
    {
      get { return _paymentDays; }
      set { SetPropertyValue("PaymentDays", ref _paymentDays, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("PaymentDiscountDays")]
    public short? PaymentDiscountDays
    {
      get { return _paymentDiscountDays; }
      set { SetPropertyValue("PaymentDiscountDays", ref _paymentDiscountDays, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("PaymentDiscount")]
    public short? PaymentDiscount
    {
      get { return _paymentDiscount; }
      set { SetPropertyValue("PaymentDiscount", ref _paymentDiscount, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("TermsOfPayment")]
    public int? TermsOfPayment
    {
      get { return _termsOfPayment; }
      set { SetPropertyValue("TermsOfPayment", ref _termsOfPayment, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("TermsOfPaymentInvoice")]
    public int? TermsOfPaymentInvoice
    {
      get { return _termsOfPaymentInvoice; }
      set { SetPropertyValue("TermsOfPaymentInvoice", ref _termsOfPaymentInvoice, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("IsClient")]
    public bool IsClient
    {
      get { return _isClient; }
      set { SetPropertyValue("IsClient", ref _isClient, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("IsSupplier")]
    public bool IsSupplier
    {
      get { return _isSupplier; }
      set { SetPropertyValue("IsSupplier", ref _isSupplier, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("IsRestricted")]
    public bool IsRestricted
    {
      get { return _isRestricted; }
      set { SetPropertyValue("IsRestricted", ref _isRestricted, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("YourIdForUs", MaxValue=30)]
    public string YourIdForUs
    {
      get { return _yourIdForUs; }
      set { SetPropertyValue("YourIdForUs", ref _yourIdForUs, value); }
    }



    /// <summary>
    /// Notice declares a far larger MaxValue than any other column in this class.
    /// </summary>
    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("Notice", MaxValue=1073741823)]
    public string Notice
    {
      get { return _notice; }
      set { SetPropertyValue("Notice", ref _notice, value); }
    }


    

    /// <summary>
    /// The audit columns are CreatedBy, LastChange, ChangedBy, DateDeleted and DeletedBy; unlike
    /// DaoEmployee, this class maps no DateCreated column.
    /// </summary>
    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("CreatedBy")]
    public int? CreatedBy
    {
      get { return _createdBy; }
      set { SetPropertyValue("CreatedBy", ref _createdBy, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("LastChange")]
    public DateTime? LastChange
    {
      get { return _lastChange; }
      set { SetPropertyValue("LastChange", ref _lastChange, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("ChangedBy")]
    public int? ChangedBy
    {
      get { return _changedBy; }
      set { SetPropertyValue("ChangedBy", ref _changedBy, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("DateDeleted")]
    public DateTime? DateDeleted
    {
      get { return _dateDeleted; }
      set { SetPropertyValue("DateDeleted", ref _dateDeleted, value); }
    }

    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("DeletedBy")]
    public int? DeletedBy
    {
      get { return _deletedBy; }
      set { SetPropertyValue("DeletedBy", ref _deletedBy, value); }
    }
  }
}
