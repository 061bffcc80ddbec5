/*
 * Holds one row of the Person table in schema ralraTro as a DaoBaseClass subclass. Each column has
 * a private backing field and a public property whose DataField attribute names the column. Each
 * getter returns its field directly. Each setter passes the column name, a reference to the field
 * and the new value to the inherited SetPropertyValue. The properties do not depend on one
 * another, so callers may set them in any order.
 */
using System;
using System.ComponentModel;

using RalraTro.Utils;

namespace RalraTro.BusinessLayer
{
    /// <summary>
    /// Maps table Person in schema ralraTro. Unlike DaoProduct, its key is an int flagged IsIdentity
    /// rather than a string.
    /// </summary>
    [DataTable("Person", SchemaName = "ralraTro")]
    public class DaoPerson : DaoBaseClass
    {
        /// <summary>
        /// Backs PersonID, the only property whose attribute sets IsIdentity and IsPrimaryKey.
        /// Because it is a plain int, a freshly constructed object reads 0 here until a value is
        /// set.
        /// </summary>
        private int _personID;
        /// <summary>
        /// Nullable, so an unset PersonTypeID stays null rather than reading as 0; the other int?
        /// and DateTime? fields behave the same way.
        /// </summary>
        private int? _personTypeID;
        /// <summary>
        /// String columns start as null, not as an empty string; their properties' attributes give
        /// MaxValue 50, 15, 30 or 128, and code relying on those limits must check them itself.
        /// </summary>
        private string _forename;
        private string _surname;
        private string _street;
        private string _zIP;
        private string _city;
        /// <summary>
        /// Unlike the nullable ID fields, CountryID is a non-nullable int, so an object that never
        /// had it set reads CountryID 0, not null.
        /// </summary>
        private int _countryID;
        /// <summary>
        /// Birthday is nullable, so a person without a known date keeps null here instead of
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _birthday;
        private int? _languageID;
        private string _phoneBusiness;
        private string _phonePrivate;
        private string _cellPhoneBusiness;
        /// <summary>
        /// The spelling Privat in this name and in the CellPhonePrivat and eMailPrivat column
        /// strings must match the property and column exactly, since the literal passed to
        /// SetPropertyValue is not checked by the compiler.
        /// </summary>
        private string _cellPhonePrivat;
        private string _eMailBusiness;
        private string _eMailPrivat;
        /// <summary>
        /// Notice is declared with a far larger MaxValue than any other string column here.
        /// </summary>
        private string _notice;
        /// <summary>
        /// DateCreated through DeletedBy hold who and when for creation, change and deletion; all
        /// are nullable and nothing in this class fills them in.
        /// </summary>
        private DateTime? _dateCreated;
        private int? _createdBy;
        private DateTime? _lastChange;
        private int? _changedBy;
        private DateTime? _dateDeleted;
        private int? _deletedBy;

        /// <summary>
        /// The parameterless constructor sets nothing, so every field keeps its language default:
        /// PersonID and CountryID are 0 and all other fields are null.
        /// </summary>
        public DaoPerson()
        {
        }

