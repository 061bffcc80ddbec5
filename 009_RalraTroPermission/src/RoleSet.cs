using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using RalraTro.Utils;

namespace RalraTro.Permission
{
    /// <summary>
    /// 
    /// You can use following commands:
    /// 
    /// 1) _dbHandler.BeginTransaction();       // Start transaction
    /// 2) _dbHandler.CommitTransaction();      // Commit transaction 
    /// 3) _dbHandler.RollbackTransaction();    // Rollback transaction
    /// 4) _dbHandler.ClearTransaction();       // Clear transaction
    /// 
    /// </summary>
    /// 
    public class RoleSet : TableHandler
    {
        public RoleSet() { }
        public RoleSet(ref DatabaseHandler dbHandler) : base(ref dbHandler) { }

        public Role GetNewInstance()
        {
            return new Role();
        }

        /// <summary>
        /// Any failure while loading, including a missing row, returns null when ignoreException is
        /// true. Otherwise the original exception is rethrown.
        /// </summary>
        public Role GetInstance(int id, bool ignoreException)
        {
            try
            {
                Role instance = new Role();
                // The key is assigned before SqlWhere is read, so the where clause the instance
                // builds can depend on it.
                instance.RoleID = id;
                instance.LoadDataRow(this.GetRecord(instance.SqlSelect, instance.SqlWhere, true));
                // The loaded instance is marked for update mode, unlike GetNewInstance, which
                // returns a fresh Role.
                instance.EditMode = RecordHandler.EditModes.EditModeUpdate;
                return instance;
            }
            catch (Exception)
            {
                if (ignoreException)
                    return null;
                else
                    throw;
            }
        }

        public List<RoleSelection> GetRolesForMainMenu(int mainMenuID, bool onlyAllowed)
        {
            // Allowed is the number of matching MainMenuRole rows cast to bit. In SQL Server a
            // count of 0 becomes 0 and any nonzero count becomes 1, so a count of 2 still reads as
            // true.
            string sqlSelect = "select Ro.[RoleID],Ro.[RoleName],cast((select count(*) " +
                "from [UI_Web].[MainMenuRole] MaMeRo " +
                "      where MaMeRo.[RoleID]=Ro.[RoleID] and MaMeRo.[MainMenuID]=" + mainMenuID + ") as bit) as Allowed " +
                "from [Permission].[Role] Ro";
            // The inner join keeps only roles linked to this menu. Each link yields its own row,
            // so duplicate links for one role would list that role more than once.
            if (onlyAllowed)
                sqlSelect += " inner join [UI_Web].[MainMenuRole] MaMeRo on MaMeRo.[RoleID]=Ro.[RoleID] and MaMeRo.[MainMenuID]=" + mainMenuID;
            // Ascending RoleID keeps the list in a stable order between calls.
            sqlSelect += " order by Ro.[RoleID] asc";
            List<RoleSelection> roleSelection = new List<RoleSelection>();
            // Process select
            DataTable dt = this.Select(sqlSelect, String.Empty, String.Empty);
            foreach (DataRow dr in dt.Rows)
            {
                RoleSelection descriptor = new RoleSelection(Convert.ToInt32(dr["RoleID"]),
                    Convert.ToString(dr["RoleName"]), Convert.ToBoolean(dr["Allowed"]));
                roleSelection.Add(descriptor);
            }
            return roleSelection;
        }

        public List<RoleSelection> GetRolesOfUser(int userID, bool onlyAllowed)
        {
            string sqlSelect = "select Ro.[RoleID],Ro.[RoleName],cast((select count(*) " +
                "from [Permission].[UserRole] UsRo " +
                "      where UsRo.[RoleID]=Ro.[RoleID] and UsRo.[UserID]=" + userID + ") as bit) as Allowed " +
                "from [Permission].[Role] Ro";
            if (onlyAllowed)
                sqlSelect += " inner join [Permission].[UserRole] UsRo on UsRo.[RoleID]=Ro.[RoleID] and UsRo.[UserID]=" + userID;
            sqlSelect += " order by Ro.[RoleID] asc";
            List<RoleSelection> roleSelection = new List<RoleSelection>();
            // Process select
            DataTable dt = this.Select(sqlSelect, String.Empty, String.Empty);
            foreach (DataRow dr in dt.Rows)
            {
                RoleSelection descriptor = new RoleSelection(Convert.ToInt32(dr["RoleID"]), 
                    Convert.ToString(dr["RoleName"]), Convert.ToBoolean(dr["Allowed"]));
                roleSelection.Add(descriptor);
            }
            return roleSelection;
        }

