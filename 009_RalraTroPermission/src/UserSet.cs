using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using RalraTro.Utils;

namespace RalraTro.Permission
{
    /// <summary>
    /// Business logic implementation for Permission.UserSet
    /// </summary>
    public class UserSet : TableHandler
    {
        public UserSet() { }
        public UserSet(ref DatabaseHandler dbHandler) : base(ref dbHandler) { }

        public User GetNewInstance()
        {
            return new User();
        }

        public User GetInstance(int userID, bool ignoreException)
        {
            try
            {
                User user = new User();
                // UserID is an int, so the where clause it builds holds only a number.
                string where = "[UserID]=" + userID;
                user.LoadDataRow(this.GetRecord(user.SqlSelect, where, true));
                user.EditMode = RecordHandler.EditModes.EditModeUpdate;
                return user;
            }
            catch (Exception)
            {
                if (ignoreException)
                    return null;
                else
                    throw;
            }
        }
        
        public DataTable GetView(string where, string sort)
        {
            // Reads from the viwUserList view rather than the User table, with the caller's filter
            // and sort.
            string fullyQualifiedName = "[RalraTro].[viwUserList]";
            string sqlSelect = "select * from " + fullyQualifiedName;
            return this.Select(sqlSelect, where, sort);
        }

        /// <summary>
        /// Same replace-all pattern as RoleSet.LinkRoles2MainMenu: delete every UserRole row for
        /// the user, then insert one per allowed selection. It uses its own transaction only when
        /// none is active.
        /// </summary>
        public void Link2Roles(int userID, List<RoleSelection> roleSelection)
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
                string sqlText = "delete from [Permission].[UserRole] where [UserID]=" + userID;
                _dbHandler.ExecNonQuery(sqlText);

                //---------------------------------------------------------------
                // Write new records
                //---------------------------------------------------------------
                foreach (RoleSelection field in roleSelection)
                {
                    if (field.Allowed)
                    {
                        sqlText = "insert into [Permission].[UserRole] ([UserID],[RoleID]) values (@userID, @roleID)";
                        // The command is reset before each insert since the parameters are added
                        // anew on every pass.
                        _dbHandler.ClearCommand();
                        _dbHandler.Command.CommandText = sqlText;
                        _dbHandler.Command.Parameters.AddWithValue("@userID", userID);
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
                throw;
            }
            finally
            {
                if (transactionActive)
                    _dbHandler.ClearTransaction();
            }
        }

        public User LoginUser(string loginName, string password)
        {
            // Check if user in database
            try
            {
                // The stored Password column is compared with the result of
                // Password.EncryptPassword, not with the plain input.
                string passwordMD5 = Password.EncryptPassword(password);

                // Load user from database
                User user = new User();
                string sqlSelect = user.SqlSelect +
                    " where [Loginname]=@loginName" + " and [Password]=@passwordMD5";
                _dbHandler.ClearCommand();
                _dbHandler.Command.CommandText = sqlSelect;
                _dbHandler.Command.Parameters.AddWithValue("@loginName", loginName);
                _dbHandler.Command.Parameters.AddWithValue("@passwordMD5", passwordMD5);
                // The adapter gets the prepared command so that Fill runs it with both parameters
                // bound.
                _dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;
                DataSet dataSet = new DataSet();
                _dbHandler.DataAdapter.Fill(dataSet);

                // Analyze result set
                DataTable dt = dataSet.Tables[0];
                // Exactly one row must match. Zero rows and several rows raise the same error, so
                // a caller cannot tell an unknown login from a wrong password.
                if (dt.Rows.Count != 1)
                    throw new AException("ERR_LOGIN_FAILED_0");

                // Fill record with the processed data and return that record
                user.LoadDataRow(dt.Rows[0]);
                // Update mode lets the returned user be saved back without a new insert.
                user.EditMode = RecordHandler.EditModes.EditModeUpdate;
                return user;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SaveInstance(User instance)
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

        /// <summary>
        /// The user must exist, since GetInstance is called with false and throws otherwise. A null
        /// changePwOnNextLogin keeps the flag as stored.
        /// </summary>
        public void SetPassword(int userID, string newPassword, bool? changePwOnNextLogin)
        {
            // Load instance
            User instance = GetInstance(userID, false);

            // Process data
            instance.Password = newPassword;
            if (changePwOnNextLogin != null)
                instance.ChangePwdOnNextLogin = changePwOnNextLogin;

            // Write instance
            instance.WriteRecord(ref _dbHandler);
        }

        //----------------------------------------------------------------------
        // Specification of methods
        //----------------------------------------------------------------------

        /// <summary>
        /// Delete method for deleting a record
        /// </summary>
        /// <param name="userID">Primary key for identification of the record to delete</param>
        /// <remarks>
        /// This routine will be used by the PresentationEngine.
        /// The methods must use User as parameter name for this type.
        /// </remarks>
        public void DeleteMethod(int userID)
        {
            // Deleting an unknown userID does nothing, because GetInstance returns null here.
            User instance = this.GetInstance(userID, true);
            if (instance != null)
                instance.DeleteRecord(ref _dbHandler);
        }
        
        /// <summary>
        /// Insert method for inserting a new record
        /// </summary>
        /// <param name="loginName">Loginname</param>
        /// <param name="password">Password</param>
        /// <param name="employeeID">EmployeeID</param>
        /// <param name="languageCode">LanguageCode</param>
        /// <remarks>
        /// This routine will use by the PresentationEngine.
        /// </remarks>
        public void InsertMethod(string loginName, string password, int? employeeID, string languageCode
            )
        {
            User user = new User();
            user.LoginName = loginName;
            user.Password = password;
            user.EmployeeID = employeeID;
            user.LanguageCode = languageCode;
            // Every user created through this method is flagged to change the password at next
            // login.
            user.ChangePwdOnNextLogin = true;
            user.WriteRecord(ref _dbHandler);
        }
        
        
        /// <summary>
        /// Update method for updating a record
        /// </summary>
        /// <param name="userID">Primary key for the record to update</param>
        /// <param name="loginName">Loginname</param>
        /// <remarks>
        /// This routine will be used by the PresentationEngine.
        /// The methods must use User as parameter name for this type.
        /// </remarks>
        public void UpdateMethod(int userID, string loginName,
            int? employeeID, string languageCode)
        {
            // Only login name, employee and language are changed. Password and the change-password
            // flag keep their loaded values.
            User user = this.GetInstance(userID, false);
            user.LoginName = loginName;
            user.EmployeeID = employeeID;
            user.LanguageCode = languageCode;
            user.WriteRecord(ref _dbHandler);
        }
    }
}
