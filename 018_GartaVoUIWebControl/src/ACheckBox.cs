/*
 * A CheckBox with an extra PropertyName string, empty by default and stored as given, that names
 * the property the box is linked to.
 */
using System.ComponentModel;
using System.Web.UI.WebControls;

namespace GartaVo.UI.Web.Control
{
    public class ACheckBox : CheckBox
    {
        private string _propertyName = string.Empty;

        [Category("Datas")]
        [Bindable(false)]
        [DefaultValue("")]
        [Description("get/set referenced property name")]
        [Localizable(true)]
        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
            set
            {
                _propertyName = value;
            }
        }
    }
}
