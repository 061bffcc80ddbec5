namespace UDL.SQLite
{
    /// <summary>
    /// SQLite connection string, parsed into a SQLiteStringBuilder for the advanced page.
    /// </summary>
    public class SQLiteEditor : UDL.Editors.GenericEditor
    {
        public SQLiteEditor()
            : base(new SQLiteStringBuilder())
        {
        }
    }
}
