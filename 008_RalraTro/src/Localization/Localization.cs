using System;
using System.ComponentModel;
using System.Collections.Generic;

using RalraTro;
using RalraTro.Cache;
using RalraTro.Interfaces;

namespace RalraTro.Localization
{
	#region Countries

	/// <summary><see cref="CtlCountry"/> maintains <see cref="DaoCountry"/> instances.

	/// 	This Control is used to manage <see cref="DaoCountry"/> instances.	</summary>
	public class CtlCountry : CtlBaseClass
	{
		/// <summary>Initialize Control for stand alone usage of this Control.</summary>
		public CtlCountry() { }
		/// <summary>Initialize Control for usage of this Control within <see cref="DaoBaseClass" /> Controls.</summary>
		public CtlCountry(ref DatabaseHandler dbHandler)
			:base(ref dbHandler)
		{ }

		/// <summary>DeleteInstance deletes <see cref="DaoCountry"/> from the database.	</summary>
		public void DeleteInstance(DaoCountry instance)
		{
			// The database delete runs first. If it throws, the next line is skipped and the
			// cached row stays in place.
			base.DeleteInstance<DaoCountry>(instance);
			// Keeps the shared cache in step with the database so that GetInstanceList no longer
			// returns the deleted country.
			DataTableCache.Instance.RemoveFromCache<DaoCountry>(instance);
		}

		/// <summary>GetNewInstance() returns a new instance of <see cref="DaoCountry"/>.	<para/>

		/// 	The new instance is NOT saved to the database yet.	</summary>
		public DaoCountry GetNewInstance()
		{
			return base.GetNewInstance<DaoCountry>();
		}

		/// <summary>GetInstance returns an instance of <see cref="DaoCountry"/> Data.</summary>
		/// <param name="id">Specify Parameter <see cref="DaoCountry.CountryID" /> to select instance from Datatable. </param>
		/// <param name="throwExceptionIfNotFound">&lt;c&gt;true&lt;/c&gt; Throw exception if nothing found in database.
		/// 	&lt;c&gt;false&lt;/c&gt; returns null if there was nothing found. 	</param>
		public DaoCountry GetInstance(int id, bool throwExceptionIfNotFound)
		{
			// The id is an int, so the filter only ever contains digits and an optional minus
			// sign. For example, id 7 gives "[CountryID]=7".
			string strWhere = "[CountryID]=" + id;

			return base.GetInstance<DaoCountry>(strWhere, throwExceptionIfNotFound);
		}

		/// <summary>GetInstanceList returns list of <see cref="DaoCountry"/></summary>
		public List<DaoCountry> GetInstanceList(int? languageID)
		{
			// Read from the shared cache rather than the database, so this list reflects only what
			// the cache holds.
			List<DaoCountry> list = DataTableCache.Instance.GetInstanceList<DaoCountry>();

			// Applies the requested languageID to the listed items, which is what TranslatedText
			// reads.
			DaoUtils.SetLanguage(list, languageID);
			return list;
		}

		/// <summary>SaveInstance() saves a instance of <see cref="DaoCountry"/> to the database. </summary>
		/// <remarks>
		/// 	<para>If the record in the database does not exist, it is inserted. Otherwise the existing record will be updated.	</para>
		/// 	<para>The decission if an insert or update is performed,  is taken on basis of the <see cref="DaoBaseClass.IsNew" /> Property.</para>
		/// 	<para>If <see cref="DaoBaseClass.IsNew" /> is &lt;c&gt;true&lt;/c&gt; an insert will be performed. For <see cref="DaoBaseClass.IsNew" />
		/// 	this platform sets attribute
		/// 	automaticaly if you instanciate a new object on Data Access Level or inside report engine using select count(*).
		/// 	Default value of <see cref="DaoBaseClass.IsNew" /> is &lt;c&gt;true&lt;/c&gt;. As soon as <see cref="DaoBaseClass.IsNew" />
		/// 	is &lt;c&gt;false&lt;/c&gt; an update is performed. </para>
		/// </remarks>
		public void SaveInstance(DaoCountry instance)
		{
			// Saved first. If the insert or update throws, the cache is not touched and keeps its
			// previous state.
			base.SaveInstance<DaoCountry>(instance);
			// Refreshes the shared cache so later GetInstanceList calls see the saved values
			// without reading the database.
			DataTableCache.Instance.UpdateCache<DaoCountry>(instance);
		}
	}


	/// <summary>Countries</summary>
	[DataTable("Country", SchemaName="Localization")]
	public class DaoCountry : DaoBaseClass, ITranslatable, IColumnID
	{
		#region Member Variables

		private int _countryID;
		private string _countryCode;
		private string _text;
		/// <summary>
		/// Nullable, so a country can have no stated EU membership as well as true or false.
		/// </summary>
		private bool? _isMemberOfEU;
		private int? _sort;
		private int? _languageIDForTranslation;
		private Dictionary<int, string> _translation;

		#endregion Member Variables

		#region Constructors

		/// <summary>Instantiate <see cref="DaoCountry"/></summary>
		public DaoCountry()
		{
		}
		#endregion Constructors

