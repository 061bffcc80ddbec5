using System.Collections.Generic;

namespace GartaVo
{
    /// <summary>
    /// Controller of one record class (DaoType).
    /// </summary>
    public abstract class CtlBaseCrudClass<DaoType> : CtlBaseClass where DaoType : DaoBaseClass, new()
    {
        #region Constructor

        public CtlBaseCrudClass() { }
        public CtlBaseCrudClass(string connectionStringKey) : base(connectionStringKey) { }
        public CtlBaseCrudClass(DatabaseHandler dbHandler) : base(dbHandler) { }

        #endregion

        #region Methods

        /// <summary>
        /// All records of the table; insertEmptyItem puts a new, empty record first (for pick lists).
        /// </summary>
        public virtual List<DaoType> GetInstanceList(bool insertEmptyItem)
        {
            var list = GetInstanceList<DaoType>(string.Empty, string.Empty);
            if (insertEmptyItem)
                list.Insert(0, GetNewInstance<DaoType>());
            return list;
        }

        #endregion
    }
}
