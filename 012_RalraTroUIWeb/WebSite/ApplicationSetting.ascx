<%@ Control Language="C#" Inherits="GartaVo.UI.Web.UserControl" %>
<%-- Shows the application setting APPLICATION_NAME (GartaVo's Application.Setting) and saves it back. --%>
<script runat="server">
  const string KEY = "APPLICATION_NAME";

  GartaVo.DaoSetting GetSetting(GartaVo.CtlApplicationSetting ctl)
  {
    GartaVo.DaoSetting setting = ctl.GetInstanceList().Find(s => s.KeyName == KEY);
    if (setting == null)
    {
      setting = new GartaVo.DaoSetting();
      setting.KeyName = KEY;
    }
    return setting;
  }

  protected void Page_Load(object sender, EventArgs e)
  {
    if (!IsPostBack)
      using (GartaVo.CtlApplicationSetting ctl = GartaVo.UI.Web.ControllerFactory.GetInstance<GartaVo.CtlApplicationSetting>())
        GartaVo.UI.Web.Util.ScreenIO.DisplayInstance(GetSetting(ctl), pnlSetting, true);
  }

  protected void btnSave_Click(object sender, EventArgs e)
  {
    using (GartaVo.CtlApplicationSetting ctl = GartaVo.UI.Web.ControllerFactory.GetInstance<GartaVo.CtlApplicationSetting>())
    {
      GartaVo.DaoSetting setting = GetSetting(ctl);
      GartaVo.UI.Web.Util.ScreenIO.AcceptInstance(setting, pnlSetting);
      ctl.SaveInstance(setting);
      lblInfo.Text = "Saved: " + setting.KeyName + "=" + setting.KeyValue;
    }
  }
</script>
<asp:Panel ID="pnlSetting" runat="server">
  <gv:ALabel ID="lblKey" runat="server" Text="APPLICATION_NAME" />
  <gv:ATextBox ID="txtValue" runat="server" PropertyName="KeyValue" />
</asp:Panel>
<asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
<gv:ALabel ID="lblInfo" runat="server" />
