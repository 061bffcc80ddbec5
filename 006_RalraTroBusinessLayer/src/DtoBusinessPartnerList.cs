/*
 * Holds one row of business partner list data as a plain data transfer object: each private field
 * backs one public property, and each property carries a DataField attribute naming its source
 * column plus a DataMember attribute. No property holds logic, because every getter returns its
 * field and every setter stores the value unchanged, so the object carries values exactly as the
 * mapping or deserializing code sets them. Partner columns come first, and the address columns
 * follow from AddressID down to AddressDateDeleted.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace RalraTro.BusinessLayer
{
    /// <summary>
    /// Maps this class to the view viwBusinessPartnerList in schema ralraTro, so every DataField
    /// name below must match a column of that view. Each row pairs partner data with one address,
    /// and the class is only ever read from that view.
    /// </summary>
    [DataTable("viwBusinessPartnerList", SchemaName = "ralraTro")]
    [DataContract]
    public class DtoBusinessPartnerList : DtoBaseClass
    {
        /// <summary>
        /// Backing fields keep their type defaults until a setter runs: null for strings and
        /// nullable types, 0 for the Int16, int and float fields, and false for the bools.
        /// </summary>
        private string _BusinessPartnerID;
        private string _Matchcode;
        private string _Homepage;
        /// <summary>
        /// Int16 limits these day counts to the range -32768 to 32767, and the type cannot hold
        /// null, unlike the int? fields further down.
        /// </summary>
        private Int16 _PaymentDays;
        private Int16 _PaymentDiscountDays;
        /// <summary>
        /// Single precision float keeps about seven significant digits, so a discount of 2.5 is
        /// stored exactly while 0.1 is only approximated.
        /// </summary>
        private float _PaymentDiscount;
        private int _TermsOfPayment;
        private int _TermsOfPaymentInvoice;
        private bool _IsClient;
        private bool _IsSupplier;
        private bool _IsRestricted;
        private string _YourIdForUs;
        private string _Notice;
        /// <summary>
        /// From here on, several fields are nullable, so a missing value stays null instead of
        /// turning into 0 or DateTime.MinValue.
        /// </summary>
        private int? _OrganizationalUnitID;
        private DateTime? _BusinessPartnerDateDeleted;
        /// <summary>
        /// The address fields start here, and every numeric address field is nullable, while the
        /// partner numeric fields above are not.
        /// </summary>
        private int? _AddressID;
        private int? _AddressTypeID;
        private string _AddressTypeText;
        private int? _LanguageID;
        private string _Name1;
        private string _Name2;
        private string _Name3;
        private string _Street;
        private string _Postbox;
        private string _PostboxZip;
        private string _Zip;
        private string _City;
        private int? _CountryID;
        private string _Phone;
        private string _Fax;
        private string _CellPhone;
        private string _Email;
        private string _TaxID;
        private DateTime? _AddressDateDeleted;


        /// <summary>
        /// Three attributes mark this as the identifying property: DataField with its primary key
        /// and identity flags for the table mapping, DataMember for serialization, and Key for
        /// DataAnnotations consumers.
        /// </summary>
        [DataField("BusinessPartnerID", IsPrimaryKey = true, IsIdentity = true), DataMember, Key]
        public string BusinessPartnerID
        {
            get { return _BusinessPartnerID; }
            set { this._BusinessPartnerID = value; }
        }

        /// <summary>
        /// Under DataContract, only members tagged DataMember are serialized, and the private
        /// fields are not tagged, so serialized data goes through these properties.
        /// </summary>
        [DataField("Matchcode"),DataMember]
        public string Matchcode
        {
            get { return _Matchcode; }
            set { this._Matchcode = value; }
        }

        [DataField("Homepage"),DataMember]
        public string Homepage
        {
            get { return _Homepage; }
            set { this._Homepage = value; }
        }

        [DataField("PaymentDays"),DataMember]
        public Int16 PaymentDays
        {
            get { return _PaymentDays; }
            set { this._PaymentDays = value; }
        }

        [DataField("PaymentDiscountDays"), DataMember]
        public Int16 PaymentDiscountDays
        {
            get { return _PaymentDiscountDays; }
            set { this._PaymentDiscountDays = value; }
        }

        /// <summary>
        /// Any rounding of the percentage or amount happens in float precision when the value is
        /// assigned here.
        /// </summary>
        [DataField("PaymentDiscount"), DataMember]
        public float PaymentDiscount
        {
            get { return _PaymentDiscount; }
            set { this._PaymentDiscount = value; }
        }

        /// <summary>
        /// Both terms-of-payment values are plain int and cannot be null, so an unset value reads
        /// as 0.
        /// </summary>
        [DataField("TermsOfPayment"),DataMember]
        public int TermsOfPayment
        {
            get { return _TermsOfPayment; }
            set { this._TermsOfPayment = value; }
        }

        [DataField("TermsOfPaymentInvoice"),DataMember]
        public int TermsOfPaymentInvoice
        {
            get { return _TermsOfPaymentInvoice; }
            set { this._TermsOfPaymentInvoice = value; }
        }

        /// <summary>
        /// The three flags are independent bools, so a partner can be client and supplier at once.
        /// </summary>
        [DataField("IsClient"),DataMember]
        public bool IsClient
        {
            get { return _IsClient; }
            set { this._IsClient = value; }
        }

        [DataField("IsSupplier"),DataMember]
        public bool IsSupplier
        {
            get { return _IsSupplier; }
            set { this._IsSupplier = value; }
        }

        [DataField("IsRestricted"),DataMember]
        public bool IsRestricted
        {
            get { return _IsRestricted; }
            set { this._IsRestricted = value; }
        }

        [DataField("YourIdForUs"),DataMember]
        public string YourIdForUs
        {
            get { return _YourIdForUs; }
            set { this._YourIdForUs = value; }
        }

        [DataField("Notice"),DataMember]
        public string Notice
        {
            get { return _Notice; }
            set { this._Notice = value; }
        }

        /// <summary>
        /// A null assigned to a nullable property is stored as null and later returned as null,
        /// with no substitution.
        /// </summary>
        [DataField("OrganizationalUnitID"),DataMember]
        public int? OrganizationalUnitID
        {
            get { return _OrganizationalUnitID; }
            set { this._OrganizationalUnitID = value; }
        }

        /// <summary>
        /// Being nullable, this date is null when no deletion time is present, and it is separate
        /// from AddressDateDeleted at the end, which belongs to the address part of the row.
        /// </summary>
        [DataField("BusinessPartnerDateDeleted"),DataMember]
        public DateTime? BusinessPartnerDateDeleted
        {
            get { return _BusinessPartnerDateDeleted; }
            set { this._BusinessPartnerDateDeleted = value; }
        }

        /// <summary>
        /// AddressID is nullable even though BusinessPartnerID is the key, so a row can carry
        /// partner data with no address values.
        /// </summary>
        [DataField("AddressID"),DataMember]
        public int? AddressID
        {
            get { return _AddressID; }
            set { this._AddressID = value; }
        }

        [DataField("AddressTypeID"),DataMember]
        public int? AddressTypeID
        {
            get { return _AddressTypeID; }
            set { this._AddressTypeID = value; }
        }

        /// <summary>
        /// AddressTypeText is kept beside AddressTypeID, so a caller can read the type's text
        /// without looking up the ID.
        /// </summary>
        [DataField("AddressTypeText"),DataMember]
        public string AddressTypeText
        {
            get { return _AddressTypeText; }
            set { this._AddressTypeText = value; }
        }

        [DataField("LanguageID"),DataMember]
        public int? LanguageID
        {
            get { return _LanguageID; }
            set { this._LanguageID = value; }
        }
        /// <summary>
        /// The three name lines are separate columns, and any joining of them for display is left
        /// to the caller.
        /// </summary>
        [DataField("Name1"),DataMember]
        public string Name1
        {
            get { return _Name1; }
            set { this._Name1 = value; }
        }

        [DataField("Name2"),DataMember]
        public string Name2
        {
            get { return _Name2; }
            set { this._Name2 = value; }
        }

        [DataField("Name3"),DataMember]
        public string Name3
        {
            get { return _Name3; }
            set { this._Name3 = value; }
        }

        [DataField("Street"),DataMember]
        public string Street
        {
            get { return _Street; }
            set { this._Street = value; }
        }

        /// <summary>
        /// Postbox has its own PostboxZip, which is distinct from the street Zip below, so the two
        /// postal codes can differ.
        /// </summary>
        [DataField("Postbox"),DataMember]
        public string Postbox
        {
            get { return _Postbox; }
            set { this._Postbox = value; }
        }

        [DataField("PostboxZip"),DataMember]
        public string PostboxZip
        {
            get { return _PostboxZip; }
            set { this._PostboxZip = value; }
        }

        [DataField("Zip"),DataMember]
        public string Zip
        {
            get { return _Zip; }
            set { this._Zip = value; }
        }

        [DataField("City"),DataMember]
        public string City
        {
            get { return _City; }
            set { this._City = value; }
        }

        /// <summary>
        /// CountryID is a nullable int ID, not a country name.
        /// </summary>
        [DataField("CountryID"),DataMember]
        public int? CountryID
        {
            get { return _CountryID; }
            set { this._CountryID = value; }
        }

        /// <summary>
        /// The contact values Phone, Fax, CellPhone and Email are stored as free strings, with no
        /// format checks in this class.
        /// </summary>
        [DataField("Phone"),DataMember]
        public string Phone
        {
            get { return _Phone; }
            set { this._Phone = value; }
        }

        [DataField("Fax"),DataMember]
        public string Fax
        {
            get { return _Fax; }
            set { this._Fax = value; }
        }

        [DataField("CellPhone"),DataMember]
        public string CellPhone
        {
            get { return _CellPhone; }
            set { this._CellPhone = value; }
        }

        [DataField("Email"),DataMember]
        public string Email
        {
            get { return _Email; }
            set { this._Email = value; }
        }

        [DataField("TaxID"),DataMember]
        public string TaxID
        {
            get { return _TaxID; }
            set { this._TaxID = value; }
        }


        /// <summary>
        /// This is the last mapped column, and its null state is independent of
        /// BusinessPartnerDateDeleted.
        /// </summary>
        [DataField("AddressDateDeleted"),DataMember]
        public DateTime? AddressDateDeleted
        {
            get { return _AddressDateDeleted; }
            set { this._AddressDateDeleted = value; }
        }


    }
}
