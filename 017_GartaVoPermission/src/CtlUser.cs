using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace GartaVo
{
	/// <summary>
	/// The roles and rules of a user.
	/// </summary>
	public class CtlUser : CtlBaseClass
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public CtlUser()
			: base()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="dbHandler">The database handle.</param>
		public CtlUser(DatabaseHandler dbHandler)
			: base(dbHandler)
		{
		}

		/// <summary>
		/// Gets the roles assigned to a user via UserID.
		/// </summary>
		public List<DaoRole> GetRolesOfUser(int userID)
		{
			string query = new DaoRole().GetSqlSelect("Ro")
				+ " inner join [Permission].[UserRole] UsRo on UsRo.[RoleID]=Ro.[RoleID] where UsRo.[UserID]=@userID";
			return GetUserList<DaoRole>(query, userID);
		}

		/// <summary>
		/// Gets the rules a user holds through the user's roles or directly, the direct ones first.
		/// A rule denied to the user is left out, unless includeDenied asks for its rows too.
		/// </summary>
		public List<DtoUserRule> GetRulesOfUser(int userID, bool includeDenied)
		{
			string query = "select [RuleID],[FromRole],[Denied] from [Permission].[viwUserRules] where [UserID]=@userID";
			if (!includeDenied)
				query += " and [RuleID] not in (select [RuleID] from [Permission].[UserRule] where [UserID]=@userID and [Denied]=1)";
			return GetUserList<DtoUserRule>(query + " order by [FromRole]", userID);
		}

		/// <summary>
		/// Runs the query with the parameter @userID and loads each row into a new instance.
		/// </summary>
		private List<T> GetUserList<T>(string query, int userID) where T : DtoBaseClass, new()
		{
			List<T> instanceList = new List<T>();
			using (SqlCommand cmd = DataAccess.GetCommandInstance(query))
			{
				cmd.Parameters.AddWithValue("@userID", userID);
				using (IDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						T instance = GetNewInstance<T>();
						LoadDataRow(instance, reader);
						instanceList.Add(instance);
					}
				}
			}
			return instanceList;
		}
	}
}
