/*
 * Login window that sends the typed name and password to the user service asynchronously; when the
 * call completes it stores the result in application resources, starts a data load and closes with
 * a true result, while errors keep it open and show the message.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RalraTro.SilverlightFrontend.SvcUser;

namespace RalraTro.SilverlightFrontend.Child
{
  public partial class LoginDialog : ChildWindow
  {
    public LoginDialog()
    {
      InitializeComponent();
    }

    private void OKButton_Click(object sender, RoutedEventArgs e)
    {
      SvcUserClient proxy = new SvcUserClient();
      // The handler is attached before the call starts so that the completion is received.
      proxy.LoginUserCompleted += new EventHandler<LoginUserCompletedEventArgs>(proxy_LoginUserCompleted);
      LoginUserInput input = new LoginUserInput();
      input.LoginName = this.txtLoginName.Text;
      input.Password = this.txtPassword.Text;
      proxy.LoginUserAsync(input);
      this.lblInfo.Content = "Login in process ... please wait.";
    }

    private void proxy_LoginUserCompleted(object sender, LoginUserCompletedEventArgs e)
    {
      try
      {
        // Reading Result throws if the service call failed, which sends control to the catch.
        LoginUserOutput result = e.Result;
        App.Current.Resources.Add("CurrentUser", result);
        App.Current.Resources.Add("LoginID", result.LoginID);
        Repository.Instance.LoadDatas();
        // Setting DialogResult closes the child window.
        this.DialogResult = true;
      }
      catch(Exception ex)
      {
        this.lblInfo.Content = "Login failed (" + ex.Message + ") !";
      }
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = false;
    }
  }
}
