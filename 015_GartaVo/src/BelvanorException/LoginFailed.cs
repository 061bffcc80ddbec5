/*
 * Exception whose DisplayMessage puts the user name into the LoginFailed resource text as argument
 * 0.
 */
namespace GartaVo.BelvanorException
{
	public class LoginFailed : ExceptionBase
	{
		public LoginFailed(string user)
		{
			string[] replacements = {user};
			DisplayMessage = string.Format(global::GartaVo.ErrorMessage.LoginFailed, replacements);
		}
        
	}
}
