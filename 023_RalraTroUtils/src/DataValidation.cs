/*
 * Checks loosely typed values against a type and an optional minimum and maximum. Each failure is
 * reported as an AException carrying an error key and the field name. CheckValue takes a
 * System.TypeCode cast to uint, tests booleans itself and passes strings, numbers and dates on to
 * IsBetween. Both methods take an ignoreException flag that turns a thrown failure into a false
 * result. The Is* predicates parse the value's string form and answer false instead of throwing;
 * DataConversion reuses IsDate and IsInt32 to decide when a value becomes null.
 */
using System;
using System.Text.RegularExpressions;

namespace RalraTro.Utils
{
    #region Data Validation Functions
	public class DataValidation
    {
		/// <summary>
		/// 
		/// </summary>
		/// <param name="vVal"></param>
		/// <param name="iTypeCode"></param>
		/// <param name="vMin"></param>
		/// <param name="vMax"></param>
		/// <param name="ignoreException"></param>
		/// <returns></returns>
        public static bool CheckValue(object vVal, uint iTypeCode, object vMin, object vMax, bool ignoreException)
		{
			return CheckValue(vVal, iTypeCode, vMin, vMax, ignoreException, string.Empty);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="vVal"></param>
		/// <param name="iTypeCode"></param>
		/// <param name="vMin"></param>
		/// <param name="vMax"></param>
		/// <param name="ignoreException"></param>
		/// <param name="fieldname"></param>
		/// <returns></returns>
        public static bool CheckValue(object vVal, uint iTypeCode, object vMin, object vMax, bool ignoreException, string fieldname)
		{
			try
			{
				switch (iTypeCode)
				{
					case (uint)TypeCode.Boolean:
						if (!IsBoolean(vVal))
							throw new AException("ERR_INAVLID_VALUE", fieldname);
						break;
					// IsBetween is called with ignoreException false, so its failure reaches this
					// method's catch, and only this method's own flag decides whether it is
					// rethrown.
					case (uint)TypeCode.String:
						IsBetween(vVal, iTypeCode, vMin, vMax, false, fieldname);
						break;
					case (uint)TypeCode.Int16:
					case (uint)TypeCode.Int32:
					case (uint)TypeCode.Int64:
					case (uint)TypeCode.Single:
					case (uint)TypeCode.Double:
					case (uint)TypeCode.Decimal:
						IsBetween(vVal, iTypeCode, vMin, vMax, false, fieldname);
						break;
					case (uint)TypeCode.DateTime:
						IsBetween(vVal, iTypeCode, vMin, vMax, false, fieldname);
						break;
				}
				// Type codes not listed above are not checked at all and count as valid.
				return true;
			}
			catch (Exception)
			{
				if (!ignoreException)
					throw;
				return false;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="vVal"></param>
		/// <param name="iTypeCode"></param>
		/// <param name="vMin"></param>
		/// <param name="vMax"></param>
		/// <param name="ignoreException"></param>
		/// <returns></returns>
        public static bool IsBetween(object vVal, uint iTypeCode, object vMin, object vMax, bool ignoreException)
		{
			return IsBetween(vVal, iTypeCode, vMin, vMax, ignoreException, string.Empty);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="vVal"></param>
		/// <param name="iTypeCode"></param>
		/// <param name="vMin"></param>
		/// <param name="vMax"></param>
		/// <param name="ignoreException"></param>
		/// <param name="fieldname"></param>
		/// <returns></returns>
        public static bool IsBetween(object vVal, uint iTypeCode, object vMin, object vMax, bool ignoreException, string fieldname)
		{
			try
			{
				switch (iTypeCode)
				{
					case (uint)TypeCode.String:
						// A numeric minimum also makes the field required: with vMin 0 an empty
						// string still fails with ERR_VALUE_REQUIRED. A null vMin skips both
						// minimum checks.
						if (IsNumeric(vMin) && Convert.ToString(vVal).Length == 0)
							throw new AException("ERR_VALUE_REQUIRED", fieldname);
						if (IsNumeric(vMin) && Convert.ToString(vVal).Length < DataConversion.CInt(vMin))
							throw new AException("ERR_STRING_CONTAINS_NOT_ENOUGH_CHARS", fieldname, Convert.ToString(vMin));
						// Example: vMax 5 and "abcdef" (length 6) throws
						// ERR_STRING_CONTAINS_TOO_MUCH_CHARS with "5".
						if (IsNumeric(vMax) && Convert.ToString(vVal).Length > DataConversion.CInt(vMax))
							throw new AException("ERR_STRING_CONTAINS_TOO_MUCH_CHARS", fieldname, Convert.ToString(vMax));
						break;
					case (uint)TypeCode.Int16:
					case (uint)TypeCode.Int32:
					case (uint)TypeCode.Int64:
					case (uint)TypeCode.Single:
					case (uint)TypeCode.Double:
					case (uint)TypeCode.Decimal:
						if (!IsNumeric(vVal))
							throw new AException("ERR_VALUE_NOT_NUMERIC", fieldname);
						// All numeric types are compared as doubles, so large Int64 values lose
						// precision. Example: vMin 1, vMax 10 and "12" throws
						// ERR_MAXIMUM_VALUE_PASSED with "10".
						if (IsNumeric(vMin) && DataConversion.CDouble(vVal) < DataConversion.CDouble(vMin))
							throw new AException("ERR_MINIMUM_VALUE_NOT_REACHED", fieldname, Convert.ToString(vMin));
						if (IsNumeric(vMax) && DataConversion.CDouble(vVal) > DataConversion.CDouble(vMax))
							throw new AException("ERR_MAXIMUM_VALUE_PASSED", fieldname, Convert.ToString(vMax));
						break;
					case (uint)TypeCode.DateTime:
						if (!IsDate(vVal))
							throw new AException("ERR_INAVLID_DATE", fieldname);
						// A bound that does not parse as a date, such as null, leaves that side of
						// the range open.
						if (IsDate(vMin))
						{
							if (Convert.ToDateTime(vVal) < Convert.ToDateTime(vMin))
								throw new AException("ERR_MINIMUM_VALUE_NOT_REACHED", fieldname, Convert.ToString(vMin));
						}
						if (IsDate(vMax))
						{
							if (Convert.ToDateTime(vVal) > Convert.ToDateTime(vMax))
								throw new AException("ERR_MAXIMUM_VALUE_PASSED", fieldname, Convert.ToString(vMax));
						}
						break;
				}
				return true;
			}
			catch (Exception)
			{
				if (!ignoreException)
					throw;
				return false;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static bool IsBoolean(object val)
		{
			try
			{
				bool b;
				// bool.TryParse accepts only "true" or "false" in any case, so "1" or "yes", which
				// CBoolean reads as true, fail here.
				return bool.TryParse(Convert.ToString(val), out b);
			}
			catch
			{
				return false;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static bool IsDate(object val)
		{
			try
			{
				DateTime dtVal;
				// Null becomes "" and fails; parsing uses the current culture.
				return DateTime.TryParse(Convert.ToString(val), out dtVal);
			}
			catch
			{
				return false;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static bool IsNullDate(object val)
		{
			try
			{
				// Unparsable input counts as a null date, as does DateTime.MinValue.
				if (!IsDate(val) || Convert.ToDateTime(val) == new DateTime(1, 1, 1, 0, 0, 0, 0))
					return true;
				return false;
			}
			catch
			{
				return false;
			}
		}


		/// <summary>
		///	Checks if a String looks like a MD5 Hash (32 hex chars)
		/// </summary>
		/// <param name="candidate"></param>
		/// <returns></returns>
        public static bool IsValidMD5(string candidate)
		{
			if (string.IsNullOrEmpty(candidate)) return false;
			else
			{
				// Anchored on both ends, so exactly 32 hex digits in either case match, which is
				// the format EncryptPassword returns.
				Regex regex = new Regex("^([a-fA-F0-9]){32}$");
				return regex.IsMatch(candidate);
			}			
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static bool IsNumeric(object val)
		{
			try
			{
				if (val == null)
					return false;

				// Parsing uses the current culture, so "1,5" may or may not count as numeric
				// depending on its decimal separator.
				double d = Convert.ToDouble(val.ToString());
				return true;
			}
			catch
			{
				return false;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static bool IsInt32(object val)
		{
			try
			{
				int i;
				// int.TryParse rejects fractions and values outside the Int32 range, so "3.0" and
				// "3000000000" both give false.
				return int.TryParse(Convert.ToString(val), out i);
			}
			catch
			{
				return false;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
        public static bool IsNumericType(Type type)
		{
			// Matches on the type's simple name only, so Nullable<int> ("Nullable`1"), SByte and
			// UInt64 all give false.
			switch (type.Name.ToUpper())
			{
				case "DECIMAL":
				case "INT16":
				case "UINT16":
				case "INT32":
				case "UINT32":
				case "INT64":
				case "BYTE":
				case "DOUBLE":
                case "SINGLE":
					return true;
			}

			return false;
		}
	}
	#endregion
}
