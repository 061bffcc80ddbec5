using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace GartaVo
{
    /// <summary>
    /// Oprávnění uživatele
    /// </summary>
    [DataContract]
    public class DtoUserInformation
    {
        [System.ComponentModel.DataAnnotations.Key]
        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public string LoginName { get; set; }

        [DataMember]
        public int? LanguageID { get; set; }

        [DataMember]
        public System.Guid LoginID { get; set; }

        /// <summary>
        /// XML repsentation of MainMenu
        /// </summary>
        [DataMember]
        public string MainMenuXML { get; set; }

        /// <summary>
        /// Oprávnění uživatele pro organizační složku
        /// </summary>
        [DataMember]
        public Dictionary<int,string> Roles { get; set; }

        /// <summary>
        /// Práva uživatele pro organizační složku
        /// </summary>
        [DataMember]
        public Dictionary<int,string> Rules { get; set; }

        [DataMember]
        public bool IsAdmin
        {
            get
            {
                // Login name "ADMIN" matches in any letter case. A role named SystemAdmin in any
                // case also grants admin. A null LoginName does not match "ADMIN".
                return string.Equals(LoginName, "ADMIN", System.StringComparison.OrdinalIgnoreCase) 
                    || SearchRole("SystemAdmin");
            }
            private set { }
        }

        /// <summary>
        /// Is user authenticatd
        /// </summary>
        [DataMember]
        public bool IsAuthenticated
        {
            get 
            { 
                // Only LoginName is checked; UserID and LoginID play no part.
                return !string.IsNullOrEmpty(LoginName); 
            }
            private set { }
        }

        /// <summary>
        /// Is user in role
        /// </summary>
        public bool IsInRole(string roleName)
        {
            // Administrators pass every role check, even for roles they do not hold.
            if (IsAdmin) return true;

            return SearchRole(roleName);
        }

        /// <summary>
        /// Is user in role
        /// </summary>
        private bool SearchRole(string roleName)
        {
            // Matches on role name (the dictionary value) ignoring case, and ignores the role ID
            // key. Roles must not be null.
            return Roles.Where(r => string.Compare(r.Value, roleName, true) == 0)
                .Select(r => r.Value).FirstOrDefault() != null;
        }

        /// <summary>
        /// Is user in role
        /// </summary>
        public bool IsInRole(int roleID)
        {
            if (IsAdmin) return true;

            // Looks up by role ID (the dictionary key), unlike the name overloads that compare
            // values.
            return Roles.ContainsKey(roleID);
        }

        /// <summary>
        /// Is user has rule with name
        /// </summary>
        public bool IsAllowed(string ruleName)
        {
            // Same admin override as IsInRole. Rule names match ignoring case.
            if (IsAdmin) return true;

            return Rules.Where(r => string.Compare(r.Value, ruleName, true) == 0)
                .Select(r => r.Value).FirstOrDefault() != null;
        }

        /// <summary>
        /// Is user has rule with name
        /// </summary>
        public bool IsAllowed(int ruleID)
        {
            if (IsAdmin) return true;

            return Rules.ContainsKey(ruleID);
        }
    }
}
