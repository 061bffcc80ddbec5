using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace RalraTro.Cache
{
    public static class CacheHelper
    {
        #region Cache functions
        /// <summary>
        /// Absolute expiry of 1440 minutes (one day) from insertion, with no sliding renewal; an
        /// existing entry under the same key is replaced.
        /// </summary>
        public static void Add<T>(T o, string key) where T : class
        {
            // Data can be cached for a specified length of time, after the specified length of time elapses, the data is removed from the cache
            HttpContext.Current.Cache.Insert(key, o, null, DateTime.Now.AddMinutes(1440), System.Web.Caching.Cache.NoSlidingExpiration);
        }

        public static void Clear(string key)
        {
            HttpContext.Current.Cache.Remove(key);
        }


        public static bool Exists(string key)
        {
            return (HttpContext.Current.Cache[key] != null);
        }


        /// <summary>
        /// Returns null when the key is absent or the stored object is not of type T;
        /// HttpContext.Current must be set, as in all helpers here.
        /// </summary>
        public static T Get<T>(string key) where T : class
        {
            try
            {
                return (T)HttpContext.Current.Cache[key];
            }
            catch
            {
                return null;
            }
        }
        #endregion
    }
}
