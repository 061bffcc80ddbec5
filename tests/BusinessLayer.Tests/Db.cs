using System;
using System.Data;
using RalraTro;
using Xunit;

// The tests share the stand-in database, its counters and the process-wide caches: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BusinessLayer.Tests
{
    /// <summary>
    /// Reads the database straight (values as parameters @p0, @p1, ...) to check what the controllers wrote.
    /// </summary>
    internal static class Db
    {
        public static object Scalar(string sql, params object[] values)
        {
            DatabaseHandler db = new DatabaseHandler();
            db.ClearCommand();
            db.Command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
                db.Command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            object ret = db.Command.ExecuteScalar();
            db.CloseConnection();
            return Convert.IsDBNull(ret) ? null : ret;
        }

        public static void Execute(string sql, params object[] values)
        {
            DatabaseHandler db = new DatabaseHandler();
            db.ClearCommand();
            db.Command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
                db.Command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            db.Command.ExecuteNonQuery();
            db.CloseConnection();
        }

        /// <summary>A key no other test run uses, at most length characters long.</summary>
        public static string UniqueKey(string prefix, int length)
        {
            string key = prefix + Guid.NewGuid().ToString("N");
            return key.Substring(0, Math.Min(length, key.Length));
        }
    }
}
