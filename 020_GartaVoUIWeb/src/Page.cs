using System;
using System.Web.UI;
using GartaVo.UI.Web.Util;
using GartaVo.Util;

namespace GartaVo.UI.Web
{
  public class Page : global::System.Web.UI.Page, IDisposable
  {
    DtoUserInformation _userInfo = null;
    bool _userInfoChanged = false;
        
    /// <summary>
    /// Initializes the new instance of Page
    /// </summary>
	  public Page()
	  {                   
	  }

    /// <summary>
    /// Destructs the instance of Page
    /// </summary>
    ~Page()
    {
      try
      {        
        
      }
      catch(Exception )
      {
      }
    }

    /// <summary>
    /// Disposes resources of Page
    /// </summary>
    public override void Dispose()
    {
      try
      {                        
        // The session is written back only when the cached object was loaded and flagged as
        // changed, as assigning through the UserInfo setter does.
        if (_userInfo != null && _userInfoChanged)
          Session["UserInfo"] = _userInfo;
        base.Dispose();
      }
      catch(Exception)
      {
      }
    }
                            
    /// <summary>
    /// Stores/returns UserInformation about current user
    /// </summary>
    public DtoUserInformation UserInfo
    {
      get
      {
        if (_userInfo == null)
        {
          // On the first access, a missing session entry yields a new empty object. That object is
          // not stored in the session here.
          if (Session["UserInfo"] == null)
            _userInfo = new DtoUserInformation();
          else
            _userInfo = (DtoUserInformation)Session["UserInfo"];                    
        }
        return _userInfo;
      }
      set
      {
        _userInfo = value;
        UserInfo_ValueChanged(this, EventArgs.Empty);
      }
    }
    
    protected override void OnPreInit(EventArgs e)
    {
      // The theme must be set in PreInit, because ASP.NET rejects theme changes after this stage.
      Theme = RalraTro.Utils.Config.GetAppSetting("Theme", "GartaVo", false);      
      base.OnPreInit(e);
    }

    private void UserInfo_ValueChanged(object sender, EventArgs e)
    {
      // Sets the dirty flag checked in Dispose.
      _userInfoChanged = true;
    }
  }
}
