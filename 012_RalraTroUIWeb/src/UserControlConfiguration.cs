/*
 * Plain settings holder for a user control: page and control ids (default 0), a local resource
 * file path and a settings control name (default empty string), each a get/set over its own
 * backing field with no checks; Dispose has no work to do.
 */
using System;

namespace RalraTro.UI.Web
{
    public class UserControlConfiguration : IDisposable
    {
        private System.Web.UI.Page _page = null;

        private int _pageID = 0;
        private int _controlID = 0;

        private string _localResourceFile = string.Empty;

        private string _settingsControlName = string.Empty;

        public UserControlConfiguration()
        {
        }

        public void Dispose()
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// ControlID is the only property shown in the designer property grid; LocalResourceFile
        /// and PageID are hidden with Browsable(false), and SettingsControlName has no attribute,
        /// so it keeps the default visibility.
        /// </summary>
        [System.ComponentModel.Description("get/set ControlID")]
        [System.ComponentModel.Browsable(true)]
        public int ControlID
        {
            get
            {
                return _controlID;
            }
            set
            {
                _controlID = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("get/set")]
        public string LocalResourceFile
        {
            get
            {
                return _localResourceFile;
            }
            set
            {
                _localResourceFile = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("get/set")]
        public int PageID
        {
            get
            {
                return _pageID;
            }
            set
            {
                _pageID = value;
            }
        }

        public string SettingsControlName
        {
            get
            {
                return _settingsControlName;
            }
            set
            {
                _settingsControlName = value;
            }
        }
    }
}
