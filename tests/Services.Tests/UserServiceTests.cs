/*
 * Logs in over the user service, once with the right password and once with a wrong one, and
 * checks the output each way. Login makes a new client per call and waits through Proxy.Call. An
 * account "admin" with password "admin" is expected to exist.
 */
using RalraTro.SilverlightFrontend.SvcUser;
using Xunit;

namespace Services.Tests
{
    /// <summary>Login through SvcUser.</summary>
    public class UserServiceTests
    {
        private static LoginUserOutput Login(string loginName, string password)
        {
            SvcUserClient client = new SvcUserClient();
            return Proxy.Call<LoginUserCompletedEventArgs>(h => client.LoginUserCompleted += h,
                () => client.LoginUserAsync(new LoginUserInput { LoginName = loginName, Password = password })).Result;
        }

        [Fact]
        public void RightPasswordReturnsTheUser()
        {
            LoginUserOutput output = Login("admin", "admin");
            Assert.True(output.ReturnCode == 0, output.ReturnMessage);
            Assert.Equal("admin", output.DtoUserDetail.LoginName);
            Assert.True(output.DtoUserDetail.UserID > 0);
            // This account has no employee, but it must have a language.
            Assert.Null(output.DtoUserDetail.EmployeeID);
            Assert.NotNull(output.DtoUserDetail.LanguageID);
            Assert.NotEqual(System.Guid.Empty, output.LoginID);
            // MainMenuXML must hold markup, so a successful login also returns the user's menu.
            Assert.Contains("<", output.MainMenuXML);
        }

        [Fact]
        public void WrongPasswordReturnsTheLoginError()
        {
            LoginUserOutput output = Login("admin", "wrong");
            Assert.NotEqual(0, output.ReturnCode);
            Assert.Null(output.DtoUserDetail);
            Assert.False(string.IsNullOrEmpty(output.ReturnMessage));
            // The message must be readable text, not the bare key ERR_LOGIN_FAILED.
            Assert.DoesNotContain("ERR_LOGIN_FAILED", output.ReturnMessage);
        }
    }
}
