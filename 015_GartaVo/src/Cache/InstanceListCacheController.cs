using System.Collections.Generic;

namespace GartaVo.Cache
{
    /// <summary>
    /// Reads the lists that InstanceListCache keeps.
    /// </summary>
    public class InstanceListCacheController : CtlBaseClass
    {
        public InstanceListCacheController(string connectionString, bool isConfigKey) : base(connectionString, isConfigKey) { }

        /// <summary>
        /// All records of T's table
        /// </summary>
        public List<T> GetInstanceList<T>() where T : DtoBaseClass, new()
        {
            return GetInstanceList<T>(string.Empty, string.Empty);
        }
    }
}
