<%@ Page Language="C#" Inherits="GartaVo.UI.Web.Page" %>
<%@ Register TagPrefix="uc" TagName="ApplicationSetting" Src="~/ApplicationSetting.ascx" %>
<%-- The GartaVo web library's example: one user control that edits an application setting. --%>
<!DOCTYPE html>
<html>
<head runat="server"><title>Application setting</title></head>
<body>
<form id="form1" runat="server">
  <uc:ApplicationSetting ID="ApplicationSetting1" runat="server" Title="Application setting" />
</form>
</body>
</html>
