/*
 * Returns true only when the bound value's text, ignoring case, is "editmodeadd", so a control can
 * be enabled just while a record is being added.
 */
using System;
using System.Windows.Data;

namespace RalraTro.SilverlightFrontend
{
    public class EnableWhenEditAdd : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must not be null; EditModes.EditModeAdd gives "EditModeAdd" and matches,
            // while EditModeUpdate gives false.
            if (value.ToString().ToLower() == "editmodeadd")
                return true;
            else
                return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Converting back throws, so this converter suits one-way bindings only.
            throw new NotImplementedException();
        }
    }
}
