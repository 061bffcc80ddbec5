/*
 * Loads, lists and saves Language records. A single row comes from GetRecord, filtered on
 * LanguageID. A list comes from the Repository's language table for a language code. Saves go
 * through the handler's database connection.
 */
using System;
using System.Data;
using System.Collections.Generic;
using RalraTro;

namespace RalraTro.Localization
{	
	public class LanguageSet : TableHandler
	{
		public LanguageSet()
		{
		}
		
		public LanguageSet(ref DatabaseHandler dbHandler)
			:base(ref dbHandler)
		{
		}
		
		public Language GetNewInstance()
		{
			return new Language();
		}
		
		public Language GetInstance(int languageID,bool ignoreException)
		{
			try
			{
				Language cur = new Language();
				string where = "[LanguageID]=" + languageID.ToString();
				cur.LoadDataRow(GetRecord(cur.SqlSelect,where,true));				
				cur.EditMode = RecordHandler.EditModes.EditModeUpdate;
				return cur;
			}
			catch(Exception)
			{		
				// With ignoreException set, any failure while loading yields null instead of
				// rethrowing.
				if(ignoreException) return null;
				throw;
			}			
		}
		
		public List<Language> GetInstanceList(string languageCode)
		{
			List<Language> result = new List<Language>();
			DataTable data = Repository.GetLanguageTable(languageCode);
			foreach(DataRow row in data.Rows)
			{
				// Records built here keep their default edit mode, unlike GetInstance, which sets
				// EditModeUpdate.
				Language language = new Language();
				language.LoadDataRow(row);
				result.Add(language);
			}
			return result;
		}
		
		public void SaveInstance(Language instance)
		{
			try
			{
				instance.WriteRecord(ref _dbHandler);
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
