using System;
using System.Web.UI;
using GartaVo.Util;


namespace GartaVo.UI.Web
{   
  /// <summary>
  /// Configruation settings of a page and control
  /// </summary>
  public class UserControlConfiguration : IDisposable
  {
    int _pageID = 0;
    int _controlID = 0;
    string _settingControlName = string.Empty;        
    object _settingObject;

    public UserControlConfiguration()
    {

    }

    /// <summary>
    /// Disposes resources of UserControlConfiguration
    /// </summary>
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
    /// Stores/returns the ID of the Custom-UserControl
    /// </summary>
    [System.ComponentModel.Browsable(true), System.ComponentModel.Description("get/set ControlID")]
    public int ControlID
    {
      get { return _controlID; }
      set { _controlID = value; }
    }                        

    /// <summary>
    /// Stores/returns the ID of the IBusinessPage, the ID being stored in SYS_PAGE
    /// </summary>
    [System.ComponentModel.Browsable(false), System.ComponentModel.Description("get/set")]
    public int PageID
    {
      get { return _pageID; }
      set { _pageID = value; }
    }    

    public string SettingControlName
    {
      get { return _settingControlName; }
      set { _settingControlName = value; }
    }

    public object SettingObject
    {
      get { return _settingObject; }
      set { _settingObject = value; }
    }

    /// <summary>
    /// Saves the setting of an instance of somehow kind to database
    /// </summary>    
    public void SaveSetting()
    {      
      // The setting is saved under the PageID and ControlID pair. With the defaults, both are 0.
      using (BusinessLayer.CtlPage ctlUtil = new BusinessLayer.CtlPage())        
        ctlUtil.SavePageControlSetting(this.PageID, this.ControlID, SettingObject);      
    }

  }
}
