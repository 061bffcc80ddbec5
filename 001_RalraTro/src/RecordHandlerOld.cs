using System.Collections.Generic;

namespace RalraTro
{
    /// <summary>
    /// Old-style record that describes its fields by a list of Fieldinfo (caption, type, read-only)
    /// </summary>
    public abstract class RecordHandlerOld
    {
        public class Fieldinfo
        {
            public string Caption { get; set; }
            public ATypeCodes.ATypeCode ATypeCode { get; set; }
            public bool ReadOnly { get; set; }
        }

        protected List<Fieldinfo> _fields = new List<Fieldinfo>();

        /// <summary>
        /// Returns the index of the field with this caption (-1 if the record has none)
        /// </summary>
        public int GetFieldIndex(string caption)
        {
            return _fields.FindIndex(f => f.Caption == caption);
        }

        public Fieldinfo GetFieldInfo(int index)
        {
            return _fields[index];
        }
    }
}
