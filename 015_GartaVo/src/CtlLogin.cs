using System;
using System.Data;
using System.Data.SqlClient;
using GartaVo.BelvanorException;

namespace GartaVo
{
    /// <summary>
    /// Reads the login sessions (DaoLogin).
    /// </summary>
    public class CtlLogin : CtlBaseCrudClass<DaoLogin>
    {
        public CtlLogin() { }
        public CtlLogin(DatabaseHandler dbHandler) : base(dbHandler) { }

        /// <summary>
        /// The login with the given id (a Guid as text); null or RecordNotFound when there is none.
        /// </summary>
        public DaoLogin GetInstance(string loginID, bool throwExceptionIfNotFound)
        {
            DaoLogin instance = GetNewInstance<DaoLogin>();
            using (SqlCommand cmd = DataAccess.GetCommandInstance(instance.GetSqlSelect() + " where [LoginID]=@LoginID"))
            {
                cmd.Parameters.AddWithValue("@LoginID", new Guid(loginID));
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        LoadDataRow(instance, reader);
                        return instance;
                    }
                }
            }
            if (throwExceptionIfNotFound)
                throw new RecordNotFound(instance.TablenameWithDatabaseSchema, loginID);
            return null;
        }
    }
}
