using System;

namespace GartaVo.Util
{
    /// <summary>
    /// Utilities for data transfer objects
    /// </summary>
    public class DtoUtil
    {
        /// <summary>
        /// Gets the corresponding SQL SELECT statement for the dataFields of the passed DTO
        /// </summary>
        /// <typeparam name="T">DTO class</typeparam>
        /// <returns>SQL SELECT statement</returns>
        /// <exception cref="NotImplementedException">If there is no database field denoted in the <see cref="DtoBase.DefineDataFields"/> function, then the SQL statement cannot be generated</exception>
        public static string GetSqlSelect<T>() where T 
            : DtoBaseClass, new()
        {
            // An empty prefix means field names are returned without a table prefix.
            return GetSqlSelect<T>(string.Empty);
        }

        /// <summary>
        /// Gets the corresponding SQL SELECT statement for the dataFields of the passed DTO
        /// </summary>
        /// <typeparam name="T">DTO class</typeparam>
        /// <param name="fieldnamePrefix">Tablename prefix to be applied to each fieldname in the returned statement</param>
        /// <returns>SQL SELECT statement</returns>
        /// <exception cref="NotImplementedException">If there is no database field denoted in the <see cref="DtoBase.DefineDataFields"/> function, then the SQL statement cannot be generated</exception>
        public static string GetSqlSelect<T>(string fieldnamePrefix) where T 
            : DtoBaseClass, new()
        {
            // No row limit and a full SELECT statement rather than a bare field list.
            return GetSqlSelect<T>(fieldnamePrefix, null, false);
        }

        /// <summary>
        /// Same as above but limits the rows to top; null means no limit.
        /// </summary>
        public static string GetSqlSelect<T>(string fieldnamePrefix, int? top) where T
            : DtoBaseClass, new()
        {
            return GetSqlSelect<T>(fieldnamePrefix, top, false);
        }

        /// <summary>
        /// When onlyFieldnames is true, only the field list is requested from the DTO instead of a
        /// full statement.
        /// </summary>
        public static string GetSqlSelect<T>(string fieldnamePrefix, int? top, bool onlyFieldnames) where T
            : DtoBaseClass, new()
        {
            // The new() constraint allows building a throwaway instance so the SQL can come from
            // the instance members of the DTO.
            T dto = new T();
            return dto.GetSqlSelect(fieldnamePrefix, top, onlyFieldnames);
        }

        /// <summary>
        /// Gets the [schema].[tableName] pairing corresponding of the DAO associated with the DTO.  The
        /// database must also be specified in the configuration file. 
        /// </summary>
        /// <typeparam name="T">DTO</typeparam>
        /// <returns>[schema].[tableName]</returns>
        /// <exception cref="KeyNotFoundException">Thrown if the configuration file does not have the database specified</exception>
        public static string GetTablenameWithDatabaseSchema<T>() where T
            : DaoBaseClass, new()
        {
            // The table name comes from an instance, so every call builds a new DAO; any
            // configuration lookup happens inside that property.
            T dao = new T();
            return dao.TablenameWithDatabaseSchema;
        }
    }
}
