/*
 * Defines numeric codes that label value kinds such as Booleans, integers, dates and strings, as a
 * uint enum nested in a class; each "OrNull" code is its base code plus 100.
 */
namespace RalraTro
{
    public class ATypeCodes
    {        
    /// <summary>
    /// All base codes stay below 100, so no base-plus-100 code collides with another code. The
    /// numbering has gaps and is not in declaration order.
    /// </summary>
    public enum ATypeCode : uint {
                    TypeObject = 1,
                    TypeBoolean = 3,
                    /// <summary>
                    /// Example: TypeBoolean is 3, so 3 + 100 gives 103.
                    /// </summary>
                    TypeBooleanOrNull = (((uint)(3 + 100))),
                    TypeInt16 = 7,
                    TypeInt16OrNull = (((uint)(7 + 100))),
                    TypeUInt16 = 8,
                    TypeUInt16OrNull = (((uint)(8 + 100))),
                    TypeInt32 = 9,
                    TypeInt32OrNull = (((uint)(9 + 100))),
                    TypeUInt32 = 10,
                    TypeUInt32OrNull = (((uint)(10 + 100))),
                    TypeInt64 = 11,
                    TypeInt64OrNull = (((uint)(11 + 100))),
                    TypeSingle = 13,
                    TypeSingleOrNull = (((uint)(13 + 100))),
                    TypeDouble = 14,
                    TypeDoubleOrNull = (((uint)(14 + 100))),
                    TypeDecimal = 15,
                    TypeDecimalOrNull = (((uint)(15 + 100))),
                    TypeDateTime = 16,
                    TypeDateTimeOrNull = (((uint)(16 + 100))),
                    TypeTime = 26,
                    TypeTimeOrNull = (((uint)(26 + 100))),
                    TypeDate = 27,
                    TypeDateOrNull = (((uint)(27 + 100))),
                    /// <summary>
                    /// These four string kinds have no OrNull member.
                    /// </summary>
                    TypeString = 18,
                    TypeUcaseString = 24,
                    TypeMemo = 28,
                    TypeEncryptedString = 36,
                    TypeEmail = 39,
                    /// <summary>
                    /// This is the only string-like kind with an OrNull code: 39 + 100 gives 139.
                    /// </summary>
                    TypeEmailOrNull = (((uint)(39 + 100))),
}
    }
}
