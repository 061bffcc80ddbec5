using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using RalraTro.Cache;
using RalraTro.Permission;
using RalraTro.UI.Web.BusinessLayer;

namespace RalraTro.SilverlightFrontend.Web
{
    /// <summary>
    /// Logs a user in; a wrong login name or password answers a non-zero return code and the
    /// message of the login error.
    /// </summary>
    [ServiceContract(Namespace = "")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class SvcUser
    {
        [OperationContract]
        public ServiceTransferObject.LoginUserOutput
            LoginUser(ServiceTransferObject.LoginUserInput input)
        {
            ServiceTransferObject.LoginUserOutput output =
                new ServiceTransferObject.LoginUserOutput();
            try
            {
                User user = new UserSet().LoginUser(input.LoginName, input.Password);
                string languageCode = Convert.ToString(user.LanguageCode);

                // UserID, LoginName and EmployeeID from the user's columns of the same name.
                DtoUserDetail userDetail = new DtoUserDetail();
                userDetail.LoadValues(user);
                userDetail.LanguageID = Records.GetLanguageID(languageCode);

                output.DtoUserDetail = userDetail;
                output.LoginID = Guid.NewGuid();
                // The entries of the main menu this user's roles may see.
                output.MainMenuXML = new MainMenuSet().GetDataSet(languageCode, userDetail.UserID).GetXml();
            }
            catch (Exception ex)
            {
                Util.AddExceptionToTransferInstance
                    <ServiceTransferObject.LoginUserOutput>(ex, ref output);
            }
            return output;
        }
    }
}
