using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using RalraTro.Interfaces;

namespace RalraTro.Cache
{
    /// <summary>
    /// Provides the base properties and methods to manage caches.
    /// </summary>
    public abstract class CacheBaseClass : IDisposable
    {
        // Members
        protected DatabaseHandler _dbHandler;

        public CacheBaseClass()
            : base()
        {
            _dbHandler = new DatabaseHandler();
        }

        ~CacheBaseClass()
        {
            try
            {
                Dispose();
            }
            catch (Exception)
            {
                // SUPPRESS ALL ERRORS ON DESTRUCTION. 
            }
        }

        /// <summary>
        /// Disposes all resources of this instance
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            catch (Exception)
            {
                // SUPPRESS ALL ERRORS ON DESTRUCTION. 
            }
        }


        /// <summary>
        /// Gets the database-handler of this object-instance. 
        /// Note that it may spawn but will always connect to the same default database.
        /// </summary>
        [Browsable(false), Description("get local instance of the database-handler")]
        public DatabaseHandler DataAccess
        {
            get { return _dbHandler; }
        }

        /// <summary>
        /// Update cache instance.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="instance"></param>
        public void UpdateCache<T>(List<T> list, T instance) where T : IColumnID
        {
            int ndxOfInstance = FindInstance<T>(list, instance);

            if (ndxOfInstance == -1)
                list.Add(instance);
            else
                list[ndxOfInstance] = instance;
        }

        protected int FindInstance<T>(List<T> list, T instance) where T : IColumnID
        {
            return list.FindIndex(ent => (ent.ID == instance.ID));
        }

        /// <summary>
        /// Remove item from cache
        /// </summary>
        /// <param name="list"></param>
        /// <param name="instance"></param>
        public void RemoveFromCache<T>(List<T> list, T instance) where T : IColumnID
        {
            int ndxOfInstance = FindInstance<T>(list, instance);

            // Nothing happens when the ID is not in the list.
            if (ndxOfInstance >= 0)
                list.RemoveAt(ndxOfInstance);
        }

        protected void RemoveFromCache<T>(ref Dictionary<int, List<T>> dict, int key)
        {
            // A null dictionary or a missing key leaves everything unchanged.
            if (dict == null)
                return;

            if (dict.ContainsKey(key))
                dict.Remove(key);
        }

        protected List<T> GetFromView<T>(string sqlWhere, string orderBy) where T : DtoBaseClass, new()
        {
            List<T> list = new List<T>();
            // This first instance only supplies the SELECT statement. Each row gets its own new
            // instance below, so list entries never share one object.
            T instance = new T();
            System.Data.DataTable dataTable = DataAccess.ExecReader(instance.GetSqlSelect(), sqlWhere, orderBy);

            // An empty result returns an empty list, not null.
            foreach (System.Data.DataRow dataRow in dataTable.Rows)
            {
                instance = new T();
                instance.LoadValues(dataRow);
                list.Add(instance);
            }
            return list;
        }
    }
}
