using System.Collections.Generic;
using GartaVo.Cache;
using GartaVo.Interface;

namespace GartaVo
{
    /// <summary>
    /// Controller of one record class whose records are read once and kept in the InstanceListCache;
    /// saving and deleting through it update the cache.
    /// </summary>
    public abstract class CtlBaseCrudClassWithCaching<DaoType> : CtlBaseCrudClass<DaoType> where DaoType : DaoBaseClass, IColumnID, new()
    {
        #region Constructor

        public CtlBaseCrudClassWithCaching() { }
        public CtlBaseCrudClassWithCaching(string connectionStringKey) : base(connectionStringKey) { }
        public CtlBaseCrudClassWithCaching(DatabaseHandler dbHandler) : base(dbHandler) { }

        #endregion

        #region Methods

        /// <summary>
        /// The cached records (a new list, so the empty item stays out of the cache).
        /// </summary>
        public override List<DaoType> GetInstanceList(bool insertEmptyItem)
        {
            var list = new List<DaoType>(InstanceListCache.Instance.GetInstanceList<DaoType>(DataAccess.ConnectionString, false));
            if (insertEmptyItem)
                list.Insert(0, GetNewInstance<DaoType>());
            return list;
        }

        public override void SaveInstance<T>(T instance, bool ignoreChangeTracking)
        {
            base.SaveInstance(instance, ignoreChangeTracking);
            if (instance is DaoType)
                InstanceListCache.Instance.UpdateInstance((DaoType)(object)instance, DataAccess.ConnectionString, false);
        }

        public override void DeleteInstance<T>(T instance)
        {
            base.DeleteInstance(instance);
            if (instance is DaoType)
                InstanceListCache.Instance.RemoveInstance((DaoType)(object)instance, DataAccess.ConnectionString, false);
        }

        #endregion
    }
}
