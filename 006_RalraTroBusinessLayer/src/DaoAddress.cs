/*
 * Holds one address row as typed fields, each exposed through a property whose DataField attribute
 * ties it to a column and whose setter sends every change through the base SetPropertyValue along
 * with the column name. Three more properties sit outside the mapping: UserLanguageID is a plain
 * field, while AddressTypeText and CountryName look up cached text on each read from the stored
 * type or country ID and UserLanguageID. Set UserLanguageID before reading those two texts, or the
 * lookups receive its default of -1.
 */
using System;
using System.Data;
using System.Xml.XPath;
using System.ComponentModel.DataAnnotations;
using System.Xml.Xsl;

using RalraTro;
using RalraTro.BusinessLayer;
using RalraTro.Utils;
using RalraTro.Cache;
using GartaVo;
using GartaVo.Util;
using GartaVo.Interface;

namespace RalraTro.BusinessLayer
{
	/// <summary>
	/// Maps to ralraTro.Address. Each mapped property names its column in DataField, and its setter
	/// passes the same name to SetPropertyValue, so rename both together.
	/// </summary>
	[DataTable("Address",SchemaName="ralraTro")]
	public partial class DaoAddress: DaoBaseClass
	{

		#region Class Attributes

		/// <summary>
		/// The backing fields are passed by ref to SetPropertyValue in the setters below, which
		/// lets that method update them in place.
		/// </summary>
		private		int _addressID;
		/// <summary>
		/// New instances start with AddressTypeID, LanguageID and CountryID all at 1, so these IDs
		/// are never 0 on a fresh object unless a caller sets them.
		/// </summary>
		private		int _addressTypeID=1;
		/// <summary>
		/// Unlike the two int IDs near it, LanguageID is nullable, so it can be set to null even
		/// though it starts at 1.
		/// </summary>
		private		System.Nullable<Int32> _languageID=1;
		private		string _name1;
		private		string _name2;
		private		string _name3;
		private		string _street;
		private		string _postbox;
		private		string _postboxZip;
		private		string _zip;
		private		string _city;
		private		int _countryID=1;
		private		string _phone;
		private		string _fax;
		private		string _cellPhone;
		private		string _email;
		private		string _taxID;
		/// <summary>
		/// The audit fields from here on have no initializer, so they stay null on a new instance
		/// until something sets them.
		/// </summary>
		private		System.Nullable<Int32> _createdBy;
		private		System.Nullable<DateTime> _lastChange;
		private		System.Nullable<Int32> _changedBy;
		private		System.Nullable<DateTime> _dateDeleted;
		private		System.Nullable<Int32> _deletedBy;

		// Extended Attributes ================

		private int _userLanguageID = -1;

		#endregion

		/// <summary>
		/// The constructor does no work; all defaults come from the field initializers above.
		/// </summary>
		public DaoAddress()
		{
		}


