/*
 * Exception whose DisplayMessage is the ConfirmPasswordFailed resource text, formatted with no
 * arguments.
 */
namespace GartaVo.BelvanorException
{
	public class ConfirmPasswordFailed : ExceptionBase
	{
		public ConfirmPasswordFailed()
		{
			DisplayMessage = string.Format(global::GartaVo.ErrorMessage.ConfirmPasswordFailed);
		}
        
	}
}
