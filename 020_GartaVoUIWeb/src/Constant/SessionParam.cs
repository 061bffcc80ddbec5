namespace GartaVo.UI.Web.Constant
{
  public static class SessionParam
  {    
    /// <summary>
    /// User-Id of current user
    /// </summary>
    public const string USER_ID = "UserID";
      
  } //end of SessionParam
} //end of namespace GartaVo.UI.Web.Constant
