/*
 * Exception whose DisplayMessage fills the InvalidValue resource text with the caller's extra
 * information as argument 0.
 */
namespace GartaVo.BelvanorException
{
	public class InvalidValue : ExceptionBase
	{
		public InvalidValue(string additionalUserInfo)
		{
			string[] replacements = {additionalUserInfo};
			DisplayMessage = string.Format(global::GartaVo.ErrorMessage.InvalidValue, replacements);
		}
        
	}
}
