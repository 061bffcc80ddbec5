/*
 * Reads appSettings values and connection strings through ConfigurationManager. Each method raises
 * a missing entry as an exception inside its own try block. The caller's flag then decides between
 * that exception (or a configuration read failure) and a fallback: the given default for settings,
 * or an empty string for connection strings.
 */
using System;
using System.Configuration;

namespace RalraTro.Utils
{
    #region Config Helper Fns (not necessarly in app. root)
    public class Config
    {
		/// <summary>
		/// 
		/// </summary>
		/// <param name="keyname"></param>
		/// <param name="defaultVal"></param>
		/// <param name="throwException"></param>
		/// <returns></returns>
        public static string GetAppSetting(string keyname, string defaultVal, bool throwException)
		{
			try
			{
                string s = ConfigurationManager.AppSettings.Get(keyname);
				if (s == null)
					throw new Exception("AppSettings key '" + keyname + "' is missing !");
				return s;
			}
			catch
			{
				if (throwException)
					throw;
				return defaultVal;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="keyname"></param>
		/// <param name="throwException"></param>
		/// <returns></returns>
        public static string GetConnectionSetting(string keyname, bool throwException)
		{
			try
			{
                // The null-conditional stops an unknown name from failing here with a null
                // reference; it reaches the missing-entry check instead.
                string s = ConfigurationManager.ConnectionStrings[keyname]?.ConnectionString;
				if (s == null)
					throw new Exception("ConnectionString '" + keyname + "' is missing !");
				return s;
			}
			catch
			{
				if (throwException)
					throw;
				return string.Empty;
			}
		}
	}
	#endregion
}
