/*
 * Tests for the web page bases and ControllerFactory. NewSession builds a request context with an
 * empty in-process session and sets it as HttpContext.Current. NewPage creates a page while
 * HttpContext.Current is null and then restores it. Disposing a page writes AppInfo and UserInfo
 * to the session when they were changed or assigned, and a later page reads them back. xUnit
 * creates a class instance for each test, so each test gets its own ConfigurationGuard, which is
 * disposed afterwards.
 */
using System.IO;
using System.Web;
using System.Web.SessionState;
using GartaVo;
using RalraTro;
using Xunit;

namespace Web.Tests
{
    /// <summary>The page bases keep UserInfo and AppInfo in the session; ControllerFactory.</summary>
    public class PageTests : System.IDisposable
    {
        readonly ConfigurationGuard _guard = new ConfigurationGuard();

        public void Dispose()
        {
            _guard.Dispose();
        }

        /// <summary>A request context with an empty session, as the page bases find it.</summary>
        internal static HttpSessionState NewSession()
        {
            var context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            // The arguments give the session id "test", a 10-minute timeout, a new and writable
            // session, cookie mode and in-process storage.
            var session = new HttpSessionStateContainer("test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(),
                10, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            SessionStateUtility.AddHttpSessionStateToContext(context, session);
            // The page bases and ControllerFactory find the session through this static context.
            HttpContext.Current = context;
            return context.Session;
        }

        /// <summary>A page made outside a request (Mono reads the web configuration then), used within the current one.</summary>
        internal static T NewPage<T>() where T : System.Web.UI.Page, new()
        {
            HttpContext current = HttpContext.Current;
            HttpContext.Current = null;
            T page = new T();
            HttpContext.Current = current;
            return page;
        }

        /// <summary>A controller without a database connection.</summary>
        public class TestController : GartaVo.CtlBaseClass
        {
            /// <summary>
            /// The cast picks the DatabaseHandler constructor overload, since a bare null would be
            /// ambiguous.
            /// </summary>
            public TestController() : base((GartaVo.DatabaseHandler)null) { }
        }

        [Fact]
        public void ChangedAppInfoAndUserInfoReachTheSessionWhenThePageIsDisposed()
        {
            var page = NewPage<RalraTro.UI.Web.Page>();
            HttpSessionState session = NewSession();
            // The page is created before the session exists, so AppInfo and UserInfo are read here
            // and come from the session made on the line above.
            page.AppInfo.MandatorID = 5;
            page.UserInfo.IsAuthenticated = true;
            // ASP.NET disposes the page through Control.Dispose.
            ((System.Web.UI.Control)page).Dispose();
            Assert.Equal(5, ((AppInfo)session["AppInfo"]).MandatorID);
            Assert.True(((UserInfo)session["UserInfo"]).IsAuthenticated);

            // The next request's page reads them back.
            var next = NewPage<RalraTro.UI.Web.Page>();
            Assert.Equal(5, next.AppInfo.MandatorID);
            Assert.True(next.UserInfo.IsAuthenticated);

            // Objects assigned through the setters are written back too.
            next.AppInfo = new AppInfo { MandatorID = 7 };
            // Replacing the object through the setter also counts as a change that is written
            // back.
            next.UserInfo = new UserInfo(new RalraTro.Permission.DtoUserDetail()) { IsAuthenticated = false };
            ((System.Web.UI.Control)next).Dispose();
            Assert.Equal(7, ((AppInfo)session["AppInfo"]).MandatorID);
            Assert.False(((UserInfo)session["UserInfo"]).IsAuthenticated);
        }

        [Fact]
        public void UnchangedValuesAreNotWrittenToTheSession()
        {
            var page = NewPage<RalraTro.UI.Web.Page>();
            HttpSessionState session = NewSession();
            // The defaults are mandator 1 and not authenticated; reading them without changes
            // leaves the session untouched.
            Assert.Equal(1, page.AppInfo.MandatorID);
            Assert.False(page.UserInfo.IsAuthenticated);
            ((System.Web.UI.Control)page).Dispose();
            Assert.Null(session["AppInfo"]);
            Assert.Null(session["UserInfo"]);
        }

        [Fact]
        public void GartaVoPageKeepsTheAssignedUserInfoInTheSession()
        {
            var page = NewPage<GartaVo.UI.Web.Page>();
            HttpSessionState session = NewSession();
            page.UserInfo = new DtoUserInformation { UserID = 3, LoginName = "anna" };
            ((System.Web.UI.Control)page).Dispose();
            Assert.Equal("anna", ((DtoUserInformation)session["UserInfo"]).LoginName);
            // A new page reads the stored DtoUserInformation back from the session.
            Assert.Equal(3, NewPage<GartaVo.UI.Web.Page>().UserInfo.UserID);
        }

        [Fact]
        public void ControllerFactoryGivesAControllerWithTheSessionsUser()
        {
            HttpSessionState session = NewSession();
            session[GartaVo.UI.Web.Constant.SessionParam.USER_ID] = 7;
            // The factory sets UserID from the session's USER_ID entry; once the entry is removed,
            // UserID is null.
            Assert.Equal(7, GartaVo.UI.Web.ControllerFactory.GetInstance<TestController>().UserID);
            session.Remove(GartaVo.UI.Web.Constant.SessionParam.USER_ID);
            Assert.Null(GartaVo.UI.Web.ControllerFactory.GetInstance<TestController>().UserID);
        }
    }
}
