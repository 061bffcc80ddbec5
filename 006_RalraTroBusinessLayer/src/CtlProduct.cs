/*
 * Loads, creates, saves and deletes product rows by a string key through the generic base methods,
 * and returns product measure lists straight from the shared cache.
 */
using System;
using System.Collections.Generic;

using RalraTro.BusinessLayer;
using RalraTro.Cache;

namespace RalraTro.BusinessLayer
{
	public class CtlProduct : CtlBaseClass
	{

		public CtlProduct()
			: base()
		{ }

		public CtlProduct(ref DatabaseHandler dbHandler)
			: base(ref dbHandler)
		{ }

		public void DeleteInstance(string productID)
		{
			// Passing false means a missing product throws here rather than reaching the base
			// delete as null.
			DaoProduct instance = GetInstance(productID, false);
			base.DeleteInstance<DaoProduct>(instance);
		}

		public DaoProduct GetNewInstance()
		{
			return base.GetNewInstance<DaoProduct>();
		}

		public DaoProduct GetInstance(string productID, bool returnNullIfNotFound)
		{
			// Each single quote is doubled so it stays inside the SQL literal, e.g. O'Neil becomes
			// O''Neil.
			string safeProductID = productID == null ? null : productID.Replace("'", "''");
			string where = "[ProductID]='" + safeProductID + "'";
			// The flag is inverted because the base method takes a throw-if-missing flag.
			return base.GetInstance<DaoProduct>(where, !returnNullIfNotFound);
		}

		public void SaveInstance(DaoProduct instance)
		{
			base.SaveInstance<DaoProduct>(instance);
		}

		public List<DaoProductMeasure> GetProductMeasureList(int? languageID)
		{
			return Cache.GetInstance.GetProductMeasureList(languageID);
		}
	}

}
