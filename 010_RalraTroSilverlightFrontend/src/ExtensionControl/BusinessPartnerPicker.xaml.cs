/*
 * Shows a grid of business partners fetched from a service and raises an event when a row's edit
 * button is clicked. Outside design mode, the constructor starts an asynchronous list request. The
 * completion handler fills the grid when the return code is 0 and shows the service's message
 * otherwise. It does nothing when the call itself reports an error. The click handler reads the
 * partner ID from the button's Tag and raises BusinessPartnerSelected.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;
using RalraTro.SilverlightFrontend.Extensions;
using RalraTro.SilverlightFrontend.SvcBusinessPartner;
using RalraTro.SilverlightFrontend;

namespace RalraTro.SilverlightFrontend.ExtensionControl
{
    public partial class BusinessPartnerPicker : UserControl
    {
        public BusinessPartnerPicker()
        {
            InitializeComponent();

            // Skipping this in design mode keeps the designer from issuing a live service call.
            if (!DesignerProperties.GetIsInDesignMode(Application.Current.RootVisual))
            {
                PopulateGrid();
            }
        }

        private void PopulateGrid()
        {
            SvcBusinessPartnerClient proxy = new SvcBusinessPartnerClient();
            proxy.GetBusinessPartnerListCompleted += new EventHandler<RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListCompletedEventArgs>(proxy_GetBusinessPartnerListCompleted);

            // Built through Util.CreateInputInstance, so SoapUser and SoapPassword are filled in
            // when the input type has those properties.
            GetBusinessPartnerListInput param = (GetBusinessPartnerListInput)Util.CreateInputInstance(typeof(GetBusinessPartnerListInput));
            proxy.GetBusinessPartnerListAsync(param);
        }

        void proxy_GetBusinessPartnerListCompleted(object sender, RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // A nonzero ReturnCode means the call completed but the service reported a
                // failure; the grid then keeps whatever items it already had.
                if (e.Result.ReturnCode == 0)
                    grdRecord.ItemsSource = e.Result.DtoBusinessPartnerList;
                else
                    Util.ShowReturnMessage(this, e.Result.ReturnMessage);
            }
        }

        /// <summary>
        /// Event to notify that a partner has been selected
        /// </summary>
        public event EventHandler<BusinessPartnerSelectedArgs> BusinessPartnerSelected;

        private void btnEditRecord_Click(object sender, RoutedEventArgs e)
        {
            // Get the BusinessPartnerID from the button Tag
            String sBusinessPartnerID = (((sender as Button).Tag).ToString());
            // The sender must be a Button whose Tag is set, since the ID comes from
            // Tag.ToString(); an edit click always passes an empty address ID and Delete set to
            // false.
            OnBusinessPartnerSelected(sBusinessPartnerID, "", false);

        }

        /// <summary>
        /// Event-raising method to handle null-checking before raising event
        /// </summary>
        /// <param name="businessPartnerID"></param>
        /// <param name="addressID"></param>
        /// <param name="delete"></param>
        void OnBusinessPartnerSelected(string businessPartnerID, string addressID, bool delete)
        {
            if (BusinessPartnerSelected != null)
            {
                BusinessPartnerSelectedArgs args = new BusinessPartnerSelectedArgs();
                args.BusinessPartnerID = businessPartnerID;
                args.AddressID = addressID;
                args.Delete = delete;
                BusinessPartnerSelected(this, args);
            }
        }
    }
}
