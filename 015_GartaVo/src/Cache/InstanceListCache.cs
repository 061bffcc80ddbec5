using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using GartaVo.BelvanorException;
using GartaVo.Util;
using GartaVo.Interface;
using System.Data.SqlClient;

namespace GartaVo.Cache
{
    /// <summary>
    /// container memory cache
    /// </summary>
    public class InstanceListCache : IDisposable
    {
        static InstanceListCache _instance = null;

        /// <summary>
        /// The dictionary is only assigned here and never in the constructor, so only the object
        /// returned by Instance has a container.
        /// </summary>
        public static InstanceListCache Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new InstanceListCache();
                    _instance._container = new Dictionary<string, Object>();
                }
                return _instance;
            }
        }
        
        // single instance of container dictionary
        Dictionary<string, Object> _container = null;

        public InstanceListCache()
        {
        }

        ~InstanceListCache()
        {
            try
            {
                Dispose();
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Records are matched by ID rather than by reference. Returns -1 when no cached record has
        /// that ID.
        /// </summary>
        private int FindInstance<T>(List<T> list, T instance) where T : DtoBaseClass, IColumnID
        {
            return list.FindIndex(ent => ent.ID == instance.ID);
        }

        /// <summary>
        /// put the updated container into the cache
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        private void UpdateContainer<T>(List<T> list) where T : DtoBaseClass
        {
            // object type name as key
            var key = typeof(T).Name;

            // put it into the container
            if (_container.ContainsKey(key))
                _container[key] = list;
            else
                _container.Add(key, list);
        }

        /// <summary>
        /// find a particular instance with the primary key
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id"></param>
        /// <returns></returns>
        public T GetInstance<T>(int id) where T : DtoBaseClass,IColumnID,new()
        {
            return GetInstance<T>(id, false);
        }

        public T GetInstance<T>(int id, bool throwExceptionIfNotFound) where T : DtoBaseClass,IColumnID,new()
        {            
            // new T() only supplies the type. The connection string key comes from T's
            // DataTableAttribute and is empty when T has none.
            return GetInstance<T>(id, GetConnectionStringKey<T>(new T()) ,true, throwExceptionIfNotFound);
        }

        public T GetInstance<T>(int id, string connectionString, bool isConfigKey, bool throwExceptionIfNotFound ) where T : DtoBaseClass,IColumnID,new()        
        {
            // find the record
            var instance = GetInstanceList<T>(connectionString,isConfigKey).Find(ent => ent.ID == id);

            // By default a missing record gives null rather than an exception.
            if (instance == null && throwExceptionIfNotFound)
                throw new RecordNotFound(typeof(T).Name, id.ToString());

            return instance;
        }

        public List<T> GetInstanceList<T>() where T : DtoBaseClass,new()
        {
            return GetInstanceList<T>(GetConnectionStringKey<T>(new T()),true);
        }

        /// <summary>
        /// get an instance list using caching
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="connectionString"></param>
        /// <param name="isConfigKey"></param>
        /// <returns></returns>
        public List<T> GetInstanceList<T>(string connectionString, bool isConfigKey) where T : DtoBaseClass,new()
        {
            // The lock makes the first load of each type run once. Callers get the cached list
            // object itself, so any change they make to it is seen by every later reader.
            lock (this) //  ### lock
            {
                // The key is the type's simple name. The cast below assumes the value stored under
                // that key is a List<T>.
                var key = typeof(T).Name;
                Object o;

                // get the value from container
                if (!_container.TryGetValue(key, out o))
                {
                    // if value doesn't exist get list from database
                    using (var controller = new InstanceListCacheController(connectionString, isConfigKey))
                    {
                        // The database is only read on the first call for a type. After that the
                        // cached list is returned and connectionString is ignored.
                        o = controller.GetInstanceList<T>();

                        // add to the caching dictionary
                        _container.Add(key, o);
                    }
                }
                return (List<T>)o;
            }
        }

        /// <summary>
        /// for add or edit function in container
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="instance"></param>
        public void UpdateInstance<T>(T instance) where T : DaoBaseClass,IColumnID,new()
        {
            // Adds the instance when its ID is not cached, otherwise replaces the cached record.
            // Only the cached list changes here.
            UpdateInstance<T>(instance, GetConnectionStringKey<T>(instance), true);
        }

        /// <summary>
        /// for add or edit function in container
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="instance"></param>
        public void UpdateInstance<T>(T instance,string connectionString,bool isConfigKey) where T : DaoBaseClass,IColumnID,new()
        {
            // get the object list
            var list = GetInstanceList<T>(connectionString, isConfigKey);

            // find the index of the instance
            var idx = FindInstance(list, instance);

            // if not found
            if (idx == -1) 
                // if not found, add to list
                list.Add(instance); 
            else
                // if found, replace it in the list
                list[idx] = instance;

            // update container
            UpdateContainer(list);
        }

        public void RemoveInstance<T>(T instance) where T : DaoBaseClass,IColumnID,new()
        {
            RemoveInstance(instance, GetConnectionStringKey<T>(instance), true);
        }

        /// <summary>
        /// for delete function in container
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="instance"></param>
        public void RemoveInstance<T>(T instance, string connectionString, bool isConfigKey) where T : DaoBaseClass,IColumnID,new()
        {
            // get the object list
            var list = GetInstanceList<T>(connectionString, isConfigKey);

            // find the index for extra checking
            var idx = FindInstance(list, instance);

            // Removing an ID that is not cached leaves the cache unchanged.
            if (idx >= 0)
            {
                // remove the instance from the list
                list.RemoveAt(idx);

                // update container
                UpdateContainer(list);
            }
        }

        /// <summary>
        /// Resolved from T's DataTableAttribute and used as a config key. Returns an empty string
        /// when the attribute is absent.
        /// </summary>
        private string GetConnectionStringKey<T>(T instance) where T : DtoBaseClass
        {
            var att = Reflection.GetDataTableAttribute<T>();

            if (att == null)
                return String.Empty;
            else
                return att.ConnectionStringKey;
        }
    }//class

}
