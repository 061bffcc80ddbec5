/*
 * Composes SQL text by concatenation: BuildSqlWhere joins conditions into one where clause, and
 * BuildSqlString appends where and order by fragments to a select, choosing "where" or "and" from
 * the select's own text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace GartaVo.Util
{
    public class SQLBuilder
    {
        public static string BuildSqlWhere(List<string> conditions)
        {
            var sb = new StringBuilder();
            foreach (string cond in conditions)
            {
                if (!string.IsNullOrEmpty(cond))
                {
                    // ["a=1", "", "b=2"] gives " where a=1 and b=2"; with no non-empty conditions
                    // the result is an empty string.
                    if (sb.Length == 0) sb.Append(" where " + cond); else sb.Append(" and " + cond);
                }
            }
            return sb.ToString();
        }

        public static string BuildSqlString(string sqlSelect, string sqlWhere, string sqlOrderBy)
        {
            var sb = new StringBuilder(sqlSelect);
            // Counts only a " where " after the last " from "; with no " from " the search starts
            // at 0.
            int fromIndex = Math.Max(0, sqlSelect.LastIndexOf(" from ", StringComparison.OrdinalIgnoreCase));
            if (DataConversion.CString(sqlWhere).Trim() != String.Empty)
            {
                if (!(" " + sqlWhere.TrimStart()).StartsWith(" where ", StringComparison.OrdinalIgnoreCase))
                { 
                    // For "a=1", "select * from T" gains " where a=1", while "select * from T
                    // where b=2" gains " and a=1".
                    if (sqlSelect.IndexOf(" where ",fromIndex, StringComparison.OrdinalIgnoreCase) == -1) 
                        sb.Append(" where " + sqlWhere.Trim()); else sb.Append(" and " + sqlWhere.Trim());
                }
                else
                {
                    if (sqlSelect.IndexOf(" where ", fromIndex, StringComparison.OrdinalIgnoreCase) == -1)
                        sb.Append(" " + sqlWhere.Trim());
                    else
                    {
                        // Drops the fragment's leading where so " where a=1" joins as " and a=1".
                        sb.Append(" and " + Regex.Replace(sqlWhere, "^\\s*where", "", RegexOptions.IgnoreCase).Trim());
                    }
                }
            }

            // sqlOrderBy must not be null; "name" becomes " order by name".
            if (!string.IsNullOrEmpty(sqlOrderBy.Trim()))
            {
                if (!sqlOrderBy.TrimStart().StartsWith("order by", StringComparison.OrdinalIgnoreCase))
                    sb.Append(" order by " + sqlOrderBy.Trim());
                else
                    sb.Append(" " + sqlOrderBy.Trim());
            }
            return sb.ToString();
        }
    }
}
