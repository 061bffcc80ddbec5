/*
 * Shared constants: a currency number format and the configuration key of the connection string.
 */
namespace GartaVo
{
	public class Constant
	{
		public const string FORMAT_CURRENCY = "#,##0.00";
		public const string CONNECTION_STRING_KEY_GARTAVO = "GartaVoConnectionString";
	}
}
