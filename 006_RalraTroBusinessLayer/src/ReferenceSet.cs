using System;
using RalraTro.Utils;

namespace RalraTro.BusinessLayer
{
	/// <summary>
	/// ReferenceSet class.
	/// </summary>
	public class ReferenceSet : TableHandler
	{
		#region "Constructors"
		/// <summary>
		/// Constructs a new instance of the ReferenceSet class.
		/// </summary>
		public ReferenceSet() : base()
		{
		}//ReferenceSet

		/// <summary>
		/// Constructs a new instance of the ReferenceSet class with the database handler.
		/// </summary>
		/// <param name="dbHandler">Database handler.</param>
		public ReferenceSet(ref DatabaseHandler dbHandler) : base(ref dbHandler)
		{
		}//ReferenceSet

		#endregion

		#region "Public Methods"
		/// <summary>
		/// Delete a instance.
		/// </summary>
		/// <param name="referenceID">referenceID.</param>
		public void DeleteInstance(int referenceID)
		{
			// Passing false means a missing or unreadable ID throws here before any delete is
			// attempted. DeleteMethod is the tolerant variant.
			Reference instance = this.GetInstance(referenceID, false);
			instance.DeleteRecord(ref _dbHandler);
		}//DeleteInstance

		/// <summary>
		/// Gets a new Reference instance.
		/// </summary>
		/// <returns>The new Reference instance.</returns>
		public Reference GetNewInstance()
		{
			Reference instance = new Reference();
			return instance;
		}//GetNewInstance

		/// <summary>
		/// Gets a Reference instance by reference ID.
		/// </summary>
		/// <param name="referenceID">referenceID.</param>
		/// <param name="ignoreException">Whether or not it ignores exception.</param>
		/// <returns>Reference instance.</returns>
		public Reference GetInstance(int referenceID, bool ignoreException)
		{
			try
			{
				Reference instance = new Reference();
				string where = "[ReferenceID]=" + referenceID.ToString();
				// The ID is an int and is formatted straight into the condition. The true flag is
				// passed through to GetRecord unchanged.
				instance.LoadDataRow(this.GetRecord(instance.SqlSelect, where, true));
				// The instance is set to edit mode after loading, so a later WriteRecord treats it
				// as an existing row rather than a new one.
				instance.EditMode = RecordHandler.EditModes.EditModeUpdate;
				return instance;
			}//try
			catch (Exception)
			{
				// Any failure, including a lookup error or a load error, becomes null when
				// ignoreException is set. Otherwise it is rethrown with its original stack.
				if (ignoreException) return null;
				throw;
			}//catch
		}//GetInstance

		/// <summary>
		/// Gets a list of Reference.
		/// </summary>
		/// <param name="where">The condition.</param>
		/// <param name="sort">The sort.</param>
		/// <returns>A list of Reference.</returns>
		public System.Collections.Generic.List<Reference> GetInstanceList(string where, string sort)
		{
			return GetInstanceList(where, sort, false);
		}//GetInstanceList

		/// <summary>
		/// Gets a list of Reference.
		/// </summary>
		/// <param name="where">The condition.</param>
		/// <param name="sort">The sort.</param>
		/// <param name="addEmptyInstance">Whether or not it adds an empty instance to the list.</param>
		/// <returns>A list of Reference.</returns>
		public System.Collections.Generic.List<Reference> GetInstanceList(string where, string sort, bool addEmptyInstance)
		{
			// Every column is read, so each row loads into Reference through LoadDataRow by
			// column name.
			string sql = "SELECT * FROM " + TableHandler.ComposeFullTableName(null, "ralraTro", "Reference");
			System.Collections.Generic.List<Reference> list = new System.Collections.Generic.List<Reference>();
			System.Data.DataTable dt = this.Select(sql, where, sort);

			foreach (System.Data.DataRow dr in dt.Rows)
			{
				Reference instance = new Reference();
				instance.LoadDataRow(dr);
				list.Add(instance);

			}//foreach
			// The blank instance is appended after the database rows, so it is always the last
			// item. With no matching rows it is the only item.
			if (addEmptyInstance)
			{
				list.Add(new Reference());
			}//if
			return list;
		}//GetInstanceList

		/// <summary>
		/// Save a instance.
		/// </summary>
		/// <param name="instance">instance.</param>
		public void SaveInstance(Reference instance)
		{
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
		/// This method uses to query Reference by condition.
		/// </summary>
		/// <param name="ReferenceGroupID">条件唯一ID.</param>
		/// <returns>Reference数据.</returns>
		public System.Data.DataTable SelectMethod(int ReferenceGroupID)
		{
			// The int is concatenated into the condition. For example, a group ID of 5 gives
			// [ReferenceGroupID]=5.
			string where = "[ReferenceGroupID]=" + ReferenceGroupID;
			// Unlike GetInstanceList's sort argument, this string carries the ORDER BY keywords
			// itself.
			string orderBy = "order by [ReferenceID] asc";
			string select = "SELECT * FROM " + TableHandler.ComposeFullTableName(null, "ralraTro", "Reference");
			return this.Select(select, where, orderBy);
		}//Select

		/// <summary>
		/// This method uses to delete Reference by condition.
		/// </summary>
		/// <param name="ReferenceID">条件唯一ID.</param>
		public void DeleteMethod(int ReferenceID)
		{
			// If the ID does not load, this is a silent no-op rather than an exception.
			Reference instance= GetInstance(ReferenceID, true);
			if (instance != null)
			{
				instance.DeleteRecord(ref _dbHandler);
			}//if
		}//Delete

		/// <summary>
		/// This method uses to save an instance of Reference by condition.
		/// </summary>
		public void InsertMethod(int ReferenceGroupID, string Text, Nullable<int> Sort)
		{
			// A fresh instance is written without loading, so the write inserts a new row and the
			// ID is not set here.
			Reference instance = this.GetNewInstance();
			instance.ReferenceGroupID = ReferenceGroupID;
			instance.Text = Text;
			instance.Sort = Sort;
			instance.WriteRecord(ref _dbHandler);
		}//Insert

		/// <summary>
		/// This method uses to update Reference by condition.
		/// </summary>
		public void UpdateMethod(int ReferenceID, int ReferenceGroupID, string Text, Nullable<int> Sort)
		{
			// The row must exist, or this throws. All three fields are overwritten, and a null
			// Sort replaces any stored value.
			Reference instance= GetInstance(ReferenceID, false);
			instance.ReferenceGroupID = ReferenceGroupID;
			instance.Text = Text;
			instance.Sort = Sort;
			instance.WriteRecord(ref _dbHandler);
		}//Update
		#endregion

	}//ReferenceSet
}//namespace
