/*
 * Wraps one row of the ralraTro Reference table, loading its column layout from the repository in
 * the constructor. Each column is exposed as an untyped property over the inherited GetVal and
 * SetVal.
 */
using System;
using System.ComponentModel;
namespace RalraTro.BusinessLayer{//Auto-Generated Class for Table Reference
	/// <summary>
	/// DataObjectAttribute lets data-source designers list this class as a data object.
	/// </summary>
	[DataObjectAttribute]
	public class Reference : RecordHandler{
		#region constants for table and columns
		public const String TABLE_SCHEMA = "ralraTro", TABLE_NAME = "Reference";
		#endregion
		public Reference(){
			Init();
		}
		private void Init(){
			// Unlike Article, no field data sources are overridden here, so every column keeps the
			// settings taken from the schema.
			Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA, TABLE_NAME));
		}
		#region get/set for each column
		/// <summary>get identity</summary>
		[DescriptionAttribute("get identity"), Browsable(true), CategoryAttribute("")]
		public object ReferenceID{get{return GetVal("ReferenceID");} }

		/// <summary>get/set value for field ReferenceGroupID</summary>
		[DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
		public object ReferenceGroupID{
			// ReferenceID above has only a getter, so the identity value cannot be assigned
			// through a property. ReferenceGroupID, Text and Sort can be both read and set.
			get{
			return GetVal("ReferenceGroupID");
		}
		set {
			SetVal("ReferenceGroupID", value);
		}
		}

		/// <summary>get/set value for field Text</summary>
		[DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
		public object Text{
			get{
			return GetVal("Text");
		}
		set {
			SetVal("Text", value);
		}
		}

		/// <summary>get/set value for field Sort</summary>
		[DescriptionAttribute("get/set"), Browsable(true), CategoryAttribute("")]
		public object Sort{
			get{
			return GetVal("Sort");
		}
		set {
			SetVal("Sort", value);
		}
		}
		#endregion
	}
}
