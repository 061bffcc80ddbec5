/*
 * Holds one user's identity, copied from a user detail record, and answers role and permission
 * questions about that user through a user controller that is created on first use. Every check
 * except Roles first requires the authenticated flag, which callers set. A user in role 1 passes
 * every IsAllowed and IsInRole check.
 */
using System;
using System.Collections.Generic;
using RalraTro.Permission;

namespace RalraTro
{
    [Serializable]
    public class UserInfo
    {
        private int? _employeeID;
        private string _loginName;
        private int _userID;
        private CtlUser _userController = null;
        private int? _languageID = null;
        private Boolean _isAuthenticated = false;

        /// <summary>
        /// Copies only four values and leaves the authenticated flag false, so the admin, role and
        /// permission checks return false until IsAuthenticated is set to true.
        /// </summary>
        public UserInfo(DtoUserDetail userDetail)
        {
            _userID = userDetail.UserID;
            _languageID = userDetail.LanguageID;
            _loginName = userDetail.LoginName;
            _employeeID = userDetail.EmployeeID;
        }

        private CtlUser UserController
        {

            get
            {
                if (_userController == null)
                    _userController = new CtlUser();

                return _userController;
            }
        }

        public int? EmployeeID
        {
            get { return _employeeID; }
        }

        public int? LanguageID
        {
            get { return _languageID; }
        }
        public String LoginName
        {
            get { return _loginName; }
        }

        public Boolean IsAuthenticated
        {
            get { return _isAuthenticated; }
            set
            {
                _isAuthenticated = value;
                // Fires on every assignment, even when the value is unchanged, with this user as
                // sender.
                if (ValueChanged != null)
                    ValueChanged(this, new EventArgs());
            }
        }

        public Boolean IsProgramAdmin
        {
            get
            {
                return this._isAuthenticated && UserController.IsInRole(this.UserID, 2);
            }
        }

        public Boolean IsSystemAdmin
        {
            get
            {
                return this._isAuthenticated && UserController.IsInRole(this.UserID, 1);
            }
        }

        public List<DtoRoleSelection> Roles
        {
            get
            {
                // Unlike the other checks, this ignores the authenticated flag and always asks the
                // controller.
                return UserController.GetRolesOfUser(this.UserID);
            }
        }

        public int UserID
        {
            get { return _userID; }
        }

        public event EventHandler ValueChanged;

        public Boolean IsAllowed(String ruleName)
        {
            // Short-circuits, so an unauthenticated user never reaches the controller.
            return IsAuthenticated && (IsSystemAdmin || UserController.HasPermission(this.UserID, ruleName));
        }

        public Boolean IsInRole(int roleID)
        {
            return IsAuthenticated && (IsSystemAdmin || UserController.IsInRole(this.UserID, roleID));
        }

    }
}
