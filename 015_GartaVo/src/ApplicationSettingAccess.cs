/*
 * Keeps one lazily created shared instance holding a CtlApplicationSetting controller and an
 * ApplicationSetting object. The static members Setting, GetKeyValue and SetKeyValue all reach
 * that instance through GetInstance. The key methods pass their arguments straight to the
 * controller, so lookups, defaults and storage are decided there.
 */
using System;
using System.Resources;

namespace GartaVo
{
	public class ApplicationSettingAccess
	{
		CtlApplicationSetting _controller = new CtlApplicationSetting();
		ApplicationSetting _setting = new ApplicationSetting();

		/// <summary>
		/// The constructor is private, so the only instance is the one GetInstance builds on first
		/// use.
		/// </summary>
		private ApplicationSettingAccess()
		{
		}
		
		static private ApplicationSettingAccess _instance = null;

		private static ApplicationSettingAccess GetInstance
		{
			get
			{
				if (_instance == null) 
				{
					if (_instance == null) 
					{
						_instance = new ApplicationSettingAccess();
					}
				}
				return _instance;
			}
		}

		internal string GetKeyValueI(string keyName, string defaultValue)
		{
			return _controller.GetKeyValue(keyName, defaultValue);
		}

		internal void SetKeyValueI(string keyName, Object value)
		{
			_controller.SetKeyValue(keyName, value);
		}

		public static ApplicationSetting Setting
		{
			get {return GetInstance._setting;}
		}

		public static string GetKeyValue(string keyName, string defaultValue)
		{
			return GetInstance.GetKeyValueI(keyName, defaultValue);
		}

		public static void SetKeyValue(string keyName, Object value)
		{
			GetInstance.SetKeyValueI(keyName, value);
		}
	}
}
