/*
 * A TextBox with a PropertyName string, empty by default and kept in a plain field. Unlike the
 * other controls here, it is marked not localizable and has no Bindable attribute.
 */
using System.ComponentModel;
using System.Web.UI.WebControls;

namespace GartaVo.UI.Web.Control
{
    public class ATextBox : TextBox
    {
        private string _propertyName = string.Empty;

        [Category("Datas")]
        [Description("get/set referenced property name")]
        [Localizable(false)]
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