		#region Properties

		/// <summary>Get/Set <see cref="CountryID" /></summary>
		[DataField("CountryID", IsPrimaryKey=true, IsIdentity=true)]
		[Browsable(false)]
		[Category(""), Description("get/set")]
		public int CountryID
		{
			get{ return _countryID;}
			set{base.SetPropertyValue("CountryID", ref _countryID, value);}
		}

		/// <summary>Get/Set CountryCode</summary>
		[DataField("CountryCode", MaxValue=3)]
		[Browsable(true)]
		[Category(""), Description("get/set")]
		public string CountryCode
		{
			get{ return _countryCode;}
			set{base.SetPropertyValue("CountryCode", ref _countryCode, value);}
		}

		/// <summary>Get/Set <see cref="Text" /></summary>
		[DataField("Text", MinValue=1, MaxValue=128)]
		[Browsable(true)]
		[Category(""), Description("get/set")]
		public string Text
		{
			get{ return _text;}
			set{base.SetPropertyValue("Text", ref _text, value);}
		}

		/// <summary>Get/Set <see cref="IsMemberOfEU" /></summary>
		[DataField("IsMemberOfEU")]
		[Browsable(true)]
		[Category(""), Description("get/set")]
		public bool? IsMemberOfEU
		{
			get{ return _isMemberOfEU;}
			set{base.SetPropertyValue("IsMemberOfEU", ref _isMemberOfEU, value);}
		}

		/// <summary>Get/Set <see cref="Sort" /></summary>
		[DataField("Sort")]
		[Browsable(true)]
		[Category(""), Description("get/set")]
		public int? Sort
		{
			get{ return _sort;}
			set{base.SetPropertyValue("Sort", ref _sort, value);}
		}

		/// <summary>Get the translated Text of the object</summary>
		[Browsable(false)]
		[Category(""), Description("get")]
		public string TranslatedText
		{
			// The text comes from Translation (or Text); a value set here is not kept.
			set { }
			get
			{
				string ret;

				// Falls back to Text when no language was chosen or no translations were attached,
				// so TranslatedText never reads from a missing dictionary.
				if(_languageIDForTranslation == null || _translation == null)
					return Text;

				// The null check above guarantees a value here. A language with no entry also
				// falls back to Text. For example, with LanguageID 2 and Translation {1:
				// "Deutschland"}, Text is returned.
				if(_translation.TryGetValue(Convert.ToInt32(_languageIDForTranslation), out ret))
					return ret;
				else
					return Text;
			}
		}

		/// <summary>
		/// Maps IColumnID onto the primary key. Setting ID goes through the same change tracking as
		/// setting CountryID.
		/// </summary>
		public int ID { get { return this.CountryID; } set { this.CountryID = value; } }

		/// <summary>
		/// Public here because DaoCountry has no column of the same name. It selects the language
		/// for TranslatedText and is not a mapped column.
		/// </summary>
		public int? LanguageID { get { return _languageIDForTranslation; } set { _languageIDForTranslation = value; } }
		public Dictionary<int, string> Translation { get { return _translation; } set { _translation = value; } }
		#endregion Properties
	}

	#endregion Countries


	#region Language
	/// <summary><see cref="CtlLanguage"/> maintains <see cref="DaoLanguage"/> instances.

	/// 	This Control is used to manage <see cref="DaoLanguage"/> instances.	</summary>
	public class CtlLanguage : CtlBaseClass
	{
		/// <summary>Initialize Control for stand alone usage of this Control.</summary>
		public CtlLanguage() { }
		/// <summary>Initialize Control for usage of this Control within <see cref="DaoBaseClass" /> Controls.</summary>
		public CtlLanguage(ref DatabaseHandler dbHandler)
			:base(ref dbHandler)
		{ }

		/// <summary>DeleteInstance deletes <see cref="DaoLanguage"/> from the database.	</summary>
		public void DeleteInstance(DaoLanguage instance)
		{
			// Same order as CtlCountry: the database delete first, then the cache, so a failed
			// delete leaves the cache unchanged.
			base.DeleteInstance<DaoLanguage>(instance);
			DataTableCache.Instance.RemoveFromCache<DaoLanguage>(instance);
		}

		/// <summary>GetNewInstance() returns a new instance of <see cref="DaoLanguage"/>.	<para/>

		/// 	The new instance is NOT saved to the database yet.	</summary>
		public DaoLanguage GetNewInstance()
		{
			return base.GetNewInstance<DaoLanguage>();
		}

		/// <summary>GetInstance returns an instance of <see cref="DaoLanguage"/> Data.</summary>
		/// <param name="id">Specify Parameter <see cref="DaoLanguage.LanguageID" /> to select instance from Datatable. </param>
		/// <param name="throwExceptionIfNotFound">&lt;c&gt;true&lt;/c&gt; Throw exception if nothing found in database.
		/// 	&lt;c&gt;false&lt;/c&gt; returns null if there was nothing found. 	</param>
		public DaoLanguage GetInstance(int id, bool throwExceptionIfNotFound)
		{
			// Built the same way as in CtlCountry. For example, id 3 gives "[LanguageID]=3".
			string strWhere = "[LanguageID]=" + id;

			return base.GetInstance<DaoLanguage>(strWhere, throwExceptionIfNotFound);
		}

