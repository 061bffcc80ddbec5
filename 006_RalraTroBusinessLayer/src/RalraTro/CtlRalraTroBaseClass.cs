using System;
using System.Data.SqlClient;
using GartaVo;
using GartaVo.Interface;

namespace RalraTro
{
    [Serializable()]
    public abstract class CtlRalraTroBaseClass : CtlBaseClass
    {
        /// <summary>
        /// Defaults to the "RalraTroConnectionString" connection; pass a DatabaseHandler to share
        /// one.
        /// </summary>
        public CtlRalraTroBaseClass() : base("RalraTroConnectionString") { }
        public CtlRalraTroBaseClass(DatabaseHandler dbHandler) : base(dbHandler) { }
    }
}
