/*
 * Exception whose DisplayMessage fills the RecordIsMarkedAsDeleted resource text with the source
 * as argument 0 and the key, converted to a string, as argument 1.
 */
using System;

namespace GartaVo.BelvanorException
{
	public class RecordIsMarkedAsDeleted : ExceptionBase
	{
		public RecordIsMarkedAsDeleted(string source, object key)
		{
			string[] replacements = {source, Convert.ToString(key)};
			DisplayMessage = string.Format(global::GartaVo.ErrorMessage.RecordIsMarkedAsDeleted, replacements);
		}
        
	}
}
