namespace UDL.Editors
{
    /// <summary>
    /// Access (Jet/ACE) databases through OLE DB.
    /// </summary>
    public class OleDbAccessEditor : OleDbEditor
    {
    }
}
