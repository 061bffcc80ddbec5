#pragma warning disable 1591

namespace RalraTro.Reporting.ReportServicesReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices", ConfigurationName="ReportServicesReference.ReportingService2005Soap")]
    public interface ReportingService2005Soap {
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tSystemPermissions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetSystemPermissionsResponse GetSystemPermissions(RalraTro.Reporting.ReportServicesReference.GetSystemPermissionsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tPermissions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetPermissionsResponse GetPermissions(RalraTro.Reporting.ReportServicesReference.GetPermissionsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Lo" +
            "gonUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.LogonUserResponse LogonUser(RalraTro.Reporting.ReportServicesReference.LogonUserRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Lo" +
            "goff", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.LogoffResponse Logoff(RalraTro.Reporting.ReportServicesReference.LogoffRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Cr" +
            "eateModel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.CreateModelResponse CreateModel(RalraTro.Reporting.ReportServicesReference.CreateModelRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tModelDefinition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetModelDefinitionResponse GetModelDefinition(RalraTro.Reporting.ReportServicesReference.GetModelDefinitionRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tModelDefinition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetModelDefinitionResponse SetModelDefinition(RalraTro.Reporting.ReportServicesReference.SetModelDefinitionRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Li" +
            "stModelPerspectives", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ListModelPerspectivesResponse ListModelPerspectives(RalraTro.Reporting.ReportServicesReference.ListModelPerspectivesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tUserModel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetUserModelResponse GetUserModel(RalraTro.Reporting.ReportServicesReference.GetUserModelRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Li" +
            "stModelItemChildren", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ListModelItemChildrenResponse ListModelItemChildren(RalraTro.Reporting.ReportServicesReference.ListModelItemChildrenRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tModelItemPermissions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetModelItemPermissionsResponse GetModelItemPermissions(RalraTro.Reporting.ReportServicesReference.GetModelItemPermissionsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tModelItemPolicies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetModelItemPoliciesResponse GetModelItemPolicies(RalraTro.Reporting.ReportServicesReference.GetModelItemPoliciesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tModelItemPolicies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetModelItemPoliciesResponse SetModelItemPolicies(RalraTro.Reporting.ReportServicesReference.SetModelItemPoliciesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/In" +
            "heritModelItemParentSecurity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.InheritModelItemParentSecurityResponse InheritModelItemParentSecurity(RalraTro.Reporting.ReportServicesReference.InheritModelItemParentSecurityRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Re" +
            "moveAllModelItemPolicies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.RemoveAllModelItemPoliciesResponse RemoveAllModelItemPolicies(RalraTro.Reporting.ReportServicesReference.RemoveAllModelItemPoliciesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tModelDrillthroughReports", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetModelDrillthroughReportsResponse SetModelDrillthroughReports(RalraTro.Reporting.ReportServicesReference.SetModelDrillthroughReportsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Li" +
            "stModelDrillthroughReports", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ListModelDrillthroughReportsResponse ListModelDrillthroughReports(RalraTro.Reporting.ReportServicesReference.ListModelDrillthroughReportsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "nerateModel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GenerateModelResponse GenerateModel(RalraTro.Reporting.ReportServicesReference.GenerateModelRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Re" +
            "generateModel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.RegenerateModelResponse RegenerateModel(RalraTro.Reporting.ReportServicesReference.RegenerateModelRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Li" +
            "stSecureMethods", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ListSecureMethodsResponse ListSecureMethods(RalraTro.Reporting.ReportServicesReference.ListSecureMethodsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Cr" +
            "eateBatch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.CreateBatchResponse CreateBatch(RalraTro.Reporting.ReportServicesReference.CreateBatchRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ca" +
            "ncelBatch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.CancelBatchResponse CancelBatch(RalraTro.Reporting.ReportServicesReference.CancelBatchRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ex" +
            "ecuteBatch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ExecuteBatchResponse ExecuteBatch(RalraTro.Reporting.ReportServicesReference.ExecuteBatchRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tSystemProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetSystemPropertiesResponse GetSystemProperties(RalraTro.Reporting.ReportServicesReference.GetSystemPropertiesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tSystemProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetSystemPropertiesResponse SetSystemProperties(RalraTro.Reporting.ReportServicesReference.SetSystemPropertiesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/De" +
            "leteItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.DeleteItemResponse DeleteItem(RalraTro.Reporting.ReportServicesReference.DeleteItemRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Mo" +
            "veItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.MoveItemResponse MoveItem(RalraTro.Reporting.ReportServicesReference.MoveItemRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Li" +
            "stChildren", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ListChildrenResponse ListChildren(RalraTro.Reporting.ReportServicesReference.ListChildrenRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Li" +
            "stDependentItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ListDependentItemsResponse ListDependentItems(RalraTro.Reporting.ReportServicesReference.ListDependentItemsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetPropertiesResponse GetProperties(RalraTro.Reporting.ReportServicesReference.GetPropertiesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetPropertiesResponse SetProperties(RalraTro.Reporting.ReportServicesReference.SetPropertiesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tItemType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetItemTypeResponse GetItemType(RalraTro.Reporting.ReportServicesReference.GetItemTypeRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Cr" +
            "eateFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.CreateFolderResponse CreateFolder(RalraTro.Reporting.ReportServicesReference.CreateFolderRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Cr" +
            "eateReport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.CreateReportResponse CreateReport(RalraTro.Reporting.ReportServicesReference.CreateReportRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tReportDefinition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetReportDefinitionResponse GetReportDefinition(RalraTro.Reporting.ReportServicesReference.GetReportDefinitionRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tReportDefinition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetReportDefinitionResponse SetReportDefinition(RalraTro.Reporting.ReportServicesReference.SetReportDefinitionRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Cr" +
            "eateResource", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.CreateResourceResponse CreateResource(RalraTro.Reporting.ReportServicesReference.CreateResourceRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tResourceContents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetResourceContentsResponse SetResourceContents(RalraTro.Reporting.ReportServicesReference.SetResourceContentsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tResourceContents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetResourceContentsResponse GetResourceContents(RalraTro.Reporting.ReportServicesReference.GetResourceContentsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tReportParameters", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetReportParametersResponse GetReportParameters(RalraTro.Reporting.ReportServicesReference.GetReportParametersRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tReportParameters", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetReportParametersResponse SetReportParameters(RalraTro.Reporting.ReportServicesReference.SetReportParametersRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Cr" +
            "eateLinkedReport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.CreateLinkedReportResponse CreateLinkedReport(RalraTro.Reporting.ReportServicesReference.CreateLinkedReportRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tReportLink", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetReportLinkResponse GetReportLink(RalraTro.Reporting.ReportServicesReference.GetReportLinkRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tReportLink", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetReportLinkResponse SetReportLink(RalraTro.Reporting.ReportServicesReference.SetReportLinkRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tRenderResource", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetRenderResourceResponse GetRenderResource(RalraTro.Reporting.ReportServicesReference.GetRenderResourceRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tExecutionOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetExecutionOptionsResponse SetExecutionOptions(RalraTro.Reporting.ReportServicesReference.SetExecutionOptionsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tExecutionOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetExecutionOptionsResponse GetExecutionOptions(RalraTro.Reporting.ReportServicesReference.GetExecutionOptionsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tCacheOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetCacheOptionsResponse SetCacheOptions(RalraTro.Reporting.ReportServicesReference.SetCacheOptionsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tCacheOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetCacheOptionsResponse GetCacheOptions(RalraTro.Reporting.ReportServicesReference.GetCacheOptionsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Up" +
            "dateReportExecutionSnapshot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.UpdateReportExecutionSnapshotResponse UpdateReportExecutionSnapshot(RalraTro.Reporting.ReportServicesReference.UpdateReportExecutionSnapshotRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Fl" +
            "ushCache", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.FlushCacheResponse FlushCache(RalraTro.Reporting.ReportServicesReference.FlushCacheRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Li" +
            "stJobs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ListJobsResponse ListJobs(RalraTro.Reporting.ReportServicesReference.ListJobsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ca" +
            "ncelJob", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.CancelJobResponse CancelJob(RalraTro.Reporting.ReportServicesReference.CancelJobRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Cr" +
            "eateDataSource", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.CreateDataSourceResponse CreateDataSource(RalraTro.Reporting.ReportServicesReference.CreateDataSourceRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tDataSourceContents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetDataSourceContentsResponse GetDataSourceContents(RalraTro.Reporting.ReportServicesReference.GetDataSourceContentsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tDataSourceContents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetDataSourceContentsResponse SetDataSourceContents(RalraTro.Reporting.ReportServicesReference.SetDataSourceContentsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/En" +
            "ableDataSource", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.EnableDataSourceResponse EnableDataSource(RalraTro.Reporting.ReportServicesReference.EnableDataSourceRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Di" +
            "sableDataSource", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.DisableDataSourceResponse DisableDataSource(RalraTro.Reporting.ReportServicesReference.DisableDataSourceRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tItemDataSources", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetItemDataSourcesResponse SetItemDataSources(RalraTro.Reporting.ReportServicesReference.SetItemDataSourcesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tItemDataSources", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetItemDataSourcesResponse GetItemDataSources(RalraTro.Reporting.ReportServicesReference.GetItemDataSourcesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tItemDataSourcePrompts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetItemDataSourcePromptsResponse GetItemDataSourcePrompts(RalraTro.Reporting.ReportServicesReference.GetItemDataSourcePromptsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Cr" +
            "eateReportHistorySnapshot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.CreateReportHistorySnapshotResponse CreateReportHistorySnapshot(RalraTro.Reporting.ReportServicesReference.CreateReportHistorySnapshotRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tReportHistoryOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetReportHistoryOptionsResponse SetReportHistoryOptions(RalraTro.Reporting.ReportServicesReference.SetReportHistoryOptionsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tReportHistoryOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetReportHistoryOptionsResponse GetReportHistoryOptions(RalraTro.Reporting.ReportServicesReference.GetReportHistoryOptionsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tReportHistoryLimit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetReportHistoryLimitResponse SetReportHistoryLimit(RalraTro.Reporting.ReportServicesReference.SetReportHistoryLimitRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tReportHistoryLimit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetReportHistoryLimitResponse GetReportHistoryLimit(RalraTro.Reporting.ReportServicesReference.GetReportHistoryLimitRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Li" +
            "stReportHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ListReportHistoryResponse ListReportHistory(RalraTro.Reporting.ReportServicesReference.ListReportHistoryRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/De" +
            "leteReportHistorySnapshot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.DeleteReportHistorySnapshotResponse DeleteReportHistorySnapshot(RalraTro.Reporting.ReportServicesReference.DeleteReportHistorySnapshotRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Fi" +
            "ndItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.FindItemsResponse FindItems(RalraTro.Reporting.ReportServicesReference.FindItemsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Cr" +
            "eateSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.CreateScheduleResponse CreateSchedule(RalraTro.Reporting.ReportServicesReference.CreateScheduleRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/De" +
            "leteSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.DeleteScheduleResponse DeleteSchedule(RalraTro.Reporting.ReportServicesReference.DeleteScheduleRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tScheduleProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetSchedulePropertiesResponse SetScheduleProperties(RalraTro.Reporting.ReportServicesReference.SetSchedulePropertiesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tScheduleProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetSchedulePropertiesResponse GetScheduleProperties(RalraTro.Reporting.ReportServicesReference.GetSchedulePropertiesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Li" +
            "stScheduledReports", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ListScheduledReportsResponse ListScheduledReports(RalraTro.Reporting.ReportServicesReference.ListScheduledReportsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Li" +
            "stSchedules", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ListSchedulesResponse ListSchedules(RalraTro.Reporting.ReportServicesReference.ListSchedulesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Pa" +
            "useSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.PauseScheduleResponse PauseSchedule(RalraTro.Reporting.ReportServicesReference.PauseScheduleRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Re" +
            "sumeSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ResumeScheduleResponse ResumeSchedule(RalraTro.Reporting.ReportServicesReference.ResumeScheduleRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Cr" +
            "eateSubscription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.CreateSubscriptionResponse CreateSubscription(RalraTro.Reporting.ReportServicesReference.CreateSubscriptionRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Cr" +
            "eateDataDrivenSubscription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.CreateDataDrivenSubscriptionResponse CreateDataDrivenSubscription(RalraTro.Reporting.ReportServicesReference.CreateDataDrivenSubscriptionRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tSubscriptionProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetSubscriptionPropertiesResponse SetSubscriptionProperties(RalraTro.Reporting.ReportServicesReference.SetSubscriptionPropertiesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tDataDrivenSubscriptionProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetDataDrivenSubscriptionPropertiesResponse SetDataDrivenSubscriptionProperties(RalraTro.Reporting.ReportServicesReference.SetDataDrivenSubscriptionPropertiesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tSubscriptionProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetSubscriptionPropertiesResponse GetSubscriptionProperties(RalraTro.Reporting.ReportServicesReference.GetSubscriptionPropertiesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tDataDrivenSubscriptionProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetDataDrivenSubscriptionPropertiesResponse GetDataDrivenSubscriptionProperties(RalraTro.Reporting.ReportServicesReference.GetDataDrivenSubscriptionPropertiesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/De" +
            "leteSubscription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.DeleteSubscriptionResponse DeleteSubscription(RalraTro.Reporting.ReportServicesReference.DeleteSubscriptionRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Pr" +
            "epareQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.PrepareQueryResponse PrepareQuery(RalraTro.Reporting.ReportServicesReference.PrepareQueryRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tExtensionSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetExtensionSettingsResponse GetExtensionSettings(RalraTro.Reporting.ReportServicesReference.GetExtensionSettingsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Va" +
            "lidateExtensionSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ValidateExtensionSettingsResponse ValidateExtensionSettings(RalraTro.Reporting.ReportServicesReference.ValidateExtensionSettingsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Li" +
            "stSubscriptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ListSubscriptionsResponse ListSubscriptions(RalraTro.Reporting.ReportServicesReference.ListSubscriptionsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Li" +
            "stSubscriptionsUsingDataSource", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ListSubscriptionsUsingDataSourceResponse ListSubscriptionsUsingDataSource(RalraTro.Reporting.ReportServicesReference.ListSubscriptionsUsingDataSourceRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Li" +
            "stExtensions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ListExtensionsResponse ListExtensions(RalraTro.Reporting.ReportServicesReference.ListExtensionsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Li" +
            "stEvents", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ListEventsResponse ListEvents(RalraTro.Reporting.ReportServicesReference.ListEventsRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Fi" +
            "reEvent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.FireEventResponse FireEvent(RalraTro.Reporting.ReportServicesReference.FireEventRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Li" +
            "stTasks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ListTasksResponse ListTasks(RalraTro.Reporting.ReportServicesReference.ListTasksRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Li" +
            "stRoles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.ListRolesResponse ListRoles(RalraTro.Reporting.ReportServicesReference.ListRolesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Cr" +
            "eateRole", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.CreateRoleResponse CreateRole(RalraTro.Reporting.ReportServicesReference.CreateRoleRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/De" +
            "leteRole", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.DeleteRoleResponse DeleteRole(RalraTro.Reporting.ReportServicesReference.DeleteRoleRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tRoleProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetRolePropertiesResponse GetRoleProperties(RalraTro.Reporting.ReportServicesReference.GetRolePropertiesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tRoleProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetRolePropertiesResponse SetRoleProperties(RalraTro.Reporting.ReportServicesReference.SetRolePropertiesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tSystemPolicies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetSystemPoliciesResponse GetSystemPolicies(RalraTro.Reporting.ReportServicesReference.GetSystemPoliciesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tSystemPolicies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetSystemPoliciesResponse SetSystemPolicies(RalraTro.Reporting.ReportServicesReference.SetSystemPoliciesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Ge" +
            "tPolicies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.GetPoliciesResponse GetPolicies(RalraTro.Reporting.ReportServicesReference.GetPoliciesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/Se" +
            "tPolicies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.SetPoliciesResponse SetPolicies(RalraTro.Reporting.ReportServicesReference.SetPoliciesRequest request);
        
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ExpirationDefinition))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.DataSourceDefinitionOrReference))]
        [System.ServiceModel.ServiceKnownType(typeof(RalraTro.Reporting.ReportServicesReference.RecurrencePattern))]
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.microsoft.com/sqlserver/2005/06/30/reporting/reportingservices/In" +
            "heritParentSecurity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RalraTro.Reporting.ReportServicesReference.InheritParentSecurityResponse InheritParentSecurity(RalraTro.Reporting.ReportServicesReference.InheritParentSecurityRequest request);
    }
}

#pragma warning restore 1591