        /// <summary>
        /// Replaces the whole set of role links for the menu: all existing links are deleted, then
        /// one row is inserted per selection with Allowed set. An empty list, or one with nothing
        /// allowed, leaves the menu with no roles. A role listed twice as allowed is inserted
        /// twice.
        /// </summary>
        public void LinkRoles2MainMenu(int mainMenuID, List<RoleSelection> roleSelection)
        {
            bool transactionActive = false;
            try
            {
                // If transaction is not active start one of my own
                if (_dbHandler.Transaction == null)
                {
                    _dbHandler.BeginTransaction();
                    transactionActive = true;
                }

                //---------------------------------------------------------------
                // Delete old records
                //---------------------------------------------------------------
                string sqlText = "delete from [UI_Web].[MainMenuRole] where [MainMenuID]=" + mainMenuID;
                // The delete runs first so that roles no longer allowed lose their link.
                _dbHandler.ExecNonQuery(sqlText);

                //---------------------------------------------------------------
                // Write new records
                //---------------------------------------------------------------
                foreach (RoleSelection field in roleSelection)
                {
                    if (field.Allowed)
                    {
                        sqlText = "insert into [UI_Web].[MainMenuRole] ([MainMenuID],[RoleID]) values (@mainMenuID, @roleID)";
                        // The command is reset on every pass because the same two parameter names
                        // are added again each time.
                        _dbHandler.ClearCommand();
                        _dbHandler.Command.CommandText = sqlText;
                        _dbHandler.Command.Parameters.AddWithValue("@mainMenuID", mainMenuID);
                        _dbHandler.Command.Parameters.AddWithValue("@roleID", field.RoleID);
                        _dbHandler.Command.ExecuteNonQuery();
                    }
                }

                // Commit transaction; this makes the changes permanent
                if (transactionActive)
                    _dbHandler.CommitTransaction();
            }
            catch (Exception)
            {
                // Rollback transaction
                if (transactionActive)
                    _dbHandler.RollbackTransaction();
                // Rethrowing with a bare throw keeps the original stack trace after the rollback.
                throw;
            }
            finally
            {
                // Only a transaction started here is cleared, after either commit or rollback.
                if (transactionActive)
                    _dbHandler.ClearTransaction();
            }
        }

        public void SaveInstance(Role instance)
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

        //----------------------------------------------------------------------
        // Specification of methods
        //----------------------------------------------------------------------

        /// <summary>
        /// Delete method for deleting a record
        /// </summary>
        /// <param name="RoleID">Primary key for identification of the record to delete</param>
        /// <remarks>
        /// This routine will be used by the PresentationEngine.
        /// The methods must use Role as parameter name for this type.
        /// </remarks>
        public void DeleteMethod(int RoleID)
        {
            // An unknown RoleID is ignored silently, because GetInstance returns null instead of
            // throwing.
            Role instance = this.GetInstance(RoleID, true);
            if (instance != null)
                instance.DeleteRecord(ref _dbHandler);
        }
        
        /// <summary>
        /// Insert method for inserting a new record
        /// </summary>
        /// <param name="RoleName">Role name</param>
        /// <remarks>
        /// This routine will use by the PresentationEngine.
        /// </remarks>
        public void InsertMethod(string RoleName)
        {
            Role role = new Role();
            role.RoleName = RoleName;
            role.WriteRecord(ref _dbHandler);
        }
        
        /// <summary>
        /// Select method for reading data
        /// </summary>
        /// <param name="where">Condition for filtering the data (without the "where")</param>
        /// <param name="sort">Sort order of the result data (without the "order by")</param>
        /// <returns>Datatable which represents the query result</returns>
        /// <remarks>
        /// This routine will be used by the PresentationEngine.
        ///</remarks>
        public DataTable SelectMethod(string where, string sort)
        {
            string sqlSelect = "select * from " + TableHandler.ComposeFullTableName(String.Empty, "Permission", "Role");
            return this.Select(sqlSelect, where, sort);
        }
        
        /// <summary>
        /// Update method for updating a record
        /// </summary>
        /// <param name="RoleID">Primary key for the record to update</param>
        /// <param name="RoleName">Role name</param>
        /// <remarks>
        /// This routine will be used by the PresentationEngine.
        /// The methods must use Role as parameter name for this type.
        /// </remarks>
        public void UpdateMethod(int RoleID, string RoleName
            )
        {
            // Passing false makes an unknown RoleID throw instead of yielding null.
            Role role = this.GetInstance(RoleID, false);
            role.RoleName = RoleName;
            role.WriteRecord(ref _dbHandler);
        }
    }

    /// <summary>
    /// Read-only pairing of a role's ID and name with a flag telling whether it is linked to the
    /// user or menu in question.
    /// </summary>
    public class RoleSelection
    {
        private int _roleID;
        private string _roleName;
        private bool _allowed = false;

        public RoleSelection(Role role, bool allowed)
        {
            this._roleID = Convert.ToInt32(role.RoleID);
            this._roleName = Convert.ToString(role.RoleName);
            this._allowed = allowed;
        }

        public RoleSelection(int roleID, string roleName, bool allowed)
        {
            this._roleID = roleID;
            this._roleName = roleName;
            this._allowed = allowed;
        }

        public int RoleID
        {
            get
            {
                return Convert.ToInt32(_roleID);
            }
        }
        public string RoleName
        {
            get
            {
                return Convert.ToString(_roleName);
            }
        }

        public bool Allowed
        {
            get
            {
                return _allowed;
            }
        }
    }

}
