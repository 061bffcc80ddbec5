<%@ Page Language="C#" Inherits="RalraTro.UI.Web.Page" %>
<%-- Host page of the three pickers: each reports the id it was given (and Delete) in a label, whose
     update panel refreshes with the picker's. --%>
<script runat="server">
  protected void AddressPicker1_AddressSelected(object sender, RalraTro.UI.Web.Controls.AddressSelectedArgs e)
  {
    lblAddress.Text = "AddressID=" + e.AddressID + " Delete=" + e.Delete;
  }
  protected void ArticlePicker1_ArticleSelected(object sender, RalraTro.UI.Web.Controls.ArticleSelectedArgs e)
  {
    lblArticle.Text = "ArticleID=" + e.ArticleID + " Delete=" + e.Delete;
  }
  protected void EmployeePicker1_EmployeeSelected(object sender, RalraTro.UI.Web.Controls.EmployeeSelectedArgs e)
  {
    lblEmployee.Text = "EmployeeID=" + e.EmployeeID + " Delete=" + e.Delete;
  }
</script>
<!DOCTYPE html>
<html>
<head runat="server"><title>RalraTro pickers</title></head>
<body>
<form id="form1" runat="server">
  <asp:ScriptManager ID="ScriptManager1" runat="server" />
  <h2>Address</h2>
  <rt:AddressPicker ID="AddressPicker1" runat="server" ShowDeleteButton="true" OnAddressSelected="AddressPicker1_AddressSelected" />
  <asp:UpdatePanel ID="uplAddress" runat="server"><ContentTemplate><asp:Label ID="lblAddress" runat="server" /></ContentTemplate></asp:UpdatePanel>
  <h2>Article</h2>
  <rt:ArticlePicker ID="ArticlePicker1" runat="server" ShowDeleteButton="true" OnArticleSelected="ArticlePicker1_ArticleSelected" />
  <asp:UpdatePanel ID="uplArticle" runat="server"><ContentTemplate><asp:Label ID="lblArticle" runat="server" /></ContentTemplate></asp:UpdatePanel>
  <h2>Employee</h2>
  <rt:EmployeePicker ID="EmployeePicker1" runat="server" ShowDeleteButton="true" OnEmployeeSelected="EmployeePicker1_EmployeeSelected" />
  <asp:UpdatePanel ID="uplEmployee" runat="server"><ContentTemplate><asp:Label ID="lblEmployee" runat="server" /></ContentTemplate></asp:UpdatePanel>
</form>
</body>
</html>
