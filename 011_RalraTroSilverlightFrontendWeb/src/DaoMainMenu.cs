/*
 * Maps one row of the MainMenu table in the UI_Web schema to properties, each bound by [DataField]
 * to a column of the same name. Every setter goes through DaoBaseClass.SetPropertyValue, so a
 * changed value adds its column to ChangedFields once, while assigning the value already held
 * changes nothing and marks nothing.
 */
using System;

namespace RalraTro.UI.Web.BusinessLayer
{
    /// <summary>
    /// One entry of UI_Web.MainMenu, as the menu administration of the services sends it.
    /// ParentMenuID points at another entry of the same table, and Sort orders entries.
    /// </summary>
    [DataTable("MainMenu", SchemaName = "UI_Web")]
    public class DaoMainMenu : DaoBaseClass
    {
        #region Fields
        private int _mainMenuID;
        private string _name;
        private string _text;
        private int? _parentMenuID;
        private string _navigateUrl;
        private int? _sort;
        #endregion

        #region Properties
        /// <summary>
        /// As the only IsPrimaryKey property, this is what SqlWhere builds its clause from, for
        /// example "where [MainMenuID]=5"; IsIdentity makes it the property Identity returns.
        /// </summary>
        [DataField("MainMenuID", IsPrimaryKey = true, IsIdentity = true)]
        public int MainMenuID
        {
            get { return _mainMenuID; }
            // The string passed must equal the [DataField] column name, because ValueChanged and
            // ChangedFields look columns up by that name.
            set { SetPropertyValue("MainMenuID", ref _mainMenuID, value); }
        }

        [DataField("Name", MaxValue = 50)]
        public string Name
        {
            get { return _name; }
            set { SetPropertyValue("Name", ref _name, value); }
        }

        [DataField("Text", MaxValue = 128)]
        public string Text
        {
            get { return _text; }
            set { SetPropertyValue("Text", ref _text, value); }
        }

        [DataField("ParentMenuID")]
        public int? ParentMenuID
        {
            get { return _parentMenuID; }
            set { SetPropertyValue("ParentMenuID", ref _parentMenuID, value); }
        }

        [DataField("NavigateUrl", MaxValue = 255)]
        public string NavigateUrl
        {
            get { return _navigateUrl; }
            set { SetPropertyValue("NavigateUrl", ref _navigateUrl, value); }
        }

        [DataField("Sort")]
        public int? Sort
        {
            get { return _sort; }
            set { SetPropertyValue("Sort", ref _sort, value); }
        }
        #endregion
    }
}
