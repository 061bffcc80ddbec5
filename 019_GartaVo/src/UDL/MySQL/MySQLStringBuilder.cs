/*
 * Holds MySQL connection settings as plain properties whose Category, DisplayName and
 * PasswordPropertyText attributes group, label and mask them in a property grid. Port starts at
 * 3306, the same as its DefaultValue, so the grid shows it as unchanged.
 */
namespace UDL.MySQL {
using System.ComponentModel;

/// <summary>
/// Editable settings of a MySQL server connection, in the pattern of SQLiteStringBuilder.
/// </summary>
internal class MySQLStringBuilder : UDLStringBuilder {
    public MySQLStringBuilder()
        : base() {
        this.Port = 3306;
    }

    [
    Category("Connection"),
    DisplayName("Data Source")
    ]
    public string DataSource { get; set; }

    [
    Category("Connection"),
    DefaultValue(3306)
    ]
    public int Port { get; set; }

    [
    Category("Connection"),
    DisplayName("Initial Catalog")
    ]
    public string InitialCatalog { get; set; }

    [
    Category("Security"),
    DisplayName("User ID")
    ]
    public string UserID { get; set; }

    [
    Category("Security"),
    PasswordPropertyText(true)
    ]
    public string Password { get; set; }
}
}
