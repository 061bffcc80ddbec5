/*
 * Base page that keeps UserInfo and AppInfo in session state. Each property loads lazily from
 * Session on first get, or creates a fresh object if none is stored, and subscribes to that
 * object's ValueChanged event. That event, or assigning through the setter, sets a changed flag.
 * Dispose writes back only the flagged, non-null objects, so values that were only read are not
 * stored again. OnPreInit applies the theme from the Theme app setting, falling back to RalraTro.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using RalraTro.UI.Web.Controls;
using ATypeCode = RalraTro.ATypeCodes.ATypeCode;

namespace RalraTro.UI.Web

{
    public class Page : System.Web.UI.Page     , IDisposable
    {
        private UserInfo _userInfo = null;
        /// <summary>
        /// Assigning null through the setter sets this flag, but Dispose skips null objects, so the
        /// stored session value stays and the next get reloads it.
        /// </summary>
        private bool _userInfoChanged = false;

        private AppInfo _appInfo = null;
        private bool _appInfoChanged = false;

        public Page()
        {
        }

        ~Page()
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        public override void Dispose()
        {
            try
            {
                if (_appInfo != null && _appInfoChanged)
                    Session["AppInfo"] = _appInfo;
                if (_userInfo != null && _userInfoChanged)
                    Session["UserInfo"] = _userInfo;
                base.Dispose();
            }
            catch (Exception)
            {
            }
        }

        public UserInfo UserInfo
        {
            get
            {
                if (_userInfo == null)
                {
                    if (Session["UserInfo"] == null)
                        _userInfo = new UserInfo(new Permission.DtoUserDetail());
                    else
                        _userInfo = (UserInfo)Session["UserInfo"];
                    // Subscribing once per load is what lets later edits of the session object
                    // reach _userInfoChanged.
                    _userInfo.ValueChanged += new System.EventHandler(UserInfo_ValueChanged);
                }
                return _userInfo;
            }
            set
            {
                _userInfo = value;
                // The setter marks the change itself, because the assigned object is not
                // subscribed to ValueChanged.
                UserInfo_ValueChanged(this, EventArgs.Empty);
            }
        }

        public AppInfo AppInfo
        {
            get
            {
                if (_appInfo == null)
                {
                    if (Session["AppInfo"] == null)
                        _appInfo = new AppInfo();
                    else
                        _appInfo = (AppInfo)Session["AppInfo"];
                    _appInfo.ValueChanged += new System.EventHandler(AppInfo_ValueChanged);
                }
                return _appInfo;
            }
            set
            {
                _appInfo = value;
                AppInfo_ValueChanged(this, EventArgs.Empty);
            }
        }
        protected override void OnPreInit(EventArgs e)
        {
            Theme = RalraTro.Utils.Config.GetAppSetting("Theme", "RalraTro", false);
            base.OnPreInit(e);
        }
        private void UserInfo_ValueChanged(object sender, EventArgs e)
        {
            _userInfoChanged = true;
        }

        private void AppInfo_ValueChanged(object sender, EventArgs e)
        {
            _appInfoChanged = true;
        }
    }
}
