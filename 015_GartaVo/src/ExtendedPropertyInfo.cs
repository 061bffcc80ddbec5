using System;

namespace GartaVo
{
    /// <summary>
    /// What the framework knows of one property: its type, its mapped column (MappingFieldAttribute)
    /// and its format and length (DataAnnotations). Built by Util.Reflection.GetExtendedPropertyInfo.
    /// </summary>
    [Serializable]
    public class ExtendedPropertyInfo
    {
        public string PropertyName { get; set; }
        public TypeCode TypeCode { get; set; }
        public bool IsNullable { get; set; }
        public string MappedColumnName { get; set; }
        public bool IsIdentity { get; set; }
        public bool IsPrimaryKey { get; set; }
        public bool IsReadOnly { get; set; }
        public string FormatString { get; set; }
        public int MaxStringLength { get; set; }
        public int MinStringLength { get; set; }
    }
}
