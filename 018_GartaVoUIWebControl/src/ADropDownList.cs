/*
 * A DropDownList with an extra PropertyName string, empty by default and stored as given, that
 * names the property the list is linked to.
 */
using System.Web.UI.WebControls;
using System.ComponentModel;

namespace GartaVo.UI.Web.Control
{
    public class ADropDownList : DropDownList
    {
        private string _propertyName = string.Empty;

        [Category("Datas")]
        [Description("get/set referenced property name")]
        [Localizable(true)]
        [Bindable(false)]
        [DefaultValue("")]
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
