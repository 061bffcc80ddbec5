namespace UDL.Firebird
{
    /// <summary>
    /// Firebird connection strings, edited as text.
    /// </summary>
    public class FirebirdEditor : UDL.Editors.GenericEditor
    {
    }
}