        /// <summary>
        /// Property PersonID
        /// </summary>
        [DataField("PersonID", IsIdentity = true, IsPrimaryKey = true), Description("get/set"), Browsable(true), Category("")]
        public int PersonID { get { return _personID; } set { SetPropertyValue("PersonID", ref _personID, value); } }
        /// <summary>
        /// Property PersonTypeID
        /// </summary>
        [DataField("PersonTypeID"), Description("get/set"), Browsable(true), Category("")]
        public int? PersonTypeID { get { return _personTypeID; } set { SetPropertyValue("PersonTypeID", ref _personTypeID, value); } }
        /// <summary>
        /// Property Forename
        /// </summary>
        [DataField("Forename", MaxValue = 50), Description("get/set"), Browsable(true), Category("")]
        public string Forename { get { return _forename; } set { SetPropertyValue("Forename", ref _forename, value); } }
        /// <summary>
        /// Property Surname
        /// </summary>
        [DataField("Surname", MaxValue = 50), Description("get/set"), Browsable(true), Category("")]
        public string Surname { get { return _surname; } set { SetPropertyValue("Surname", ref _surname, value); } }
        /// <summary>
        /// Property Street
        /// </summary>
        [DataField("Street", MaxValue = 50), Description("get/set"), Browsable(true), Category("")]
        public string Street { get { return _street; } set { SetPropertyValue("Street", ref _street, value); } }
        /// <summary>
        /// Property ZIP
        /// </summary>
        [DataField("ZIP", MaxValue = 15), Description("get/set"), Browsable(true), Category("")]
        public string ZIP { get { return _zIP; } set { SetPropertyValue("ZIP", ref _zIP, value); } }
        /// <summary>
        /// Property City
        /// </summary>
        [DataField("City", MaxValue = 50), Description("get/set"), Browsable(true), Category("")]
        public string City { get { return _city; } set { SetPropertyValue("City", ref _city, value); } }
        /// <summary>
        /// Property CountryID
        /// </summary>
        [DataField("CountryID"), Description("get/set"), Browsable(true), Category("")]
        public int CountryID { get { return _countryID; } set { SetPropertyValue("CountryID", ref _countryID, value); } }
        /// <summary>
        /// Property Birthday
        /// </summary>
        [DataField("Birthday"), Description("get/set"), Browsable(true), Category("")]
        public DateTime? Birthday { get { return _birthday; } set { SetPropertyValue("Birthday", ref _birthday, value); } }
        /// <summary>
        /// Property LanguageID
        /// </summary>
        [DataField("LanguageID"), Description("get/set"), Browsable(true), Category("")]
        public int? LanguageID { get { return _languageID; } set { SetPropertyValue("LanguageID", ref _languageID, value); } }
        /// <summary>
        /// Property PhoneBusiness
        /// </summary>
        [DataField("PhoneBusiness", MaxValue = 30), Description("get/set"), Browsable(true), Category("")]
        public string PhoneBusiness { get { return _phoneBusiness; } set { SetPropertyValue("PhoneBusiness", ref _phoneBusiness, value); } }
        /// <summary>
        /// Property PhonePrivate
        /// </summary>
        [DataField("PhonePrivate", MaxValue = 30), Description("get/set"), Browsable(true), Category("")]
        public string PhonePrivate { get { return _phonePrivate; } set { SetPropertyValue("PhonePrivate", ref _phonePrivate, value); } }
        /// <summary>
        /// Property CellPhoneBusiness
        /// </summary>
        [DataField("CellPhoneBusiness", MaxValue = 30), Description("get/set"), Browsable(true), Category("")]
        public string CellPhoneBusiness { get { return _cellPhoneBusiness; } set { SetPropertyValue("CellPhoneBusiness", ref _cellPhoneBusiness, value); } }
        /// <summary>
        /// Property CellPhonePrivat
        /// </summary>
        [DataField("CellPhonePrivat", MaxValue = 30), Description("get/set"), Browsable(true), Category("")]
        public string CellPhonePrivat { get { return _cellPhonePrivat; } set { SetPropertyValue("CellPhonePrivat", ref _cellPhonePrivat, value); } }
        /// <summary>
        /// Property eMailBusiness
        /// </summary>
        [DataField("eMailBusiness", MaxValue = 128), Description("get/set"), Browsable(true), Category("")]
        public string eMailBusiness { get { return _eMailBusiness; } set { SetPropertyValue("eMailBusiness", ref _eMailBusiness, value); } }
        /// <summary>
        /// Property eMailPrivat
        /// </summary>
        [DataField("eMailPrivat", MaxValue = 128), Description("get/set"), Browsable(true), Category("")]
        public string eMailPrivat { get { return _eMailPrivat; } set { SetPropertyValue("eMailPrivat", ref _eMailPrivat, value); } }
        /// <summary>
        /// Property Notice
        /// </summary>
        [DataField("Notice", MaxValue = 1073741823), Description("get/set"), Browsable(true), Category("")]
        public string Notice { get { return _notice; } set { SetPropertyValue("Notice", ref _notice, value); } }
        /// <summary>
        /// Property DateCreated
        /// </summary>
        [DataField("DateCreated"), Description("get/set"), Browsable(true), Category("")]
        public DateTime? DateCreated { get { return _dateCreated; } set { SetPropertyValue("DateCreated", ref _dateCreated, value); } }
        /// <summary>
        /// Property CreatedBy
        /// </summary>
        [DataField("CreatedBy"), Description("get/set"), Browsable(true), Category("")]
        public int? CreatedBy { get { return _createdBy; } set { SetPropertyValue("CreatedBy", ref _createdBy, value); } }
        /// <summary>
        /// Property LastChange
        /// </summary>
        [DataField("LastChange"), Description("get/set"), Browsable(true), Category("")]
        public DateTime? LastChange { get { return _lastChange; } set { SetPropertyValue("LastChange", ref _lastChange, value); } }
        /// <summary>
        /// Property ChangedBy
        /// </summary>
        [DataField("ChangedBy"), Description("get/set"), Browsable(true), Category("")]
        public int? ChangedBy { get { return _changedBy; } set { SetPropertyValue("ChangedBy", ref _changedBy, value); } }
        /// <summary>
        /// Property DateDeleted
        /// </summary>
        [DataField("DateDeleted"), Description("get/set"), Browsable(true), Category("")]
        public DateTime? DateDeleted { get { return _dateDeleted; } set { SetPropertyValue("DateDeleted", ref _dateDeleted, value); } }
        /// <summary>
        /// Property DeletedBy
        /// </summary>
        [DataField("DeletedBy"), Description("get/set"), Browsable(true), Category("")]
        public int? DeletedBy { get { return _deletedBy; } set { SetPropertyValue("DeletedBy", ref _deletedBy, value); } }
    }
}
