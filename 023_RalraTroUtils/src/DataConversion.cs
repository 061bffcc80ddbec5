/*
 * Converts loosely typed values into CLR primitives, mostly turning failures into defaults. Each
 * non-nullable converter parses the value's string form and falls back to zero, false, an empty
 * string or DateTime.MinValue. Each OrNull variant returns null for null input, and for dates and
 * Int32 also for anything DataValidation rejects; otherwise it delegates to its non-nullable twin.
 * CVal picks a converter from a TypeCode, or from a property's type with Nullable<T> unwrapped, so
 * a value can be coerced to fit a reflected property. CSystem2AType maps a type onto the record
 * handlers' ATypeCode.
 */
using System;
using System.Data;
using System.Reflection;

namespace RalraTro.Utils
{
    #region Data Conversion Functions
	/// <summary>
	/// 
	/// </summary>
	public class DataConversion
	{
		#region Tyupe Conversion Functions
		/// <summary>
		/// 
		/// </summary>
		/// <param name="vVal"></param>
		/// <returns></returns>
        public static bool CBoolean(object vVal)
		{
			try
			{
				// A real bool is returned as is; anything else is matched on its lower-cased
				// string form, so "Yes" or "1" gives true and "2" gives false.
				if (vVal is bool)
					return Convert.ToBoolean(vVal);

                string[] trueVals = { "1", "j", "ja", "on", "oui", "true", "yes" };
				for (int i = 0; i < trueVals.Length; i++)
				{
					// A null argument throws on ToString here and ends up as false in the catch.
					if (vVal.ToString().ToLower() == trueVals[i])
						return true;
				}
				return false;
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
        public static bool? CBooleanOrNull(object val)
		{
			// Only a null reference gives null; DBNull.Value and unparsable input go on to
			// CBoolean and come back false.
			if (val == null)
				return null;
			else
				return CBoolean(val);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static DateTime CDateTime(object val)
		{
			// IsDate parses the string form with the current culture, and anything it rejects
			// becomes DateTime.MinValue rather than an exception.
			if (DataValidation.IsDate(val))
				return Convert.ToDateTime(val);
			else
				return DateTime.MinValue;
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static DateTime? CDateTimeOrNull(object val)
		{
			if (DataValidation.IsDate(val))
				return CDateTime(val);
			else
				return null;
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static decimal CDecimal(object val)
		{
			try
			{
				if (val == null)
					return 0;
				// Parsing goes through the string form with the current culture. DBNull.Value
				// becomes "" here, fails to parse and yields 0.
				return Convert.ToDecimal(val.ToString());
			}
			catch
			{
				return (decimal)0.0;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static decimal? CDecimalOrNull(object val)
		{
			if (val == null)
				return null;
			else
				return CDecimal(val);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static double CDouble(object val)
		{
			try
			{
				if (val == null)
					return 0;
				return Convert.ToDouble(val.ToString());
			}
			catch
			{
				return (double)0.0;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static double? CDoubleOrNull(object val)
		{
			if (val == null)
				return null;
			else
				return CDouble(val);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static float CSingle(object val)
		{
			try
			{
				if (val == null)
					return 0;
				return Convert.ToSingle(val.ToString());
			}
			catch
			{
				return 0;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static float? CSingleOrNull(object val)
        {
            if (val == null)
                return null;
            else
                return CSingle(val);
        }


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static int CInt(object val)
		{
			return CInt32(val);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static int CInt32(object val)
		{
			try
			{
				if (val == null)
					return 0;
				// Convert.ToInt32 on a string accepts no fraction, so a double 3.7 becomes "3.7",
				// fails and yields 0 rather than 4.
				return Convert.ToInt32(val.ToString());
			}
			catch
			{
				return 0;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static int? CIntOrNull(object val)
		{
			return CInt32OrNull(val);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static int? CInt32OrNull(object val)
		{
			// int.TryParse decides nullability here, so null, "" or "3.5" give null while "42"
			// gives 42.
			if (DataValidation.IsInt32(val))
				return CInt(val);
			else
				return null;
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static short CInt16(object val)
		{
			try
			{
				if (val == null)
					return 0;
				return Convert.ToInt16(val.ToString());
			}
			catch
			{
				return 0;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static short? CInt16OrNull(object val)
		{
			if (val == null)
				return null;
			else
				return CInt16(val);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static long CInt64(object val)
		{
			try
			{
				if (val == null)
					return 0;
				return Convert.ToInt64(val.ToString());
			}
			catch
			{
				return 0;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static long? CInt64OrNull(object val)
		{
			if (val == null)
				return null;
			else
				return CInt64(val);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
        public static string CString(object val)
		{
			try
			{
				// DBNull.Value is treated like null, so empty database cells become empty strings.
				if (val == null || Convert.IsDBNull(val))
					return string.Empty;

				return val.ToString();
			}
			catch
			{
				return string.Empty;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <param name="pi"></param>
		/// <returns></returns>
        public static object CVal(object val, PropertyInfo pi)
		{
			try
			{
				// Nullable<T> is detected through its generic definition and unwrapped, so both
				// int and int? properties resolve to TypeCode.Int32.
				bool nullable = pi.PropertyType.IsGenericType && pi.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>);

				Type type;
				if (nullable)
					type = Nullable.GetUnderlyingType(pi.PropertyType.UnderlyingSystemType);
				else
					type = pi.PropertyType.UnderlyingSystemType;

				// Type.GetTypeCode reports an enum by its underlying integer code, so an int-based
				// enum property gets a plain int back.
				return CVal(val, Type.GetTypeCode(type), nullable);
			}
			catch
			{
				// Any failure, such as a null PropertyInfo, hands back the original value
				// unconverted.
				return val;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="val"></param>
		/// <param name="typeCode"></param>
		/// <param name="nullable"></param>
		/// <returns></returns>
        public static object CVal(object val, TypeCode typeCode, bool nullable)
		{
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
				// Strings ignore the nullable flag, because CString never returns null.
				case TypeCode.String:
					return CString(val);
				// Type codes without a converter, such as Byte, UInt32 or Char, pass the value
				// through unchanged.
				default:
					return val;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
        public static System.TypeCode GetTypeCode(Type type)
		{
			return Type.GetTypeCode(type);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="pi"></param>
		/// <param name="nullable"></param>
		/// <returns></returns>
        public static System.TypeCode GetTypeCode(PropertyInfo pi, out bool nullable)
		{
			// Same unwrapping as CVal(object, PropertyInfo), but the nullable flag is handed out
			// so that a caller can pass both results to CVal(object, TypeCode, bool).
			nullable = pi.PropertyType.IsGenericType && pi.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>);

			Type type;
			if (nullable)
			{
				type = Nullable.GetUnderlyingType(pi.PropertyType.UnderlyingSystemType);
			}
			else
			{
				type = pi.PropertyType.UnderlyingSystemType;
			}

			return Type.GetTypeCode(type);
		}


		/// <summary>
		/// Converts a system type (also Nullable&lt;T&gt;) into the ATypeCode of the record handlers
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public static ATypeCodes.ATypeCode CSystem2AType(Type type)
		{
			// GetUnderlyingType returns null for non-Nullable types, which makes it both the
			// nullable test and the unwrapped type.
			Type underlying = Nullable.GetUnderlyingType(type);
			bool nullable = underlying != null;
			ATypeCodes.ATypeCode code;
			switch (Type.GetTypeCode(underlying ?? type))
			{
				case System.TypeCode.Boolean: code = ATypeCodes.ATypeCode.TypeBoolean; break;
				case System.TypeCode.Int16: code = ATypeCodes.ATypeCode.TypeInt16; break;
				case System.TypeCode.UInt16: code = ATypeCodes.ATypeCode.TypeUInt16; break;
				case System.TypeCode.Int32: code = ATypeCodes.ATypeCode.TypeInt32; break;
				case System.TypeCode.UInt32: code = ATypeCodes.ATypeCode.TypeUInt32; break;
				case System.TypeCode.Int64: code = ATypeCodes.ATypeCode.TypeInt64; break;
				case System.TypeCode.Single: code = ATypeCodes.ATypeCode.TypeSingle; break;
				case System.TypeCode.Double: code = ATypeCodes.ATypeCode.TypeDouble; break;
				case System.TypeCode.Decimal: code = ATypeCodes.ATypeCode.TypeDecimal; break;
				case System.TypeCode.DateTime: code = ATypeCodes.ATypeCode.TypeDateTime; break;
				// String and the fallback return immediately and never get the nullable offset; a
				// Nullable<Guid>, for instance, maps to plain TypeObject.
				case System.TypeCode.String: return ATypeCodes.ATypeCode.TypeString;
				default: return ATypeCodes.ATypeCode.TypeObject;
			}
			// Each nullable code is its base code plus 100.
			return nullable ? (ATypeCodes.ATypeCode)((uint)code + 100) : code;
		}


		/// <summary>
		/// 
		/// </summary>
		private static string SysDecimalSign
		{
			get
			{
				// Formats 1.1 in the current culture and strips the digits, leaving only the
				// decimal separator, for example "." or ",".
				string tempFloatVal = Convert.ToString(1.1F);
				return tempFloatVal.Replace("1", "");
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="vVal"></param>
		/// <returns></returns>
        public static string Zero2Space(object vVal)
		{
			// Only the exact string "0" is blanked; "0.0", "00" and null (which gives "") come
			// back as their string form.
			if (CString(vVal) == "0")
				return "";
			else
				return CString(vVal);
		}
		#endregion
	}
	#endregion
}
