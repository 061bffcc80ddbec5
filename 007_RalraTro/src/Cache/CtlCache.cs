/*
 * Wraps the base controller so callers can load a DAO or DTO list with empty where and order-by
 * arguments, optionally reusing a caller's database handler.
 */
using System.Collections.Generic;

namespace RalraTro.Cache
{
    public class CtlCache : CtlBaseClass
    {
        public CtlCache()
            : base()
        { }

        public CtlCache(ref DatabaseHandler dbHandler)
            : base(ref dbHandler)
        { }

        public List<T> GetInstanceList<T>() where T : DaoBaseClass, new()
        {
            return base.GetInstanceList<T>(string.Empty, string.Empty);
        }

        public List<T> GetDtoInstanceList<T>() where T : DtoBaseClass, new()
        {
            return base.GetDtoInstanceList<T>(string.Empty, string.Empty);
        }
    }
}
