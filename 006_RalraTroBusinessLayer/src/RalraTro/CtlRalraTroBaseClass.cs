using System;
using System.Data.SqlClient;
using GartaVo;
using GartaVo.Interface;

namespace RalraTro
{
    [Serializable()]
    public abstract class CtlRalraTroBaseClass : GartaVo.CtlBaseClass
    {
        /// <summary>
        /// Defaults to the "RalraTroConnectionString" connection; pass a DatabaseHandler to share
        /// one.
        /// </summary>
        public CtlRalraTroBaseClass() : base("RalraTroConnectionString") { }
        public CtlRalraTroBaseClass(GartaVo.DatabaseHandler dbHandler) : base(dbHandler) { }
    }
}
