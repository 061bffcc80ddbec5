namespace UDL.Postgre
{
    /// <summary>
    /// PostgreSQL connection strings, edited as text.
    /// </summary>
    public class PostgreEditor : UDL.Editors.GenericEditor
    {
    }
}
