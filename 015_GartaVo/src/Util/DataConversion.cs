/*
 * Turns loosely typed input such as strings, boxed values and DBNull into typed values, SQL
 * literal text and display strings, falling back to defaults rather than throwing. The scalar
 * converters (CBoolean, CDecimal, CInt32 and so on) return 0, false or DateTime.MinValue when
 * input is missing or unparsable. Each "OrNull" variant maps only a null input to null. CVal reads
 * a property's type through reflection, unwraps Nullable<T>, and dispatches on the resulting
 * TypeCode to the matching converter. CSqlVal dispatches the same way to the CSql* formatters,
 * which turn a value into literal SQL text. DaoUtil adds one helper that stamps a language id on
 * every item in a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Globalization;
using RalraTro.Utils;

namespace GartaVo.Util
{
    public static class DataConversion
    {
        #region Operations

        public static bool CBoolean(object vVal)
        {
            try
            {
                // A real bool is returned as is. Any other value is compared as lower-cased text
                // against the accepted true words, so "Yes" and "ON" both give true.
                if (vVal is bool)
                    return Convert.ToBoolean(vVal);

                string[] cTrue = { "1", "j", "ja", "on", "oui", "true", "yes" };
                for (int i = 0; i < cTrue.Length; i++)
                {
                    // A null vVal throws here, and the catch turns that into false. Any text not
                    // in cTrue, such as "2" or "no", also gives false.
                    if (vVal.ToString().ToLower() == cTrue[i])
                        return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        public static bool? CBooleanOrNull(object val)
        {
            if (val == null)
                return null;

            return CBoolean(val);
        }

        public static DateTime CDateTime(object val)
        {
            // DataValidation.IsDate decides what counts as a date. Everything it rejects comes
            // back as DateTime.MinValue instead of throwing.
            if (DataValidation.IsDate(val))
                return Convert.ToDateTime(val);
            else
                return DateTime.MinValue;
        }

        public static DateTime? CDateTimeOrNull(object val)
        {
            if (DataValidation.IsDate(val))
                return CDateTime(val);
            else
                return null;
        }
        
        public static decimal CDecimal(object val)
        {
            try
            {
                if (val == null) return 0;

                // The value goes through its text form, so the string is parsed with the current
                // culture. Text that fails to parse, such as "abc", falls to 0 in the catch.
                return Convert.ToDecimal(val.ToString());
            }
            catch
            {
                return 0;
            }
        }

        public static decimal? CDecimalOrNull(object val)
        {
            // Only null gives null. Unparsable text such as "abc" still comes back as 0, not null.
            // The Double, Single, Int16 and Int64 "OrNull" variants below follow the same rule.
            if (val == null)
                return null;

            return CDecimal(val);
        }

        public static double CDouble(object val)
        {
            try
            {
                if (val == null) return 0;

                return Convert.ToDouble(val.ToString());
            }
            catch
            {
                return 0;
            }
        }

        public static double? CDoubleOrNull(object val)
        {
            if (val == null)
                return null;

            return CDouble(val);
        }

        public static float CSingle(object val)
        {
            try
            {
                if (val == null) return 0;

                return Convert.ToSingle(val.ToString());
            }
            catch
            {
                return 0;
            }
        }

        public static float? CSingleOrNull(object val)
        {
            if (val == null)
                return null;

            return CSingle(val);
        }

        /// <summary>
        /// This is an extension on object that delegates to CInt32.
        /// </summary>
        public static int CInt(this object val)
        {
            return CInt32(val);
        }

        public static int CInt32(object val)
        {
            try
            {
                if (val == null) return 0;

                // Parsing goes through the text form, so fractional text like "1.5" and
                // out-of-range text like "3000000000" both throw. The catch returns 0 for both.
                return Convert.ToInt32(val.ToString());
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Splits the text, trims each piece and silently skips pieces that are not integers. For
        /// example, "1, x ,3" split on ',' gives [1, 3]. A null list throws, because nothing
        /// catches it here.
        /// </summary>
        public static int[] CString2IntArray(string list, char[] separator)
        {
            List<int> ret = new List<int>();
            string[] sa = list.Split(separator);
            int n;
            foreach (string s in sa)
            {
                if (int.TryParse(s.Trim(), out n))
                    ret.Add(n);
            }
            return ret.ToArray();
        }

        public static int? CIntOrNull(object val)
        {
            return CInt32OrNull(val);
        }

        public static int? CInt32OrNull(object val)
        {
            // Unlike the other "OrNull" methods, this one asks DataValidation.IsInt32 rather than
            // checking for null. Any value that check rejects gives null instead of 0.
            if (DataValidation.IsInt32(val))
                return CInt(val);
            else
                return null;
        }
        
        public static short CInt16(object val)
        {
            try
            {
                if (val == null) return 0;

                // Values outside the short range, such as 40000, throw an overflow that the catch
                // turns into 0.
                return Convert.ToInt16(val.ToString());
            }
            catch
            {
                return 0;
            }
        }


        public static short? CInt16OrNull(object val)
        {
            if (val == null)
                return null;

            return CInt16(val);
        }

        public static Int64 CInt64(object val)
        {
            try
            {
                if (val == null) return 0;

                return Convert.ToInt64(val.ToString());
            }
            catch
            {
                return 0;
            }
        }

        public static Int64? CInt64OrNull(object val)
        {
            if (val == null)
                return null;

            return CInt64(val);
        }

        public static string CPhoneNumber(string val)
        {
            try
            {
                // Strips every character that is not a digit. For example, "+41 (0)44" becomes
                // "41044". A null val makes Regex.Replace throw, and the catch returns that same
                // null.
                string ret = Regex.Replace(val, @"\D", "");
                return ret;
            }
            catch
            {
                return val;
            }
        }

        public static string CString(object val)
        {
            try
            {
                // Both null and DBNull.Value become the empty string. This is why the String
                // branch of CVal never returns null, even for a nullable target.
                if (val == null || Convert.IsDBNull(val)) return string.Empty;

                return val.ToString();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Works out the target type from the property. For example, an int? property unwraps to
        /// Int32 with nullable set to true, which routes to CIntOrNull. An enum property yields its
        /// underlying integer code, so the result is a plain number. Any reflection failure returns
        /// val unchanged.
        /// </summary>
        public static object CVal(this object val, PropertyInfo pi)
        {
            try
            {
                bool nullable = pi.PropertyType.IsGenericType && pi.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>);

                Type t;
                if (nullable)
                    t = Nullable.GetUnderlyingType(pi.PropertyType.UnderlyingSystemType);
                else
                    t = pi.PropertyType.UnderlyingSystemType;

                return CVal(val, Type.GetTypeCode(t), nullable);
            }
            catch
            {
                return val;
            }
        }

        public static object CVal(object val, TypeCode typeCode, bool nullable)
        {
            // Codes with no case here (Object, Byte, Char, the unsigned types and so on) pass val
            // through unconverted.
            switch (typeCode)
            {
                case TypeCode.Boolean:
                    if (nullable)
                        return CBooleanOrNull(val);
                    else
                        return CBoolean(val);

                case TypeCode.Int16:
                    if (nullable)
                        return CInt16OrNull(val);
                    else
                        return CInt16(val);

                case TypeCode.Int32:
                    if (nullable)
                        return CIntOrNull(val);
                    else
                        return CInt(val);

                case TypeCode.Int64:
                    if (nullable)
                        return CInt64OrNull(val);
                    else
                        return CInt64(val);

                case TypeCode.Single:
                    if (nullable)
                        return CSingleOrNull(val);
                    else
                        return CSingle(val);

                case TypeCode.Double:
                    if (nullable)
                        return CDoubleOrNull(val);
                    else
                        return CDouble(val);

                case TypeCode.Decimal:
                    if (nullable)
                        return CDecimalOrNull(val);
                    else
                        return CDecimal(val);

                case TypeCode.DateTime:
                    if (nullable)
                        return CDateTimeOrNull(val);
                    else
                        return CDateTime(val);

                case TypeCode.String:
                    return CString(val);

                default:
                    return val;
            }
        }

        public static string CYesNo(object val)
        {
            // Picks the Yes or No label from Resource.Label according to CBoolean's reading of the
            // value.
            if (CBoolean(val))
                return Resource.Label.Yes;
            else
                return Resource.Label.No;
        }

        #endregion Operations

        #region Sql Format

        /// <summary>
        /// Produces SQL literal text. Null and DBNull become the keyword null without quotes.
        /// Strings and dates are quoted. Numbers and booleans are written bare. Any type code not
        /// listed falls back to Convert.ToString.
        /// </summary>
        public static string CSqlVal(this object val, TypeCode typeCode)
        {
            if (val == null || Convert.IsDBNull(val))
                return "null";

            switch (typeCode)
            {
                case TypeCode.Boolean:
                    return CSqlBool(val);

                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return CSqlNum(val);

                case TypeCode.DateTime:
                    return CSqlDateTime(val);

                case TypeCode.String:
                    return CSqlString(val);

                default:
                    return Convert.ToString(val);
            }
        }

        public static string CSqlBool(object val)
        {
            if (CBoolean(val))
                return "1";
            else
                return "0";
        }

        public static string CSqlDate(object val)
        {
            if (DataValidation.IsDate(val))
            {
                DateTime date = Convert.ToDateTime(val);
                // Uses the compact yyyyMMdd form with the invariant culture, so the output does
                // not depend on the machine's date settings. Any time part is dropped.
                return "'" + date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
            }
            else
            {
                return "null";
            }
        }

        public static string CSqlDateTime(object val)
        {
            if (DataValidation.IsDate(val))
            {
                DateTime date = Convert.ToDateTime(val);
                // ISO 8601 with a literal T and whole seconds only, so milliseconds are not
                // written.
                return "'" + date.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            }
            else
            {
                return "null";
            }
        }

        public static string CSqlNum(object val)
        {
            // Formats with the current culture, then swaps that culture's decimal separator for a
            // dot. For example, under a comma culture 1,5 becomes "1.5". Unparsable input becomes
            // "0" through CDecimal.
            return CDecimal(val).ToString().Replace(SysDecimalSign, ".");
        }

        public static string CSqlString(object val)
        {
            if (val == null || Convert.IsDBNull(val))
                return "null";

            // Doubles every single quote so it stays inside the literal. For example, it's becomes
            // 'it''s'.
            string s = CString(val).Replace("'", "''");
            return "'" + s + "'";
        }

        #endregion Sql Format

        public static TypeCode GetTypeCode(Type type)
        {
            return Type.GetTypeCode(type);
        }

        /// <summary>
        /// Uses the same Nullable&lt;T&gt; unwrapping as CVal, but reports the nullability through
        /// the out parameter instead of converting.
        /// </summary>
        public static TypeCode GetTypeCode(PropertyInfo pi, out bool nullable)
        {
            nullable = pi.PropertyType.IsGenericType && pi.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>);

            Type t;
            if (nullable)
                t = Nullable.GetUnderlyingType(pi.PropertyType.UnderlyingSystemType);
            else
                t = pi.PropertyType.UnderlyingSystemType;

            return Type.GetTypeCode(t);
        }

        public static string SysDecimalSign
        {
            get
            {
                // Formats 1.1f with the current culture and removes the ones, leaving only the
                // decimal separator, such as "." or ",". The value is recomputed on every read.
                string str = Convert.ToString(1.1f);
                return str.Replace("1", "");
            }
        }

        public static string Zero2Space(object vVal)
        {
            // Only the exact text "0" becomes the empty string. "0.0" or "00" come back unchanged.
            if (CString(vVal) == "0")
                return "";
            else
                return CString(vVal);
        }

        public static string FormatValue(object val, string formatString)
        {
            TypeCode typeCode;
            // A null val takes the Object branch, and Convert.ToString returns the empty string
            // for it.
            if (val == null)
                typeCode = TypeCode.Object;
            else
                typeCode = Type.GetTypeCode(val.GetType().UnderlyingSystemType);

            switch (typeCode)
            {
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                    // Every integer type is widened through CInt64 before formatString is applied.
                    return CInt64(val).ToString(formatString);

                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    // Single and Double go through CDecimal, so their text form must parse as a
                    // decimal in the current culture, otherwise the result is formatted from 0.
                    return CDecimal(val).ToString(formatString);

                case TypeCode.DateTime:
                    // A DateTime is formatted only when IsDate accepts it and IsNullDate does not.
                    // Otherwise the result is empty.
                    if (DataValidation.IsDate(val) && !DataValidation.IsNullDate(val))
                        return Convert.ToDateTime(val).ToString(formatString);
                    else
                        return string.Empty;

                default:
                    // Types not listed above, such as bool or string, ignore formatString.
                    return Convert.ToString(val);
            }
        }

        public static string RemoveAllNonNumericChars(string val)
        {
                // Keeps only digits and dots, so signs and group separators are lost. For example,
                // "-1,234.5" becomes "1234.5". A null val throws.
                return Regex.Replace(val, "[^.0-9]", "");
        }
    }

    public class DaoUtil
    {
        /// <summary>
        /// Writes languageID onto every item in the list, and null clears it. A null list does
        /// nothing.
        /// </summary>
        public static void SetLanguage<T>(List<T> list, int? languageID) where T : DaoBaseClass, GartaVo.Interface.ITranslatable
        {
            if (list == null) return;

            foreach (T item in list)
            {
                item.LanguageID = languageID;
            }
        }
    }
}
