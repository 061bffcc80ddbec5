using System;
using System.ComponentModel;
using System.Data.Common;
using RalraTro;
using RalraTro.BusinessLayer;
using RalraTro.DataLayer;
using RalraTro.Util;

namespace RalraTro.BusinessLayer
{
	/// <summary>
	/// This is a business object class that provides a basic implementation
	/// of every properties and methods required by RalraTro UIs.
	/// </summary>
	/// <remarks>
	/// You can modify this class however you want. Just be careful not to modify the 
	/// naming of class, variables, properties, and methods (if you didn't generated
	/// the file from SharpDevelop code template) to maintain compatibility with
	/// COSMOS code generator.
	/// </remarks>
	[DataTable("Country", SchemaName = "Localization")]
	public class DaoCountry : RecordHandler
	{
		private System.Int32 _countryID;
		private System.String _countryCode;
		private System.String _name;
		/// <summary>
		/// Null here stands apart from false, so a country with unset EU membership is not the same
		/// as a non-member.
		/// </summary>
		private System.Boolean? _isMemberOfEU;
		/// <summary>
		/// Null leaves the sort order unset, which differs from an explicit 0.
		/// </summary>
		private System.Int32? _sort;
		
		//We use nullable type so our class property can accurately resemble our DB.
		[DataField("CountryID", IsPrimaryKey = true, IsIdentity = true)]
		[Category("")]
		[Description("get/set")]
		[Browsable(true)]
		public System.Int32 CountryID
		{
			get { return _countryID; }
			// Each setter passes its own property name as a string literal, and nothing ties the
			// two together. Renaming a property means changing this string too.
			set { SetPropertyValue("CountryID", ref _countryID, value); }
		}
		
		[DataField("CountryCode", MaxValue = 3)]
		[Category("")]
		[Description("get/set")]
		[Browsable(true)]
		public System.String CountryCode
		{
			get { return _countryCode; }
			set { SetPropertyValue("CountryCode", ref _countryCode, value); }
		}
		
		[DataField("Name", MinValue = 1, MaxValue = 128)]
		[Category("")]
		[Description("get/set")]
		[Browsable(true)]
		public System.String Name
		{
			get { return _name; }
			set { SetPropertyValue("Name", ref _name, value); }
		}
		
		[DataField("IsMemberOfEU")]
		[Category("")]
		[Description("get/set")]
		[Browsable(true)]
		public System.Boolean? IsMemberOfEU
		{
			get { return _isMemberOfEU; }
			set { SetPropertyValue("IsMemberOfEU", ref _isMemberOfEU, value); }
		}
		
		[DataField("Sort")]
		[Category("")]
		[Description("get/set")]
		[Browsable(true)]
		public System.Int32? Sort
		{
			get { return _sort; }
			set { SetPropertyValue("Sort", ref _sort, value); }
		}
		
	}
}
