/*
 * Works with product group rows keyed by an integer ID, building WHERE clauses for the generic
 * base methods, and builds the list of groups for one language from the cached Records table
 * rather than from the database handler.
 */
using System.Collections.Generic;
using System.Data;

using RalraTro.BusinessLayer;
using RalraTro.Cache;

namespace RalraTro.BusinessLayer
{
	public class CtlProductGroup : CtlBaseClass
	{

		public CtlProductGroup()
			: base()
		{ }

		public CtlProductGroup(ref DatabaseHandler dbHandler)
			: base(ref dbHandler)
		{ }

		public void DeleteInstance(int productGroupID)
		{
			// The key is loaded into a full instance first, because the base delete works on
			// instances; a missing ID throws.
			DaoProductGroup instance = GetInstance(productGroupID, true);
			base.DeleteInstance<DaoProductGroup>(instance);
		}

		public DaoProductGroup GetNewInstance()
		{
			return base.GetNewInstance<DaoProductGroup>();
		}

		public DaoProductGroup GetInstance(int productGroupID, bool throwExceptionIfNotFound)
		{
			// The integer goes in unquoted, so ID 7 gives [ProductGroupID]=7.
			string where = "[ProductGroupID]=" + productGroupID;
			return base.GetInstance<DaoProductGroup>(where, throwExceptionIfNotFound);
		}

		public void SaveInstance(DaoProductGroup instance)
		{
			base.SaveInstance<DaoProductGroup>(instance);
		}

		public List<DaoProductGroup> GetInstanceList(int languageID, EmptyInstancePosition emptyInstancePosition)
		{
			DataTable dt = Records.GetProductGroupTable(languageID);
			// The cached table is turned into instances, and the empty-instance position is passed
			// to the base unchanged.
			return base.GetInstanceList<DaoProductGroup>(dt, emptyInstancePosition);
		}

	}
}
