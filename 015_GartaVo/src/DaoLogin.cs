/*
 * Record of one Permission.Login row, keyed by LoginID; CtlLogin.GetInstance selects it by that
 * column and fills it with LoadDataRow. Each setter routes through DaoBaseClass.SetPropertyValue.
 * That method stores the value and records the property name in ChangedFields only when the value
 * actually differs.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GartaVo
{
    /// <summary>
    /// One login session of a user (table Permission.Login); IsLocked reads it to see whether the
    /// login holding a lock is still active.
    /// </summary>
    [DataContract]
    [DataTable("Login", SchemaName = "Permission")]
    public class DaoLogin : DaoBaseClass
    {
        private Guid _LoginID;
        private int _UserID;
        private DateTime _LoginTime;
        private bool _Active;

        public DaoLogin()
        {
        }

        /// <summary>
        /// IsPrimaryKey makes LoginID the only column SqlWhere puts in its where clause, and it is
        /// what PrimaryKeyInfo returns.
        /// </summary>
        [Description("get/set")]
        [Browsable(true)]
        [MappingField("LoginID", IsPrimaryKey = true)]
        [DataMember]
        public Guid LoginID
        {
            get { return _LoginID; }
            // The name passed must equal the property name, because ValueChanged looks that name
            // up in ChangedFields.
            set { SetPropertyValue("LoginID", ref _LoginID, value); }
        }

        [Description("get/set")]
        [Browsable(true)]
        [MappingField("UserID")]
        [DataMember]
        public int UserID
        {
            get { return _UserID; }
            set { SetPropertyValue("UserID", ref _UserID, value); }
        }

        [Description("get/set")]
        [Browsable(true)]
        [MappingField("LoginTime")]
        [DataMember]
        public DateTime LoginTime
        {
            get { return _LoginTime; }
            set { SetPropertyValue("LoginTime", ref _LoginTime, value); }
        }

        [Description("get/set")]
        [Browsable(true)]
        [MappingField("Active")]
        [DataMember]
        public bool Active
        {
            get { return _Active; }
            set { SetPropertyValue("Active", ref _Active, value); }
        }
    }
}
