/*
 * Defines six record classes, each tied to one table of the UI_Web schema, for menus, pages,
 * controls and their settings. Each constructor asks the shared Repository instance for its
 * table's schema and hands it to RecordHandler.Init, so the schema is in place before any property
 * is read or written. Every property then reads or writes one column by name through GetVal and
 * SetVal, typed as object. Identity columns get only a getter, while the remaining columns can be
 * both read and set. Page alone goes further and writes a starting SkinID right after binding.
 */
using RalraTro.UI.Web.BusinessLayer;

namespace RalraTro.UI.Web.BusinessLayer
{

    #region class MainMenu
    /// <summary>
    /// Maps one row of the MainMenu table; ParentMenuID and Sort are only stored and returned here,
    /// since nothing in this class builds a menu tree or orders entries.
    /// </summary>
    public class MainMenu : RecordHandler
    {
        #region Table details
        /// <summary>
        /// Public so other code can name the same schema and table pair passed to GetTableSchema in
        /// Init; changing either value changes which schema every new MainMenu is bound to.
        /// </summary>
        public const string TABLE_SCHEMA= "UI_Web";
        public const string TABLE_NAME = "MainMenu";
        #endregion

        public MainMenu()
        {
            // Runs on every construction, so no instance exists without a table schema behind its
            // GetVal and SetVal calls.
            Init();
        }

