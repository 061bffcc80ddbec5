/*
 * Holds one reference group row, mapping ID, name, text and sort order to columns with setters
 * that go through SetPropertyValue. It also stores an optional translated text beside the column
 * text, and TranslatedText reads the translation or falls back to Text. ID mirrors
 * ReferenceGroupID, and LanguageID is an unmapped automatic property.
 */
using System;
using System.Data;

using RalraTro.BusinessLayer;
using RalraTro.Utils;
using RalraTro.Interfaces;

namespace RalraTro.BusinessLayer
{
	/// <summary>
	/// Maps to ralraTro.ReferenceGroup. Rows are told apart by Name, for example TERMS_OF_DELIVERY.
	/// </summary>
	[DataTable("ReferenceGroup",SchemaName="ralraTro")]
	public class DaoReferenceGroup: DaoBaseClass, ITranslatable, IColumnID
	{
		/// <summary>
		/// Each constant's value equals its own identifier, so code can match a row's Name against
		/// it directly.
		/// </summary>
		public const string TERMS_OF_DELIVERY = "TERMS_OF_DELIVERY";
		public const string TERMS_OF_PAYMENT = "TERMS_OF_PAYMENT";

		#region Class Attributes

		private		int _referenceGroupID;
		private		string _name;
		private		string _text;
		private		System.Nullable<Int32> _sort;

		#endregion

		#region translation
		/// <summary>
		/// Holds the translated text; it is not a column and stays null until TranslatedText is
		/// set.
		/// </summary>
		private string _translation;
		#endregion

		public DaoReferenceGroup()
		{
		}


		#region Public Properties
		[DataField("ReferenceGroupID",IsPrimaryKey = true,IsIdentity = true)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public int ReferenceGroupID
		{
			get
			{
				return _referenceGroupID;
			}
			set
			{
				SetPropertyValue("ReferenceGroupID", ref _referenceGroupID, value);
			}
		}
		/// <summary>
		/// Name declares MinValue 1 and MaxValue 80 on its attribute; this class does not check
		/// either bound itself.
		/// </summary>
		[DataField("Name",MinValue=1,MaxValue=80)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				SetPropertyValue("Name", ref _name, value);
			}
		}
		[DataField("Text",MaxValue=128)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public string Text
		{
			get
			{
				return _text;
			}
			set
			{
				SetPropertyValue("Text", ref _text, value);
			}
		}
		[DataField("Sort")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public System.Nullable<Int32> Sort
		{
			get
			{
				return _sort;
			}
			set
			{
				SetPropertyValue("Sort", ref _sort, value);
			}
		}
		#endregion

		#region Public ITranslatable Properties
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public string TranslatedText
		{
			get
			{
				// Null and empty are treated alike, so with Text Net 30 and no translation the
				// getter returns Net 30, and setting the translation to an empty string brings
				// Text back.
				if (String.IsNullOrEmpty(_translation))
				{
					return Text;
				}
				else
				{
					return _translation;
				}
			}
			set
			{
				// Stored without SetPropertyValue, so assigning a translation leaves the mapped
				// Text column untouched.
				_translation = value;
			}
		}
		/// <summary>
		/// LanguageID has no DataField attribute, so it is a plain in-memory value here rather than
		/// a column.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public System.Nullable<Int32> LanguageID { get; set; }
		/// <summary>
		/// ID reads and writes ReferenceGroupID for IColumnID.
		/// </summary>
		public int ID
		{
			// Both accessors go through ReferenceGroupID, so setting ID runs the same
			// SetPropertyValue call as setting the key directly.
			get { return ReferenceGroupID; }
			set { ReferenceGroupID = value; }
		}
		#endregion

	}
}
