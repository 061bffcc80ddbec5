/*
 * Looks up reference groups and document types in the shared DataTableCache: a group's ID by name,
 * a document type's translated text, and a document type's target types parsed from a
 * comma-separated string.
 */
using System;
using System.Collections.Generic;

using RalraTro.Cache;
using RalraTro.Utils;

namespace RalraTro.BusinessLayer {
	public class Utils {
		public static int? GetReferenceGroupID(string referenceGroupName) {
			List<DaoReferenceGroup> list = DataTableCache.Instance.GetInstanceList<DaoReferenceGroup>();
			if (list != null) {
				// The first entry whose name matches, ignoring case, wins; no match yields null.
				DaoReferenceGroup ent = list.Find(delegate(DaoReferenceGroup item) { return item.Name.Equals(referenceGroupName, StringComparison.OrdinalIgnoreCase); });
				if (ent != null) {
					return ent.ID;
				}
			}
			return null;
		}

		public static string GetDocTypeText(int docTypeID, int? languageID) {
			return DataTableCache.Instance.GetTranslatedText<DaoDocType>(docTypeID, languageID);
		}

		/// <summary>
		/// 取得单据类型中单据目标类型的单据类型数组
		/// </summary>
		public static int[] GetTargetDocTypes(int docTypeID) {
			DaoDocType ent = DataTableCache.Instance.GetInstanceList<DaoDocType>().Find(delegate(DaoDocType item) { return item.DocTypeID == docTypeID; });
			// An unknown document type or an empty target string gives an empty array, never null.
			if (ent == null || ent.TargetDocTypes == string.Empty) return new int[0];
			else return GartaVo.Util.DataConversion.CString2IntArray(ent.TargetDocTypes, new char[] { ',' });
		}
	}
}
