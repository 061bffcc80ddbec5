using System.Data.SqlClient;
using System.Xml.XPath;
using GartaVo;
using GartaVo.Interface;

namespace RalraTro
{
    public abstract class CtlRalraTroBaseCrudClassWithCaching<DaoType> : CtlBaseCrudClassWithCaching<DaoType> where DaoType : GartaVo.DaoBaseClass, IColumnID, new()
    {
        /// <summary>
        /// The parameterless constructor binds to the connection string named
        /// "RalraTroConnectionString"; the other reuses an existing handler.
        /// </summary>
        public CtlRalraTroBaseCrudClassWithCaching() : base("RalraTroConnectionString") { }
        public CtlRalraTroBaseCrudClassWithCaching(GartaVo.DatabaseHandler dbHandler) : base(dbHandler) { }
    }
}
