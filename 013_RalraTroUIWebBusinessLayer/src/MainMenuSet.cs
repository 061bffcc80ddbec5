/*
 * Manages main menu entries in UI_Web.MainMenu and their role links in UI_Web.MainMenuRole.
 * GetDataSet runs the uspGetMainMenu stored procedure for a language and an optional user.
 * GetInstance loads MainMenu records by ID in update mode, and the insert, update and delete
 * methods build on it. Link2Roles rewrites a menu's role links on the shared _dbHandler, opening
 * its own transaction only when the caller has none.
 */
using System;
using RalraTro.Permission;
using System.Data;
using System.Collections.Generic;

namespace RalraTro.UI.Web.BusinessLayer {
    public class MainMenuSet : TableHandler {
        public MainMenuSet() { }

        public MainMenuSet(ref DatabaseHandler dbHandler) : base(ref dbHandler) { }

        public DataSet GetDataSet(string language, int? userID) {
            // The command object belongs to the handler and is reused, so it is cleared before
            // this call sets its type, text and parameters.
            _dbHandler.ClearCommand();
            _dbHandler.Command.CommandType = System.Data.CommandType.StoredProcedure;
            _dbHandler.Command.CommandText = "UI_Web.[uspGetMainMenu]";
            // The language goes in as nvarchar(4). @userID is added only when a value is given and
            // is left off the call otherwise.
            _dbHandler.Command.Parameters.Add("@language", SqlDbType.NVarChar, 4).Value = language;
            if (userID.HasValue)
                _dbHandler.Command.Parameters.Add("@userID", SqlDbType.Int).Value = userID;
            _dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;
            DataSet dataSet = new DataSet();
            // Fill puts each result set the procedure returns into its own table of the DataSet.
            _dbHandler.DataAdapter.Fill(dataSet);
            return dataSet;
        }

        /// <summary>
        /// Gets an instance of a newly cerated MainMenu
        /// </summary>
        /// <returns>A MainMenu instance</returns>
        public MainMenu GetInstance() {
            // Nothing is loaded; the record keeps the edit mode a new MainMenu starts with.
            return new MainMenu();
        }

        public MainMenu GetInstance(int mainMenuID, bool ignoreException) {
            try {
                var results = new MainMenu();
                // Unlike the ControlSet overload there is no negative-ID check: every call loads
                // and then sets update mode.
                results.LoadRecord(ref _dbHandler, "[MainMenuID]=" + mainMenuID.ToString(), false);
                results.EditMode = RecordHandler.EditModes.EditModeUpdate;
                return results;
            } catch (Exception) {
                if (ignoreException) return null;
                throw;
            }
        }

        public void Link2Roles(int mainMenuID, List<RoleSelection> roleSelection) {
            // Records whether this call began the transaction. Only then does it commit, roll back
            // or clear it; a transaction the caller opened is left to the caller.
            bool transactionCreared = false;
            try {
                if (_dbHandler.Transaction == null) {
                    _dbHandler.BeginTransaction();
                    transactionCreared = true;
                }
                // All existing links for the menu are deleted first, then one row is inserted per
                // allowed selection. For example, three selections with two marked Allowed leave
                // exactly two rows.
                string sql = "delete from [UI_Web].[MainMenuRole] where [MainMenuID]=" + mainMenuID;
                _dbHandler.ExecNonQuery(sql);
                foreach (var item in roleSelection) {
                    if (item.Allowed) {
                        sql = "insert into [UI_Web].[MainMenuRole] ([MainMenuID],[RoleID]) values (@mainMenuID, @roleID)";
                        // Parameters stay on the shared command, so clearing it before each insert
                        // stops @mainMenuID and @roleID from being added a second time.
                        _dbHandler.ClearCommand();
                        _dbHandler.Command.CommandText = sql;
                        _dbHandler.Command.Parameters.AddWithValue("@mainMenuID", mainMenuID);
                        _dbHandler.Command.Parameters.AddWithValue("@roleID", item.RoleID);
                        _dbHandler.Command.ExecuteNonQuery();
                    }
                }
                if (transactionCreared) _dbHandler.CommitTransaction();
            } catch (Exception) {
                // When this call owns the transaction, the rollback undoes the delete as well, so
                // the menu keeps its previous roles.
                if (transactionCreared) _dbHandler.RollbackTransaction();
                throw;
            } finally {
                if (transactionCreared) _dbHandler.ClearTransaction();
            }
        }

        public void SaveInstance(MainMenu instance) {
            try {
                instance.WriteRecord(ref _dbHandler);
            } catch (Exception) {
                throw;
            }
        }

        public DataTable Select(string where, string sort) {
            string sql = "SELECT * FROM " + TableHandler.ComposeFullTableName(null, "UI_Web", "MainMenu");
            return base.Select(sql, where, sort);
        }

        public DataTable SelectMethod() {
            // The default listing has no filter and is ordered by MainMenuID ascending.
            return Select(string.Empty, "MainMenuID ASC");
        }

        public void DeleteMethod(int MainMenuID) {
            MainMenu obj = GetInstance(MainMenuID, true);
            obj.DeleteRecord(ref _dbHandler);
        }

        public void InsertMethod(string Name, string Text, string ParentMenuID, string NavigateUrl, int Sort) {
            MainMenu obj = GetInstance();

            obj.Name = Name;
            obj.Text = Text;
            obj.ParentMenuID = ParentMenuID;
            obj.NavigateUrl = NavigateUrl;
            obj.Sort = Sort;

            obj.WriteRecord(ref _dbHandler);
        }

        public void UpdateMethod(int MainMenuID, string Name, string Text, string ParentMenuID, string NavigateUrl, int Sort) {
            // Passing false makes a load failure throw here instead of returning null.
            MainMenu obj = GetInstance(MainMenuID, false);

            obj.Name = Name;
            obj.Text = Text;
            obj.ParentMenuID = ParentMenuID;
            obj.NavigateUrl = NavigateUrl;
            obj.Sort = Sort;

            obj.WriteRecord(ref _dbHandler);
        }
    }
}
