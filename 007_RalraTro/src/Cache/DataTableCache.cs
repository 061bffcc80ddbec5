/*
 * Keeps one process-wide store of entity lists, keyed by short type name, so each DAO or DTO type
 * is read from the database once and then served from memory. A list request loads through a
 * CtlCache that shares this object's database handler, and later requests get that same list
 * object back. GetInstance and GetTranslatedText search that list by ID, while UpdateCache and
 * RemoveFromCache edit it in place and store it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalraTro.Interfaces;
using System.ComponentModel;

namespace RalraTro.Cache
{
    public class DataTableCache : IDisposable
    {
        // Members
        protected DatabaseHandler _dbHandler;

        // Static members
        private static DataTableCache _instance = null;
        /// <summary>
        /// Creates the singleton and its container on first access; only this path sets _container,
        /// so the cache methods work on objects obtained here, not on ones built with the public
        /// constructor.
        /// </summary>
        public static DataTableCache Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DataTableCache();
                    _instance._container = new Dictionary<string, object>();
                }

                return _instance;
            }
        }

        // Cache
        private Dictionary<string, object> _container = null;

        public DataTableCache()
            : base()
        {
            _dbHandler = new DatabaseHandler();
        }

        ~DataTableCache()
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

        //#########################################################################

        public string GetTranslatedText<T>(int? ID, int? languageID) where T : DaoBaseClass, IColumnID, ITranslatable, new()
        {
            // A missing ID yields an empty string without touching the cache.
            if (!ID.HasValue)
                return string.Empty;

            T instance = GetInstance<T>(Convert.ToInt32(ID));

            if (instance == null)
                return string.Empty;
            
            // The language is set on the cached object itself, so it stays set for later readers
            // of the same entry.
            instance.LanguageID = languageID;
            return instance.TranslatedText;
        }

        /// <summary>
        /// Update cache instance.
        /// </summary>
        /// <param name="instance"></param>
        public void UpdateCache<T>(T instance) where T : DaoBaseClass, IColumnID, new()
        {
            List<T> list = GetInstanceList<T>();

            int ndxOfInstance = FindInstance<T>(list, instance);

            // A match on ID replaces the entry in place, otherwise it is appended; with cached IDs
            // 3 and 7, an instance with ID 7 overwrites index 1 and one with ID 9 becomes the
            // third item.
            if (ndxOfInstance == -1)
                list.Add(instance);
            else
                list[ndxOfInstance] = instance;

            // ... update
            UpdateContainer<T>(list);
        }

        /// <summary>
        /// Matches by ID only and returns the first such index, or -1 when none exists.
        /// </summary>
        private int FindInstance<T>(List<T> list, T instance) where T : DaoBaseClass, IColumnID
        {
            return list.FindIndex(ent => (ent.ID == instance.ID));
        }

        /// <summary>
        /// Remove item from cache
        /// </summary>
        /// <param name="instance"></param>
        public void RemoveFromCache<T>(T instance) where T : DaoBaseClass, IColumnID, new()
        {
            List<T> list = GetInstanceList<T>();

            int ndxOfInstance = FindInstance<T>(list, instance);

            if (ndxOfInstance >= 0)
            {
                list.RemoveAt(ndxOfInstance);
                UpdateContainer<T>(list);
            }
        }

        public T GetInstance<T>(int ID) where T : DaoBaseClass, IColumnID, new()
        {
            // Returns the first entry with that ID, or null when none matches, loading the type's
            // list first if needed.
            return GetInstanceList<T>().Find(ent => (ent.ID == ID));
        }

        public List<T> GetInstanceList<T>() where T : DaoBaseClass, IColumnID, new()
        {
            string typeName = typeof(T).Name;
            List<T> list = new List<T>();
            object container;
            // The database read happens inside the lock, so concurrent first requests for one type
            // load and add it only once.
            lock (_container)
            {
                if(!_container.TryGetValue(typeName, out container))
                {
                    using (CtlCache ctlr = new CtlCache(ref _dbHandler))
                    {
                        container = ctlr.GetInstanceList<T>();
                        _container.Add(typeName, container);
                    }
                }
            }
            // The caller gets the cached list itself, not a copy, so changes to it alter the
            // cache.
            return (List<T>)container;
        }

        /// <summary>
        /// Uses the same container and short-type-name keys as GetInstanceList, but DTO types need
        /// no ID, so only GetInstanceList feeds UpdateCache and RemoveFromCache.
        /// </summary>
        public List<T> GetDtoInstanceList<T>() where T : DtoBaseClass, new()
        {
            string typeName = typeof(T).Name;
            List<T> list = new List<T>();
            object container;
            lock (_container)
            {
                if (!_container.TryGetValue(typeName, out container))
                {
                    using (CtlCache ctlr = new CtlCache(ref _dbHandler))
                    {
                        container = ctlr.GetDtoInstanceList<T>();
                        _container.Add(typeName, container);
                    }
                }
            }
            return (List<T>)container;
        }

        /// <summary>
        /// Stores the list under the type's name, adding the key when the type has not been loaded
        /// yet.
        /// </summary>
        private void UpdateContainer<T>(List<T> list) where T : DaoBaseClass
        {
            string typeName = typeof(T).Name;
            if (_container.ContainsKey(typeName))
                _container[typeName] = list;
            else
                _container.Add(typeName, list);
        }
    }
}
