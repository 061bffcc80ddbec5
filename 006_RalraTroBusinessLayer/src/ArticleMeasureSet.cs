using System;
using RalraTro.Utils;

namespace RalraTro.BusinessLayer
{
	/// <summary>
	/// ArticleMeasureSet class.
	/// </summary>
	public class ArticleMeasureSet : TableHandler
	{
		#region "Constructors"
		/// <summary>
		/// Constructs a new instance of the ArticleMeasureSet class.
		/// </summary>
		public ArticleMeasureSet() : base()
		{
		}//ArticleMeasureSet

		/// <summary>
		/// Constructs a new instance of the ArticleMeasureSet class with the database handler.
		/// </summary>
		/// <param name="dbHandler">Database handler.</param>
		public ArticleMeasureSet(ref DatabaseHandler dbHandler) : base(ref dbHandler)
		{
		}//ArticleMeasureSet

		#endregion

		#region "Public Methods"
		/// <summary>
		/// Gets a new ArticleMeasure instance.
		/// </summary>
		/// <returns>The new ArticleMeasure instance.</returns>
		public ArticleMeasure GetNewInstance()
		{
			ArticleMeasure instance = new ArticleMeasure();
			return instance;
		}//GetNewInstance

		/// <summary>
		/// Gets a ArticleMeasure instance by id.
		/// </summary>
		/// <param name="id">id.</param>
		/// <param name="ignoreException">Whether or not it ignores exception.</param>
		/// <returns>ArticleMeasure instance.</returns>
		public ArticleMeasure GetInstance(int id, bool ignoreException)
		{
			try
			{
				ArticleMeasure instance = new ArticleMeasure();
				string where = "[ArticleMeasureID]=" + id.ToString();
				// The int ID is formatted directly into the condition, for example
				// [ArticleMeasureID]=3.
				instance.LoadDataRow(this.GetRecord(instance.SqlSelect, where, true));
				// Edit mode marks the loaded record as existing, so SaveInstance on it writes the
				// row back instead of adding one.
				instance.EditMode = RecordHandler.EditModes.EditModeUpdate;
				return instance;
			}//try
			catch (Exception)
			{
				// With ignoreException set, every failure returns null, so callers must check for
				// null. Otherwise the exception is rethrown unchanged.
				if (ignoreException) return null;
				throw;
			}//catch
		}//GetInstance

		/// <summary>
		/// Gets a list of ArticleMeasure.
		/// </summary>
		/// <param name="where">The condition.</param>
		/// <param name="sort">The sort.</param>
		/// <returns>A list of ArticleMeasure.</returns>
		public System.Collections.Generic.List<ArticleMeasure> GetInstanceList(string where, string sort)
		{
			return GetInstanceList(where, sort, false);
		}//GetInstanceList

		/// <summary>
		/// Gets a list of ArticleMeasure.
		/// </summary>
		/// <param name="where">The condition.</param>
		/// <param name="sort">The sort.</param>
		/// <param name="addEmptyInstance">Whether or not it adds an empty instance to the list.</param>
		/// <returns>A list of ArticleMeasure.</returns>
		public System.Collections.Generic.List<ArticleMeasure> GetInstanceList(string where, string sort, bool addEmptyInstance)
		{
			string sql = "SELECT * FROM " + TableHandler.ComposeFullTableName(null, "ralraTro", "ArticleMeasure");
			System.Collections.Generic.List<ArticleMeasure> list = new System.Collections.Generic.List<ArticleMeasure>();
			System.Data.DataTable dt = this.Select(sql, where, sort);

			foreach (System.Data.DataRow dr in dt.Rows)
			{
				ArticleMeasure instance = new ArticleMeasure();
				instance.LoadDataRow(dr);
				list.Add(instance);

			}//foreach
			// The empty instance always goes last, after all database rows. It is the only entry
			// when nothing matches.
			if (addEmptyInstance)
			{
				list.Add(new ArticleMeasure());
			}//if
			return list;
		}//GetInstanceList

		/// <summary>
		/// Save a instance.
		/// </summary>
		/// <param name="instance">instance.</param>
		public void SaveInstance(ArticleMeasure instance)
		{
			// The catch only rethrows, so exceptions from WriteRecord reach the caller unchanged.
			try
			{
				instance.WriteRecord(ref _dbHandler);
			}//try
			catch (Exception)
			{
				throw;
			}//catch
		}//SaveInstance

		
		/// <summary>
		/// This method uses to query ArticleMeasure by condition.
		/// </summary>
		/// <returns>ArticleMeasure数据.</returns>
		public System.Data.DataTable SelectMethod()
		{
			// With no condition the query returns all rows, ordered by [Sort] ascending.
			return SelectMethod(string.Empty, "[Sort] asc");
		}//Select

		/// <summary>
		/// This method uses to query ArticleMeasure by condition.
		/// </summary>
		/// <param name="where">Condition</param>
		/// <param name="sort">Sorting</param>
		/// <returns>ArticleMeasure数据.</returns>
		public System.Data.DataTable SelectMethod(string where, string sort)
		{
			// Here the sort is the bare column clause without the ORDER BY keywords, matching the
			// parameterless overload.
			string select = "select * from " + TableHandler.ComposeFullTableName(string.Empty, "ralraTro", "ArticleMeasure");
			return this.Select(select, where, sort);
		}//Select
		#endregion

	}//ArticleMeasureSet
}//namespace