        private void Init()
        {
            // GetInstance is read as a property, so every record built here obtains its schema
            // from the repository's shared instance rather than from a copy of its own.
            base.Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA , TABLE_NAME));   //access the repository instance property
        }

        #region get/set properties

        /// <summary>
        /// Browsable(true) and Description are System.ComponentModel metadata that designers and
        /// property grids read when listing the property.
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("get")]
        public object MainMenuID
        {
            get
            {
                // The column name is a plain string the compiler does not check, so it must be
                // kept in step with the table's column name by hand.
                return base.GetVal("MainMenuID");
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        public object Name
        {
            get
            {
                return base.GetVal("Name");
            }
            set
            {
                // The value is passed through untyped, with no conversion or validation in this
                // class; any checking depends on SetVal.
                base.SetVal("Name", value);
            }
        }

        [System.ComponentModel.Category("")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("get/set")]
        public object Text
        {
            get
            {
                return base.GetVal("Text");
            }
            set
            {
                base.SetVal("Text", value);
            }
        }
        
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("get/set")]
        public object ParentMenuID
        {
            get
            {
                return base.GetVal("ParentMenuID");
            }
            set
            {
                base.SetVal("ParentMenuID", value);
            }
        }

        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("")]
        public object NavigateUrl
        {
            get
            {
                return base.GetVal("NavigateUrl");
            }
            set
            {
                base.SetVal("NavigateUrl", value);
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Category("")]
        public object Sort
        {
            get
            {
                return base.GetVal("Sort");
            }
            set
            {
                base.SetVal("Sort", value);
            }
        }
        #endregion
    }
    #endregion

    #region class PageControlSetting
    /// <summary>
    /// Maps one row of the PageControlSetting table, whose row carries a PageControlID, a
    /// ControlSettingID and a KeyValue alongside its own identity column.
    /// </summary>
    public class PageControlSetting : RecordHandler
    {
        #region Table details
        public const string TABLE_SCHEMA = "UI_Web";
        public const string TABLE_NAME = "PageControlSetting";
        #endregion

        public PageControlSetting()
        {
            Init();
        }

        private void Init()
        {
            base.Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA , TABLE_NAME));   //access the repository instance property
        }

        #region get/set properties
        /// <summary>
        /// Read-only like the other identity properties, though it carries no ComponentModel
        /// attributes.
        /// </summary>
        public object PageControlSettingID
        {
            get
            {
                return base.GetVal("PageControlSettingID");
            }
        }

        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        public object PageControlID
        {
            get
            {
                return base.GetVal("PageControlID");
            }
            set
            {
                base.SetVal("PageControlID", value);
            }
        }


        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("get/set")]
        public object ControlSettingID
        {
            get
            {
                return base.GetVal("ControlSettingID");
            }
            set
            {
                base.SetVal("ControlSettingID", value);
            }
        }

        
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("get/set")]
        public object KeyValue
        {
            get
            {
                return base.GetVal("KeyValue");
            }
            set
            {
                base.SetVal("KeyValue", value);
            }
        }
        #endregion
    }
    #endregion

    #region class ControlSetting
    /// <summary>
    /// Maps one row of the ControlSetting table, which holds a KeyName and DefaultValue together
    /// with a ControlID column.
    /// </summary>
    public class ControlSetting : RecordHandler
    {
        #region Table details
        public const string TABLE_SCHEMA = "UI_Web";
        public const string TABLE_NAME = "ControlSetting";
        #endregion

        public ControlSetting()
        {
            Init();
        }

        private void Init()
        {
            base.Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA , TABLE_NAME));   //access the repository instance property
        }

        #region get/set properties
        [System.ComponentModel.Description("get identity")]
        [System.ComponentModel.Browsable(true)]
        public object ControlSettingID
        {
            get
            {
                return base.GetVal("ControlSettingID");
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("get/set")]
        public object ControlID
        {
            get
            {
                return base.GetVal("ControlID");
            }
            set
            {
                base.SetVal("ControlID", value);
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("get/set a name for the key")]
        public object KeyName
        {
            get
            {
                return base.GetVal("KeyName");
            }
            set
            {
                base.SetVal("KeyName", value);
            }
        }

        [System.ComponentModel.Description("get/set the key-value")]
        [System.ComponentModel.Browsable(true)]
        public object DefaultValue
        {
            get
            {
                return base.GetVal("DefaultValue");
            }
            set
            {
                base.SetVal("DefaultValue", value);
            }
        }
        #endregion

    }
    #endregion

    #region class Page
    /// <summary>
    /// Maps one row of the Page table and, unlike the other records, gives a new instance a
    /// starting value after binding.
    /// </summary>
    public class Page : RecordHandler
    {
        #region Table details
        public const string TABLE_SCHEMA = "UI_Web";
        public const string TABLE_NAME = "Page";
        #endregion

        public Page()
        {
            Init();
        }

        private void Init()
        {
            base.Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA , TABLE_NAME));   //access the repository instance property

            // Runs after base.Init so the write goes through a handler that already has the Page
            // schema; a new Page therefore starts with SkinID 1 until a caller sets another value.
            this.SkinID = 1;
        }

        #region get/set properties
        [System.ComponentModel.Description("get identity")]
        [System.ComponentModel.Browsable(true)]
        public object PageID
        {
            get
            {
                return base.GetVal("PageID");
            }
        }

        [System.ComponentModel.Description("get/set a unique name for the page")]
        [System.ComponentModel.Browsable(true)]
        public object PageName
        {
            get
            {
                return base.GetVal("PageName");
            }
            set
            {
                base.SetVal("PageName", value);
            }
        }

        [System.ComponentModel.Description("get/set a skin for this page")]
        [System.ComponentModel.Browsable(true)]
        public object SkinID
        {
            get
            {
                return base.GetVal("SkinID");
            }
            set
            {
                base.SetVal("SkinID", value);
            }
        }
        #endregion

    }
    #endregion

    #region class PageControl
    /// <summary>
    /// Maps one row of the PageControl table, whose row carries a PageID and a ControlID column
    /// next to its identity.
    /// </summary>
    public class PageControl : RecordHandler
    {
        public const string TABLE_SCHEMA = "UI_Web";
        public const string TABLE_NAME = "PageControl";

        public PageControl()
        {
            Init();
        }

        private void Init()
        {
            // Same binding step as the other records, using the PageControl table name declared
            // above.
            base.Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA , TABLE_NAME));   //access the repository instance property
        }

        #region get/set properties
        [System.ComponentModel.Description("get identity")]
        [System.ComponentModel.Browsable(true)]
        public object PageControlID
        {
            get
            {
                return base.GetVal("PageControlID");
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("get/set")]
        public object PageID
        {
            get
            {
                return base.GetVal("PageID");
            }
            // Sets the PageID column directly; nothing here checks that a Page row with that value
            // exists.
            set
            {
                base.SetVal("PageID", value);
            }
        }

        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        public object ControlID
        {
            get
            {
                return base.GetVal("ControlID");
            }
            set
            {
                base.SetVal("ControlID", value);
            }
        }
        #endregion

    }
    #endregion

    #region class Control
    /// <summary>
    /// Maps one row of the Control table, holding a path, a name and a settings control name per
    /// control.
    /// </summary>
    public class Control : RecordHandler
    {
        #region Table details
        public const string TABLE_SCHEMA = "UI_Web";
        public const string TABLE_NAME = "Control";
        #endregion

        public Control()
        {
            Init();
        }

        private void Init()
        {
            base.Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA , TABLE_NAME));   //access the repository instance property
        }

        #region get/set properties
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("get identity")]
        public object ControlID
        {
            get
            {
                return base.GetVal("ControlID");
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("get/set the path of the Control (rel. to Controls")]
        public object ControlPath
        {
            get
            {
                return base.GetVal("ControlPath");
            }
            set
            {
                base.SetVal("ControlPath", value);
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("get/set a unique name for the control")]
        public object ControlName
        {
            get
            {
                return base.GetVal("ControlName");
            }
            set
            {
                base.SetVal("ControlName", value);
            }
        }

        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        public object SettingsControlName
        {
            get
            {
                return base.GetVal("SettingsControlName");
            }
            set
            {
                base.SetVal("SettingsControlName", value);
            }
        }
        #endregion
    }
    #endregion
}
