using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace UDL
{
    /// <summary>
    /// A data provider registered in DbProviderFactories, named by its invariant name.
    /// </summary>
    public class DbProvider
    {
        private string invariantName;
        private string description;

        public DbProvider(string id, string desc)
        {
            invariantName = id;
            description = desc;
        }

        public string InvariantName
        {
            get { return invariantName; }
        }

        public string Description
        {
            get { return description; }
        }

        public override string ToString()
        {
            return Description + " (" + InvariantName + ")";
        }

        /// <summary>
        /// Opens and closes a connection of this provider. message tells the success or the
        /// provider's error.
        /// </summary>
        public bool TestConnection(string connectionString, out string message)
        {
            try
            {
                using (DbConnection conn = DbProviderFactories.GetFactory(InvariantName).CreateConnection())
                {
                    conn.ConnectionString = connectionString;
                    conn.Open();
                }
                message = "Test connection succeeded.";
                return true;
            }
            catch (Exception exc)
            {
                message = exc.Message;
                return false;
            }
        }
    }

    /// <summary>
    /// The providers listed by DbProviderFactories.GetFactoryClasses, looked up by invariant name.
    /// </summary>
    public class DbProvidersCollection
    {
        private List<DbProvider> _providers = new List<DbProvider>();

        public DbProvidersCollection()
        {
            foreach (DataRow row in DbProviderFactories.GetFactoryClasses().Rows)
                _providers.Add(new DbProvider(Convert.ToString(row["InvariantName"]), Convert.ToString(row["Name"])));
        }

        /// <summary>
        /// Null when no provider has this invariant name.
        /// </summary>
        public DbProvider this[string invariantName]
        {
            get { return _providers.Find(p => p.InvariantName == invariantName); }
        }

        public DbProvider[] AvailableProviders
        {
            get { return _providers.ToArray(); }
        }
    }
}
