/*
 * A ListView with a PropertyName string, empty by default, that names a referenced property. Its
 * OnDataBound override only calls the base, so DataBound subscribers are still raised as usual.
 */
using System;
using System.ComponentModel;
using System.Web.UI.WebControls;

namespace GartaVo.UI.Web.Control
{
    public class AListView:ListView
    {
        private string _propertyName = string.Empty;

        [Bindable(false)]
        [Category("Datas")]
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

        protected override void OnDataBound(EventArgs e)
        {
            base.OnDataBound(e);
        }

    }
}
