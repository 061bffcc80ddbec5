/*
 * Exposes business partner and address operations as a WCF service for the Silverlight front end.
 * Each operation creates its output transfer object first and then calls into CtlBusinessPartner.
 * The partner list operation instead runs SQL on a shared database connection. Either way, the
 * result is copied into that output object. Exceptions are caught and passed to
 * Util.AddExceptionToTransferInstance together with the output, and the output is then returned,
 * so a failing call still answers with an output object. A new CtlBusinessPartner is created for
 * each call and disposed by a using block. The only state shared between calls is the lock object
 * that guards the list query.
 */
using System;
using RalraTro.BusinessLayer;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Collections.Generic;
using System.Data;
using RalraTro.Cache;

namespace RalraTro.SilverlightFrontend.Web
{
    [ServiceContract(Namespace = "")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class SvcBusinessPartner
    {
        /// <summary>
        /// Static, so a single lock is shared by every instance of the service in the process, not
        /// one per instance.
        /// </summary>
        private static readonly object businessPartnerListLock = new object();

        [OperationContract]
        public ServiceTransferObject.GetBusinessPartnerInstanceOutput
            GetBusinessPartnerInstance(ServiceTransferObject.GetBusinessPartnerInstanceInput input)
        {
            // Created before the try so the catch block has an instance to attach the exception
            // to, and so a result is returned even when the lookup fails.
            ServiceTransferObject.GetBusinessPartnerInstanceOutput output =
                new ServiceTransferObject.GetBusinessPartnerInstanceOutput();
            using (CtlBusinessPartner ctlBusinessPartner = new CtlBusinessPartner())
            {
                try
                {
                    // The second argument is true here but false in GetAddressInstance; what it
                    // selects is decided inside CtlBusinessPartner.
                    output.DaoBusinessPartner = ctlBusinessPartner.GetInstance(input.BusinessPartnerID, true);
                }
                catch (Exception ex)
                {
                    Util.AddExceptionToTransferInstance
                        <ServiceTransferObject.GetBusinessPartnerInstanceOutput>(ex, ref output);
                }
            }
            return output;
        }

        [OperationContract]
        public ServiceTransferObject.GetNewBusinessPartnerInstanceOutput
            GetNewBusinessPartnerInstance(ServiceTransferObject.GetNewBusinessPartnerInstanceInput input)
        {
            ServiceTransferObject.GetNewBusinessPartnerInstanceOutput output =
                new ServiceTransferObject.GetNewBusinessPartnerInstanceOutput();
            using (CtlBusinessPartner ctlBusinessPartner = new CtlBusinessPartner())
            {
                try
                {
                    output.DaoBusinessPartner = ctlBusinessPartner.GetNewInstance();
                }
                catch (Exception ex)
                {
                    Util.AddExceptionToTransferInstance
                        <ServiceTransferObject.GetNewBusinessPartnerInstanceOutput>(ex, ref output);
                }
                // Returning inside the using block still disposes ctlBusinessPartner, after the
                // return value has been evaluated.
                return output;
            }
        }

        [OperationContract]
        public ServiceTransferObject.SaveBusinessPartnerOutput
            SaveBusinessPartner(ServiceTransferObject.SaveBusinessPartnerInput input)
        {
            ServiceTransferObject.SaveBusinessPartnerOutput output =
                new ServiceTransferObject.SaveBusinessPartnerOutput();
            using (CtlBusinessPartner ctlBusinessPartner = new CtlBusinessPartner())
            {
                try
                {
                    // Nothing is assigned to output after a successful save, so the saved object
                    // is not sent back to the caller.
                    ctlBusinessPartner.SaveInstance<DaoBusinessPartner>(input.DaoBusinessPartner, true);
                }
                catch (Exception ex)
                {
                    Util.AddExceptionToTransferInstance
                        <ServiceTransferObject.SaveBusinessPartnerOutput>(ex, ref output);
                }
                return output;
            }
        }

        [ OperationContract]
        public ServiceTransferObject.GetAddressInstanceOutput
            GetAddressInstance(ServiceTransferObject.GetAddressInstanceInput input)
        {
            ServiceTransferObject.GetAddressInstanceOutput output =
                new ServiceTransferObject.GetAddressInstanceOutput();
            using (CtlBusinessPartner ctlBusinessPartner = new CtlBusinessPartner())
            {
                try
                {
                    output.DaoAddress = ctlBusinessPartner.GetAddressInstance(input.AddressID, false);
                }
                catch (Exception ex)
                {
                    Util.AddExceptionToTransferInstance
                        <ServiceTransferObject.GetAddressInstanceOutput>(ex, ref output);
                }
                return output;
            }
        }

        [OperationContract]
        public ServiceTransferObject.SaveAddressOutput
            SaveAddress(ServiceTransferObject.SaveAddressInput input)
        {
            ServiceTransferObject.SaveAddressOutput output =
                new ServiceTransferObject.SaveAddressOutput();
            using (CtlBusinessPartner ctlBusinessPartner = new CtlBusinessPartner())
            {
                try
                {
                    ctlBusinessPartner.SaveInstance<DaoAddress>(input.DaoAddress, true);
                }
                catch (Exception ex)
                {
                    Util.AddExceptionToTransferInstance
                        <ServiceTransferObject.SaveAddressOutput>(ex, ref output);
                }
                return output;
            }
        }

        [OperationContract]
        public ServiceTransferObject.GetAddressTypeListOutput
            GetAddressTypeList(ServiceTransferObject.GetAddressTypeListInput input)
        {
            ServiceTransferObject.GetAddressTypeListOutput output =
                new ServiceTransferObject.GetAddressTypeListOutput();
            using (CtlBusinessPartner ctlBusinessPartner = new CtlBusinessPartner())
            {
                // Convert.ToInt32 receives a null LanguageID as a null object and yields 0, so a
                // request without a language asks for language 0; a LanguageID of 2 passes 2.
                try
                {
                    // The address types with their texts in the requested language.
                    output.DaoAddressType = ctlBusinessPartner.GetAddressTypeList(Convert.ToInt32(input.LanguageID));
                }
                catch (Exception ex)
                {
                    Util.AddExceptionToTransferInstance
                        <ServiceTransferObject.GetAddressTypeListOutput>(ex, ref output);
                }
            }
            return output;
        }

        [OperationContract]
        public ServiceTransferObject.GetBusinessPartnerListOutput
            GetBusinessPartnerList(ServiceTransferObject.GetBusinessPartnerListInput input)
        {
            // Serialises calls across all service instances, so only one runs the query on the
            // shared connection at a time.
            lock (businessPartnerListLock)
            {
                ServiceTransferObject.GetBusinessPartnerListOutput output =
                    new ServiceTransferObject.GetBusinessPartnerListOutput();
                try
                {
                    // The using disposes only this command, not the shared connection it was
                    // created from.
                    using (IDbCommand Command =
                        SharedDbConnection.RalraTroDatabase.Connection.CreateCommand())
                    {
                        Command.CommandType = CommandType.Text;
                        // The SELECT statement is built from the DtoBusinessPartnerList type
                        // rather than written inline.
                        Command.CommandText = Reflection.GetSqlSelect<DtoBusinessPartnerList>();

                        System.Data.SqlClient.SqlDataAdapter Adapter = new System.Data.SqlClient.SqlDataAdapter();
                        // The cast requires the shared connection to hand out SqlCommand objects;
                        // a command from any other provider throws InvalidCastException, which the
                        // catch below records on output.
                        Adapter.SelectCommand = (System.Data.SqlClient.SqlCommand)Command;
                        DataSet dsResult = new DataSet();
                        // Fill runs the query and loads its result into a new table in dsResult;
                        // only Tables[0], the first result set, is read below.
                        Adapter.Fill(dsResult);

                        // Assigned before the loop so a query that returns no rows yields an empty
                        // list rather than null.
                        output.DtoBusinessPartnerList = new List<DtoBusinessPartnerList>();

                        foreach (DataRow row in dsResult.Tables[0].Rows)
                        {
                            DtoBusinessPartnerList record = new DtoBusinessPartnerList();
                            // Each row is copied into a fresh DtoBusinessPartnerList. If
                            // LoadValues throws on the third row, for example, output keeps the
                            // two records already added alongside the recorded exception.
                            record.LoadValues(row);
                            output.DtoBusinessPartnerList.Add(record);
                        }
                        Adapter.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    // The lock is still held here, so the error is recorded before another caller
                    // can start the query.
                    Util.AddExceptionToTransferInstance
                        <ServiceTransferObject.GetBusinessPartnerListOutput>(ex, ref output);
                }
                return output;
            }
        }
    }
}
