using System.Web;


namespace GartaVo.UI.Web
{
  public class ControllerFactory
  {    
    /// <summary>
    /// Returns an instance of the controller requested, and initializes CtlBaseClass-Members
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public static T GetInstance<T>() where T: CtlBaseClass, new()
    {      
      T instance = new T();
      InitInstance<T>(instance);
      return instance;
    }

    /// <summary>
    /// Returns an instance of the controller requested, and initializes CtlBaseClass-Members
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public static T GetInstance<T>(ref DatabaseHandler dbHandler) where T: CtlBaseClass, new()
    {
      T instance = new T();
      // The database handler is attached before the user ID is set, so both overloads finish with
      // the same InitInstance call.
      instance.SetDatabaseHandler(ref dbHandler);
      InitInstance<T>(instance);
      return instance;
    }

    private static void InitInstance<T>(T instance) where T : CtlBaseClass, new()
    {
      // This needs an active HttpContext with session state, because the session is read directly.
      // A missing user ID value is passed through CInt32OrNull.
      instance.UserID = GartaVo.Util.DataConversion.CInt32OrNull(HttpContext.Current.Session[Constant.SessionParam.USER_ID]);
    }
  }
}
