/*
 * Abstract base for non-cached CRUD controllers that fixes the default connection-string name and
 * leaves all CRUD work to CtlBaseCrudClass; DaoType needs a parameterless constructor.
 */
using System.Data.SqlClient;
using System.Xml.XPath;
using GartaVo;
using GartaVo.Interface;

namespace RalraTro
{
    public abstract class CtlRalraTroBaseCrudClass<DaoType> : CtlBaseCrudClass<DaoType> where DaoType : GartaVo.DaoBaseClass, new()
    {
        /// <summary>
        /// Binds to "RalraTroConnectionString" unless a DatabaseHandler is supplied.
        /// </summary>
        public CtlRalraTroBaseCrudClass() : base("RalraTroConnectionString") { }
        public CtlRalraTroBaseCrudClass(GartaVo.DatabaseHandler dbHandler) : base(dbHandler) { }
    }
}