		#region Public Properties
		/// <summary>
		/// Flagged as both primary key and identity; no other property in this class carries either
		/// flag.
		/// </summary>
		[DataField("AddressID",IsPrimaryKey = true,IsIdentity = true)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public int AddressID
		{
			get
			{
				return _addressID;
			}
			set
			{
				SetPropertyValue("AddressID", ref _addressID, value);
			}
		}
		[DataField("AddressTypeID")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public int AddressTypeID
		{
			get
			{
				return _addressTypeID;
			}
			set
			{
				SetPropertyValue("AddressTypeID", ref _addressTypeID, value);
			}
		}
		[DataField("LanguageID")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public System.Nullable<Int32> LanguageID
		{
			get
			{
				return _languageID;
			}
			set
			{
				SetPropertyValue("LanguageID", ref _languageID, value);
			}
		}
		/// <summary>
		/// MaxValue of 50 is only declared on the attribute; nothing in this class checks string
		/// lengths, so any limit is enforced by whatever reads the attribute.
		/// </summary>
		[DataField("Name1",MaxValue=50)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public string Name1
		{
			get
			{
				return _name1;
			}
			set
			{
				SetPropertyValue("Name1", ref _name1, value);
			}
		}
		[DataField("Name2",MaxValue=50)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public string Name2
		{
			get
			{
				return _name2;
			}
			set
			{
				SetPropertyValue("Name2", ref _name2, value);
			}
		}
		[DataField("Name3",MaxValue=50)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public string Name3
		{
			get
			{
				return _name3;
			}
			set
			{
				SetPropertyValue("Name3", ref _name3, value);
			}
		}
		[DataField("Street",MaxValue=50)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public string Street
		{
			get
			{
				return _street;
			}
			set
			{
				SetPropertyValue("Street", ref _street, value);
			}
		}
		[DataField("Postbox",MaxValue=50)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public string Postbox
		{
			get
			{
				return _postbox;
			}
			set
			{
				SetPropertyValue("Postbox", ref _postbox, value);
			}
		}
		/// <summary>
		/// PostboxZip and Zip allow 15 characters, fewer than the 50 used for the name lines,
		/// street, postbox and city.
		/// </summary>
		[DataField("PostboxZip",MaxValue=15)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public string PostboxZip
		{
			get
			{
				return _postboxZip;
			}
			set
			{
				SetPropertyValue("PostboxZip", ref _postboxZip, value);
			}
		}
		[DataField("Zip",MaxValue=15)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public string Zip
		{
			get
			{
				return _zip;
			}
			set
			{
				SetPropertyValue("Zip", ref _zip, value);
			}
		}
		[DataField("City",MaxValue=50)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public string City
		{
			get
			{
				return _city;
			}
			set
			{
				SetPropertyValue("City", ref _city, value);
			}
		}
		[DataField("CountryID")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public int CountryID
		{
			get
			{
				return _countryID;
			}
			set
			{
				SetPropertyValue("CountryID", ref _countryID, value);
			}
		}
		/// <summary>
		/// Phone, Fax, CellPhone and TaxID declare a limit of 30 and Email one of 128.
		/// </summary>
		[DataField("Phone",MaxValue=30)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public string Phone
		{
			get
			{
				return _phone;
			}
			set
			{
				SetPropertyValue("Phone", ref _phone, value);
			}
		}
		[DataField("Fax",MaxValue=30)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public string Fax
		{
			get
			{
				return _fax;
			}
			set
			{
				SetPropertyValue("Fax", ref _fax, value);
			}
		}
		[DataField("CellPhone",MaxValue=30)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public string CellPhone
		{
			get
			{
				return _cellPhone;
			}
			set
			{
				SetPropertyValue("CellPhone", ref _cellPhone, value);
			}
		}
		[DataField("Email",MaxValue=128)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public string Email
		{
			get
			{
				return _email;
			}
			set
			{
				SetPropertyValue("Email", ref _email, value);
			}
		}
		[DataField("TaxID",MaxValue=30)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public string TaxID
		{
			get
			{
				return _taxID;
			}
			set
			{
				SetPropertyValue("TaxID", ref _taxID, value);
			}
		}
		/// <summary>
		/// CreatedBy, ChangedBy and DeletedBy hold nullable IDs and LastChange and DateDeleted
		/// nullable timestamps; this class sets none of them itself.
		/// </summary>
		[DataField("CreatedBy")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public System.Nullable<Int32> CreatedBy
		{
			get
			{
				return _createdBy;
			}
			set
			{
				SetPropertyValue("CreatedBy", ref _createdBy, value);
			}
		}
		[DataField("LastChange")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public System.Nullable<DateTime> LastChange
		{
			get
			{
				return _lastChange;
			}
			set
			{
				SetPropertyValue("LastChange", ref _lastChange, value);
			}
		}
		[DataField("ChangedBy")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public System.Nullable<Int32> ChangedBy
		{
			get
			{
				return _changedBy;
			}
			set
			{
				SetPropertyValue("ChangedBy", ref _changedBy, value);
			}
		}
		/// <summary>
		/// DateDeleted is an ordinary mapped column here; nothing in this class filters on it or
		/// reacts to it, so a row with it set loads and saves like any other.
		/// </summary>
		[DataField("DateDeleted")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public System.Nullable<DateTime> DateDeleted
		{
			get
			{
				return _dateDeleted;
			}
			set
			{
				SetPropertyValue("DateDeleted", ref _dateDeleted, value);
			}
		}
		[DataField("DeletedBy")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public System.Nullable<Int32> DeletedBy
		{
			get
			{
				return _deletedBy;
			}
			set
			{
				SetPropertyValue("DeletedBy", ref _deletedBy, value);
			}
		}

		// Extended Attributes Get Set =================

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get")]
		public string AddressTypeText
		{
			// Computed on every read and never stored: it asks the cached Records for the text of
			// the current AddressTypeID in UserLanguageID. Browsable(false) hides it, and the two
			// properties after it, from property-grid editors.
			get
			{
				return RalraTro.Cache.Records.GetAddressTypeText(AddressTypeID, UserLanguageID);
			}
		}
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get")]
		public string CountryName
		{
			// Same lookup keyed by CountryID, so a new instance asks for country 1 in language -1
			// until either value is changed.
			get
			{
				return RalraTro.Cache.Records.GetCountryName(CountryID, UserLanguageID);
			}
		}
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public int UserLanguageID
		{
			get
			{
				return _userLanguageID;
			}
			set
			{
				// Assigned directly rather than through SetPropertyValue, and with no DataField
				// attribute, so this value is not a column.
				_userLanguageID = value;
			}
		}
		#endregion

	}
}
