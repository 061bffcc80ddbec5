/*
 * Represents one row of the Localization.Language table as a record. The constructor loads that
 * table's schema from the shared Repository into the RecordHandler base, and each property reads
 * or writes its named column through GetVal and SetVal.
 */
using RalraTro;

namespace RalraTro.Localization
{
	public class Language : RecordHandler	
	{
		public const string TABLE_SCHEMA = "Localization";
		public const string TABLE_NAME = "Language";
		private string _languageText = string.Empty;
		
		public Language() : base()
		{
			Init();
		}
		
		private void Init()
		{
			base.Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA,TABLE_NAME));
		}
		
		#region Fields
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("get")]
		[System.ComponentModel.Category("")]
		public object LanguageID
		{
			// LanguageID has no setter, so callers can read the key but cannot change it through
			// this class.
			get{return GetVal("LanguageID");}
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public object LanguageCode
		{
			get{return GetVal("LanguageCode");}
			set{SetVal("LanguageCode",value);}
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("")]
		[System.ComponentModel.Description("get/set")]
		public object Name
		{
			get{return GetVal("Name");}
			set{SetVal("Name",value);}
		}
		#endregion
	}
}
