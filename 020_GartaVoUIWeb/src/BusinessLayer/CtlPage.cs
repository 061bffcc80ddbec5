using System;
using System.Reflection;
using RalraTro.UI.Web.BusinessLayer;

namespace GartaVo.UI.Web.BusinessLayer
{
  /// <summary>
  /// Settings of the controls on a page (UI_Web.PageControlSetting)
  /// </summary>
  public class CtlPage : IDisposable
  {
    PageControlSettingSet _settingSet = new PageControlSettingSet();

    public void Dispose()
    {
    }

    /// <summary>
    /// Saves each public property of the setting object as the setting key of the same name
    /// (the keys a control has are declared in UI_Web.ControlSetting)
    /// </summary>
    public void SavePageControlSetting(int pageID, int controlID, object setting)
    {
      foreach (PropertyInfo pi in setting.GetType().GetProperties())
      {
        if (pi.CanRead && pi.GetIndexParameters().Length == 0)
          _settingSet.SetKeyValue(pageID, controlID, pi.Name, Convert.ToString(pi.GetValue(setting, null)));
      }
    }
  }
}
