/*
 * Caches each user's role list and rule list in memory, keyed by user ID, loading them from the
 * permission tables on first request. Callers that go through GetInstance share one instance and
 * so the same two dictionaries. GetRolesOfUser and GetRulesOfUser query the database only when
 * their dictionary lacks the user. The InvalidatePermissions overloads drop all entries or one
 * user's entries, so the next call reloads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalraTro.Permission
{
    public class Cache : RalraTro.Cache.CacheBaseClass
    {
        private static Cache _instance = null;
        /// <summary>
        /// 為了效能設計的單件
        /// </summary>
        public static Cache GetInstance
        {
            get
            {
                // The instance is created on first access and reused for every later access.
                if (_instance == null)
                {
                    _instance = new Cache();
                }
                return _instance;
            }
        }


        Dictionary<int,List<DtoRoleSelection>> _userRole=new Dictionary<int,List<DtoRoleSelection>>();
        /// <summary>
        /// 抓取指定使用者的角色列表
        /// </summary>
        /// <param name="userID">使用者編號</param>
        public List<DtoRoleSelection> GetRolesOfUser(int userID)
        {
            List<DtoRoleSelection> result = null;
            // On a hit, the stored list object itself is returned, so any change a caller makes to
            // it stays in the cache for that user.
            if (!_userRole.TryGetValue(userID, out result))
            {
                result = new List<DtoRoleSelection>();
                string sel="select Ro.[RoleID],Ro.[RoleGroupID],Ro.[RoleName] from [Permission].[Role] Ro inner join [Permission].[UserRole] UsRo on UsRo.[RoleID]=Ro.[RoleID] and UsRo.[UserID]="+userID;
                System.Data.DataTable table = base.DataAccess.ExecReader(sel);
                foreach (System.Data.DataRow r in table.Rows)
                {
                    DtoRoleSelection item = new DtoRoleSelection();
                    item.RoleID = Convert.ToInt32(r["RoleID"]);
                    item.RoleGroupID = Convert.ToInt32(r["RoleGroupID"]);
                    item.RoleName = Convert.ToString(r["RoleName"]);
                    // Every loaded role is marked checked, because the join returns only roles the
                    // user holds.
                    item.CheckState = true;
                    result.Add(item);
                }
                // The entry is stored even when the query returns no rows, so a user with no roles
                // gets an empty list and is not queried again.
                _userRole.Add(userID, result);
            }
            return result;
        }

        Dictionary<int, List<DtoRuleSelection>> _userRule = new Dictionary<int, List<DtoRuleSelection>>();
        /// <summary>
        /// 抓取指定使用者的規則列表
        /// </summary>
        /// <param name="userID">使用者編號</param>
        public List<DtoRuleSelection> GetRulesOfUser(int userID)
        {
            List<DtoRuleSelection> result = null;
            if (!_userRule.TryGetValue(userID, out result))
            {
                result = new List<DtoRuleSelection>();
                string sel="select [RoleID],[RoleGroupID],[RoleName],[RuleID],[RuleGroupID],[RuleName]"+
                       ",[Description],[MainMenuIDWeb],[Denied],[FromRole] from [Permission].[viwUserRules] "+
                        " where [UserID]="+userID;
                System.Data.DataTable table = base.DataAccess.ExecReader(sel);
                foreach (System.Data.DataRow r in table.Rows)
                {
                    DtoRuleSelection item = new DtoRuleSelection();
                    item.LoadValues(r);
                    result.Add(item);
                }
                // Rules are stored per user the same way as roles, and an empty result is kept
                // too.
                _userRule.Add(userID, result);
            }
            return result;
        }

        /// <summary>
        /// 讓所有使用者的角色列表及規則列表失效
        /// </summary>
        public void InvalidatePermissions()
        {
            _userRole.Clear();
            _userRule.Clear();
        }

        /// <summary>
        /// 讓指定使用者的角色列表及規則列表失效
        /// </summary>
        /// <param name="userID">使用者編號</param>
        public void InvalidatePermissions(int userID)
        {
            // Removing an ID that is not cached does nothing, so this is harmless for users never
            // loaded.
            _userRole.Remove(userID);
            _userRule.Remove(userID);
        }
    }
}
