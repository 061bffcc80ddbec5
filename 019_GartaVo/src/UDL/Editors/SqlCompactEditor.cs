namespace UDL.Editors
{
    /// <summary>
    /// SQL Server Compact connection strings, edited as text.
    /// </summary>
    public class SqlCompactEditor : GenericEditor
    {
    }
}
