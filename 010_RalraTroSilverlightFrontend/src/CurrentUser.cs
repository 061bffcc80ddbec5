/*
 * Gives the logged-in user's details and main menu XML through static properties, which read a
 * LoginUserOutput stored in application resources under "CurrentUser". A lazily created single
 * instance backs these lookups. When that resource is missing, the properties read from a new,
 * empty LoginUserOutput instead.
 */
using RalraTro.SilverlightFrontend.SvcUser;
using System.Windows;

namespace RalraTro.SilverlightFrontend
{
    public class CurrentUser
    {
        #region singleton

        static CurrentUser _instance = null;

        public static CurrentUser Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CurrentUser();
                }
                return _instance;
            }
        }

        #endregion

        LoginUserOutput LoginUserOutput
        {
            get
            {
                // The resource is looked up again on every access, so a value stored after login
                // is seen without rebuilding the singleton.
                if (Application.Current.Resources["CurrentUser"] == null) return new LoginUserOutput();
                else return (LoginUserOutput)Application.Current.Resources["CurrentUser"];
            }
        }

        public static DtoUserDetail UserDatas
        {
            get
            {
                return Instance.LoginUserOutput.DtoUserDetail;
            }
        }


        public static string MainMenuXML
        {
            get
            {
                return Instance.LoginUserOutput.MainMenuXML;
            }
        }
    }
}
