/*
 * Reads a named value from the page's request, which the HttpRequest indexer looks up across query
 * string, form, cookies and server variables.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace RalraTro.Utils
{
	#region Web Functionality
	/// <summary>
	/// 
	/// </summary>
	public class Web
	{
		/// <summary>
		/// 
		/// </summary>
		/// <param name="page"></param>
		/// <param name="paramName"></param>
		/// <param name="defaultVal"></param>
		/// <param name="ignoreException"></param>
		/// <returns></returns>
		public static string GetUrlParameter(Page page, string paramName, string defaultVal, bool ignoreException)
		{
			try
			{
				string s = page.Request[paramName];
				// An absent value takes the exception path, where ignoreException picks the
				// default over rethrowing; a null page ends up there too.
				if (s == null)
					throw new Exception("URL Parameter '" + paramName + "' is missing !");
				return s;
			}
			catch (Exception)
			{
				if (!ignoreException)
					throw;
				return defaultVal;
			}
		}
	}
	#endregion
}
