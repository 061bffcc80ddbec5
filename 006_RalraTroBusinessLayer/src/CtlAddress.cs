/*
 * Address controller adding nothing to the inherited non-cached CRUD operations.
 */
using GartaVo;

namespace RalraTro.BusinessLayer
{
    public class CtlAddress : CtlRalraTroBaseCrudClass<DaoAddress>
    {
        public CtlAddress() { }

        public CtlAddress(GartaVo.DatabaseHandler dbHandler) : base(dbHandler) { }
    }
}
