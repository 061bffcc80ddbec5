/*
 * WCF operations that read reference groups and their references through the business layer's
 * controllers, in the language given by input.LanguageID. Each operation builds its reply first
 * and fills it inside a try. On an exception, Util.AddExceptionToTransferInstance sets ReturnCode
 * to -1 and a message in Translation's default language, so a failure inside the try reaches the
 * client as a reply rather than a service fault. Controllers are created per call and disposed by
 * using blocks once the try has finished.
 */
using System;
using RalraTro.BusinessLayer;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Collections.Generic;

namespace RalraTro.SilverlightFrontend.Web
{
    /// <summary>
    /// Reference groups and references (terms of payment, terms of delivery ...) with their texts in
    /// the caller's language, read from the business layer's cache.
    /// </summary>
    [ServiceContract(Namespace = "")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class SvcReference
    {
        [OperationContract]
        public ServiceTransferObject.GetReferenceGroupListOutput
            GetReferenceGroupList(ServiceTransferObject.GetReferenceGroupListInput input)
        {
            ServiceTransferObject.GetReferenceGroupListOutput output =
                new ServiceTransferObject.GetReferenceGroupListOutput();
            using (CtlReferenceGroup ctlReferenceGroup = new CtlReferenceGroup())
            {
                try
                {
                    // The list from the controller is handed on as is, with nothing filtered or
                    // reordered here.
                    output.DaoReferenceGroup = ctlReferenceGroup.GetInstanceList(input.LanguageID);
                }
                catch (Exception ex)
                {
                    Util.AddExceptionToTransferInstance
                        <ServiceTransferObject.GetReferenceGroupListOutput>(ex, ref output);
                }
            }
            return output;
        }

        /// <summary>
        /// The references of every group, group by group.
        /// </summary>
        [OperationContract]
        public ServiceTransferObject.GetReferenceListOutput
            GetReferenceList(ServiceTransferObject.GetReferenceListInput input)
        {
            ServiceTransferObject.GetReferenceListOutput output =
                new ServiceTransferObject.GetReferenceListOutput();
            using (CtlReferenceGroup ctlReferenceGroup = new CtlReferenceGroup())
            using (CtlReference ctlReference = new CtlReference())
            {
                try
                {
                    List<DaoReference> list = new List<DaoReference>();
                    // Groups are walked in the order the controller returns them, and each group's
                    // references are appended. A group with 3 references followed by one with 2
                    // yields 5 entries, the first group's 3 first. With no groups the list is
                    // empty.
                    foreach (DaoReferenceGroup group in ctlReferenceGroup.GetInstanceList(input.LanguageID))
                        list.AddRange(ctlReference.GetInstanceList(group.ReferenceGroupID, input.LanguageID));
                    // This is assigned only after every group has been read, so a failure midway
                    // leaves DaoReference unset rather than half filled.
                    output.DaoReference = list;
                }
                catch (Exception ex)
                {
                    Util.AddExceptionToTransferInstance
                        <ServiceTransferObject.GetReferenceListOutput>(ex, ref output);
                }
            }
            return output;
        }
    }
}
