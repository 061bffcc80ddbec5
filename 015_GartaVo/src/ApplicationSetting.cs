/*
 * Exposes the application name as a property read and written through ApplicationSettingAccess
 * under a fixed key, passing "gartaVo" as the fallback value when reading.
 */
using System.ComponentModel;

namespace GartaVo
{
    public class ApplicationSetting
    {
        const string KEY_APPLICATION_NAME = "APPLICATION_NAME";

        //Appereance
        [Category("Appereance")]
        [Browsable(false)]
        [Description("This name will be displayed at the title bar")]
        public string Application_Name { get { return ApplicationSettingAccess.GetKeyValue(KEY_APPLICATION_NAME,"gartaVo");}
            set { ApplicationSettingAccess.SetKeyValue(KEY_APPLICATION_NAME, value); } }
    }
}
