/*
 * Exception whose DisplayMessage fills the ValueTooSmall resource text with the caller's
 * information as argument 0 and the minimum, converted to a string, as argument 1.
 */
using System;

namespace GartaVo.BelvanorException
{
	public class ValueTooSmall : ExceptionBase
	{
		public ValueTooSmall(string additionalUserInfo, object minVal)
		{
			string[] replacements = {additionalUserInfo, Convert.ToString(minVal)};
			DisplayMessage = string.Format(global::GartaVo.ErrorMessage.ValueTooSmall, replacements);
		}
        
	}
}
