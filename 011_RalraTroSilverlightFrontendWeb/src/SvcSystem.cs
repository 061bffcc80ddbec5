/*
 * WCF operations that list, save and delete main menu records through a CtlMainMenu that is
 * created and disposed per call. Each operation returns its reply object.
 * Util.AddExceptionToTransferInstance turns an exception thrown inside the try into ReturnCode -1
 * and a translated message instead of a service fault. The save and delete operations put no data
 * in their replies, so the client learns of a failure only from those two fields.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using RalraTro.UI.Web.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web
{
    /// <summary>
    /// Administration of the main menu ([UI_Web].[MainMenu]).
    /// </summary>
    [ServiceContract(Namespace = "")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class SvcSystem
    {
        [OperationContract]
        public ServiceTransferObject.GetMainMenuListOutput
            GetMainMenuList(ServiceTransferObject.GetMainMenuListInput input)
        {
            ServiceTransferObject.GetMainMenuListOutput output =
                new ServiceTransferObject.GetMainMenuListOutput();
            using (CtlMainMenu ctlMainMenu = new CtlMainMenu())
            {
                try
                {
                    // The input is not read here, so the list depends on nothing the caller sends.
                    output.DaoMainMenu = ctlMainMenu.GetInstanceList();
                }
                catch (Exception ex)
                {
                    // The catch sits inside the using, so the controller is still disposed after
                    // the failure has been written into the reply.
                    Util.AddExceptionToTransferInstance
                        <ServiceTransferObject.GetMainMenuListOutput>(ex, ref output);
                }
            }
            return output;
        }

        [OperationContract]
        public ServiceTransferObject.SaveMainMenuOutput
            SaveMainMenu(ServiceTransferObject.SaveMainMenuInput input)
        {
            ServiceTransferObject.SaveMainMenuOutput output =
                new ServiceTransferObject.SaveMainMenuOutput();
            using (CtlMainMenu ctlMainMenu = new CtlMainMenu())
            {
                try
                {
                    // Passes the client's record unchanged, with true as the second argument, and
                    // leaves the choice between insert and update to the controller.
                    ctlMainMenu.SaveInstance<DaoMainMenu>(input.DaoMainMenu, true);
                }
                catch (Exception ex)
                {
                    Util.AddExceptionToTransferInstance
                        <ServiceTransferObject.SaveMainMenuOutput>(ex, ref output);
                }
            }
            return output;
        }

        [OperationContract]
        public ServiceTransferObject.DeleteMainMenuOutput
            DeleteMainMenu(ServiceTransferObject.DeleteMainMenuInput input)
        {
            ServiceTransferObject.DeleteMainMenuOutput output =
                new ServiceTransferObject.DeleteMainMenuOutput();
            using (CtlMainMenu ctlMainMenu = new CtlMainMenu())
            {
                try
                {
                    ctlMainMenu.DeleteInstance(input.DaoMainMenu);
                }
                catch (Exception ex)
                {
                    Util.AddExceptionToTransferInstance
                        <ServiceTransferObject.DeleteMainMenuOutput>(ex, ref output);
                }
            }
            return output;
        }
    }
}
