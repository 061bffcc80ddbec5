using System;
using System.Data;

using RalraTro.BusinessLayer;

namespace RalraTro.BusinessLayer
{
	/// <summary>
	/// Runs caller-built SQL fragments through the controller's DatabaseHandler and returns the
	/// rows as a DataTable.
	/// </summary>
	public class CtlDirectAccess : CtlBaseClass
	{
		public CtlDirectAccess()
			: base()
		{ }

		public CtlDirectAccess(ref DatabaseHandler dbHandler)
			: base(ref dbHandler)
		{ }

		/// <summary>
		/// Select via SQL String
		/// </summary>
		/// <param name="sql"></param>
		/// <returns></returns>
		public DataTable Query(string sql)
		{
			// The whole statement goes in as the select part, with empty where and order-by parts.
			return Query(sql, string.Empty, string.Empty);
		}

		/// <summary>
		/// Select with Select part separated from Where part
		/// </summary>
		/// <param name="select"></param>
		/// <param name="where"></param>
		/// <returns></returns>
		public DataTable Query(string select, string where)
		{
			return Query(select, where, string.Empty);
		}

		/// <summary>
		/// Select with Select part separated from Where and Order By part
		/// </summary>
		/// <param name="select"></param>
		/// <param name="where"></param>
		/// <param name="orderby"></param>
		/// <returns></returns>
		public DataTable Query(string select, string where, string orderby)
		{
			// All three parts are passed on unchanged. How they are joined is up to ExecReader.
			return _dbHandler.ExecReader(select, where, orderby);
		}
	}
}
