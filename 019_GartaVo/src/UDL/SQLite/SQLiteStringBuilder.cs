/*
 * Holds SQLite connection settings as typed properties for editing in a property grid, grouped by
 * Category and labelled by DisplayName. The constructor starts each advanced setting at the value
 * its DefaultValue attribute names, so a fresh builder shows nothing as changed. DataSource and
 * Password start null.
 */
namespace UDL.SQLite {
using System.ComponentModel;

internal class SQLiteStringBuilder : UDLStringBuilder {
    public SQLiteStringBuilder()
        : base() {
        // These values must stay equal to the DefaultValue attributes below; if one differs, the
        // grid treats the fresh value as changed.
        this.PageSize = 1020;
        this.CacheSize = 2000;
        this.DateTimeFormat = "ISO8601";
        this.Synchronous = "Normal";
        this.Version = 3;
        this.Enlist = true;
    }

    [
    Category("Connection"),
    DisplayName("Data Source")
    ]
    public string DataSource {
        get {
            return this.dataSource;
        }
        set {
            this.dataSource = value;
        }
    }

    /// <summary>
    /// PasswordPropertyText makes a property grid mask this value.
    /// </summary>
    [
    Category("Security"),
    PasswordPropertyText(true)
    ]
    public string Password {
        get {
            return this.password;
        }
        set {
            this.password = value;
        }
    }

    [
    Category("Advanced"),
    DisplayName("Page Size"),
    DefaultValue(1020)
    ]
    public int PageSize {
        get {
            return this.pageSize;
        }
        set {
            this.pageSize = value;
        }
    }

    [
    Category("Advanced"),
    DisplayName("Cache Size"),
    DefaultValue(2000)
    ]
    public int CacheSize {
        get {
            return this.cacheSize;
        }
        set {
            this.cacheSize = value;
        }
    }

    [
    Category("Advanced"),
    DefaultValue("ISO8601")
    ]
    public string DateTimeFormat {
        get {
            return this.dateTimeFormat;
        }
        set {
            this.dateTimeFormat = value;
        }
    }

    [
    Category("Advanced"),
    DefaultValue("Normal")
    ]
    public string Synchronous {
        get {
            return this.synchronous;
        }
        set {
            this.synchronous = value;
        }
    }

    /// <summary>
    /// Not set in the constructor, because a bool field starts false, which already matches
    /// DefaultValue(false).
    /// </summary>
    [Category("Advanced")]
    [DefaultValue(false)]
    public bool UseUTF16Encoding {
        get {
            return this.useUtf16Encoding;
        }
        set {
            this.useUtf16Encoding = value;
        }
    }

    [
    Category("Advanced"),
    DisplayName("Automatic Enlistment"),
    DefaultValue(true)
    ]
    public bool Enlist {
        get {
            return this.enlist;
        }
        set {
            this.enlist = value;
        }
    }

    [
    Category("Advanced"),
    DefaultValue(3)
    ]
    public int Version {
        get {
            return this.version;
        }
        set {
            this.version = value;
        }
    }

    /// <summary>
    /// Plain backing fields; the setters store any value without checking it.
    /// </summary>
    private string dataSource;
    private string password;
    private int pageSize;
    private int cacheSize;
    private string dateTimeFormat;
    private string synchronous;
    private bool useUtf16Encoding;
    private bool enlist;
    private int version;
}
}
