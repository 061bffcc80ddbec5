/*
 * Specialises the caching CRUD controller base for DaoReportGroup; the empty body adds nothing of
 * its own.
 */
using System.Data.SqlTypes;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using GartaVo.Icon;
using GartaVo.Interface;
using GartaVo.Cache;
using GartaVo.BelvanorException;

namespace GartaVo
{
    public class CtlReportGroup : CtlBaseCrudClassWithCaching<DaoReportGroup>
    {
    }
}