		/// <summary>GetInstanceList returns list of <see cref="DaoLanguage"/></summary>
		public List<DaoLanguage> GetInstanceList(int? languageID)
		{
			List<DaoLanguage> list = DataTableCache.Instance.GetInstanceList<DaoLanguage>();

			DaoUtils.SetLanguage(list, languageID);
			return list;
		}

		/// <summary>SaveInstance() saves a instance of <see cref="DaoLanguage"/> to the database. </summary>
		/// <remarks>
		/// 	<para>If the record in the database does not exist, it is inserted. Otherwise the existing record will be updated.	</para>
		/// 	<para>The decission if an insert or update is performed,  is taken on basis of the <see cref="DaoBaseClass.IsNew" /> Property.</para>
		/// 	<para>If <see cref="DaoBaseClass.IsNew" /> is &lt;c&gt;true&lt;/c&gt; an insert will be performed. For <see cref="DaoBaseClass.IsNew" />
		/// 	this platform sets attribute
		/// 	automaticaly if you instanciate a new object on Data Access Level or inside report engine using select count(*).
		/// 	Default value of <see cref="DaoBaseClass.IsNew" /> is &lt;c&gt;true&lt;/c&gt;. As soon as <see cref="DaoBaseClass.IsNew" />
		/// 	is &lt;c&gt;false&lt;/c&gt; an update is performed. </para>
		/// </remarks>
		public void SaveInstance(DaoLanguage instance)
		{
			// A failed save throws before the cache update, so the cache never holds values that
			// were not saved.
			base.SaveInstance<DaoLanguage>(instance);
			DataTableCache.Instance.UpdateCache<DaoLanguage>(instance);
		}
	}


	/// <summary>Languages</summary>
	[DataTable("Language", SchemaName="Localization")]
	public class DaoLanguage : DaoBaseClass, ITranslatable, IColumnID
	{
		#region Member Variables

		private int _id;
		private string _languageCode;
		private string _text;
		private int? _languageIDForTranslation = null;
		private int? _sort;
		private Dictionary<int, string> _translation;

		#endregion Member Variables

		#region Constructors

		/// <summary>Instantiate <see cref="DaoLanguage"/></summary>
		public DaoLanguage()
		{
		}
		#endregion Constructors

		#region Properties

		/// <summary>Get/Set <see cref="LanguageID" /></summary>
		[DataField("LanguageID", IsPrimaryKey=true, IsIdentity=true)]
		[Browsable(true)]
		[Category(""), Description("get/set")]
		public int LanguageID
		{
			get{ return _id;}
			set{base.SetPropertyValue("LanguageID", ref _id, value);}
		}

		/// <summary>Get/Set <see cref="LanguageCode" /></summary>
		[DataField("LanguageCode", MinValue=1, MaxValue=4)]
		[Browsable(true)]
		[Category(""), Description("get/set")]
		public string LanguageCode
		{
			get{ return _languageCode;}
			set{base.SetPropertyValue("LanguageCode", ref _languageCode, value);}
		}

		/// <summary>Get/Set <see cref="Text" /></summary>
		[DataField("Text", MaxValue=128)]
		[Browsable(true)]
		[Category(""), Description("get/set")]
		public string Text
		{
			get{ return _text;}
			set{base.SetPropertyValue("Text", ref _text, value);}
		}

		/// <summary>Get/Set <see cref="Sort" /></summary>
		[DataField("Sort")]
		[Browsable(true)]
		[Category(""), Description("get/set")]
		public int? Sort
		{
			get{ return _sort;}
			set{base.SetPropertyValue("Sort", ref _sort, value);}
		}

		/// <summary>Get the translated Text of the object</summary>
		[Browsable(false)]
		[Category(""), Description("get")]
		public string TranslatedText
		{
			// The text comes from Translation (or Text); a value set here is not kept.
			set { }
			get
			{
				string ret;

				if(_languageIDForTranslation == null || _translation == null)
					return Text;

				// Same fallback rule as DaoCountry: a missing language, a missing dictionary or a
				// missing key all return Text.
				if(_translation.TryGetValue(Convert.ToInt32(_languageIDForTranslation), out ret))
					return ret;
				else
					return Text;
			}
		}

		/// <summary>
		/// Maps IColumnID onto the primary key LanguageID, not onto the translation language.
		/// </summary>
		public int ID { get { return this.LanguageID; } set { this.LanguageID = value; } }
		/// <summary>
		/// Implemented explicitly because the public LanguageID is already taken by the primary
		/// key. This one holds the language used for TranslatedText and is reachable only through
		/// an ITranslatable reference, so setting it never changes the record's key.
		/// </summary>
		int? ITranslatable.LanguageID { get { return _languageIDForTranslation; } set { _languageIDForTranslation = value; } }
		public Dictionary<int, string> Translation { get { return _translation; } set { _translation = value; } }
		#endregion Properties
	}

	#endregion Language
}
