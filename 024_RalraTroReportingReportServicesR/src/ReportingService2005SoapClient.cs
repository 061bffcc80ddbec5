namespace RalraTro.Reporting.ReportServicesReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ReportingService2005SoapClient : System.ServiceModel.ClientBase<RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap>, RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap {
        public ReportingService2005SoapClient() {
        }
        public ReportingService2005SoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        public ReportingService2005SoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public ReportingService2005SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        public ReportingService2005SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetSystemPermissionsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetSystemPermissions(RalraTro.Reporting.ReportServicesReference.GetSystemPermissionsRequest request) {
            return base.Channel.GetSystemPermissions(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetSystemPermissions(out string[] Permissions) {
            RalraTro.Reporting.ReportServicesReference.GetSystemPermissionsRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetSystemPermissionsRequest();
            RalraTro.Reporting.ReportServicesReference.GetSystemPermissionsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetSystemPermissions(inValue);
            Permissions = retVal.Permissions;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetPermissionsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetPermissions(RalraTro.Reporting.ReportServicesReference.GetPermissionsRequest request) {
            return base.Channel.GetPermissions(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetPermissions(string Item, out string[] Permissions) {
            RalraTro.Reporting.ReportServicesReference.GetPermissionsRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetPermissionsRequest();
            inValue.Item = Item;
            RalraTro.Reporting.ReportServicesReference.GetPermissionsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetPermissions(inValue);
            Permissions = retVal.Permissions;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.LogonUserResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.LogonUser(RalraTro.Reporting.ReportServicesReference.LogonUserRequest request) {
            return base.Channel.LogonUser(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader LogonUser(string userName, string password, string authority) {
            RalraTro.Reporting.ReportServicesReference.LogonUserRequest inValue = new RalraTro.Reporting.ReportServicesReference.LogonUserRequest();
            inValue.userName = userName;
            inValue.password = password;
            inValue.authority = authority;
            RalraTro.Reporting.ReportServicesReference.LogonUserResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).LogonUser(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.LogoffResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.Logoff(RalraTro.Reporting.ReportServicesReference.LogoffRequest request) {
            return base.Channel.Logoff(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader Logoff() {
            RalraTro.Reporting.ReportServicesReference.LogoffRequest inValue = new RalraTro.Reporting.ReportServicesReference.LogoffRequest();
            RalraTro.Reporting.ReportServicesReference.LogoffResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).Logoff(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.CreateModelResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.CreateModel(RalraTro.Reporting.ReportServicesReference.CreateModelRequest request) {
            return base.Channel.CreateModel(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader CreateModel(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Model, string Parent, byte[] Definition, RalraTro.Reporting.ReportServicesReference.Property[] Properties, out RalraTro.Reporting.ReportServicesReference.Warning[] Warnings) {
            RalraTro.Reporting.ReportServicesReference.CreateModelRequest inValue = new RalraTro.Reporting.ReportServicesReference.CreateModelRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Model = Model;
            inValue.Parent = Parent;
            inValue.Definition = Definition;
            inValue.Properties = Properties;
            RalraTro.Reporting.ReportServicesReference.CreateModelResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).CreateModel(inValue);
            Warnings = retVal.Warnings;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetModelDefinitionResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetModelDefinition(RalraTro.Reporting.ReportServicesReference.GetModelDefinitionRequest request) {
            return base.Channel.GetModelDefinition(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetModelDefinition(string Model, out byte[] Definition) {
            RalraTro.Reporting.ReportServicesReference.GetModelDefinitionRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetModelDefinitionRequest();
            inValue.Model = Model;
            RalraTro.Reporting.ReportServicesReference.GetModelDefinitionResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetModelDefinition(inValue);
            Definition = retVal.Definition;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetModelDefinitionResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetModelDefinition(RalraTro.Reporting.ReportServicesReference.SetModelDefinitionRequest request) {
            return base.Channel.SetModelDefinition(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetModelDefinition(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Model, byte[] Definition, out RalraTro.Reporting.ReportServicesReference.Warning[] Warnings) {
            RalraTro.Reporting.ReportServicesReference.SetModelDefinitionRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetModelDefinitionRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Model = Model;
            inValue.Definition = Definition;
            RalraTro.Reporting.ReportServicesReference.SetModelDefinitionResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetModelDefinition(inValue);
            Warnings = retVal.Warnings;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ListModelPerspectivesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ListModelPerspectives(RalraTro.Reporting.ReportServicesReference.ListModelPerspectivesRequest request) {
            return base.Channel.ListModelPerspectives(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ListModelPerspectives(string Model, out RalraTro.Reporting.ReportServicesReference.ModelCatalogItem[] ModelCatalogItems) {
            RalraTro.Reporting.ReportServicesReference.ListModelPerspectivesRequest inValue = new RalraTro.Reporting.ReportServicesReference.ListModelPerspectivesRequest();
            inValue.Model = Model;
            RalraTro.Reporting.ReportServicesReference.ListModelPerspectivesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ListModelPerspectives(inValue);
            ModelCatalogItems = retVal.ModelCatalogItems;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetUserModelResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetUserModel(RalraTro.Reporting.ReportServicesReference.GetUserModelRequest request) {
            return base.Channel.GetUserModel(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetUserModel(string Model, string Perspective, out byte[] Definition) {
            RalraTro.Reporting.ReportServicesReference.GetUserModelRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetUserModelRequest();
            inValue.Model = Model;
            inValue.Perspective = Perspective;
            RalraTro.Reporting.ReportServicesReference.GetUserModelResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetUserModel(inValue);
            Definition = retVal.Definition;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ListModelItemChildrenResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ListModelItemChildren(RalraTro.Reporting.ReportServicesReference.ListModelItemChildrenRequest request) {
            return base.Channel.ListModelItemChildren(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ListModelItemChildren(string Model, string ModelItemID, bool Recursive, out RalraTro.Reporting.ReportServicesReference.ModelItem[] ModelItems) {
            RalraTro.Reporting.ReportServicesReference.ListModelItemChildrenRequest inValue = new RalraTro.Reporting.ReportServicesReference.ListModelItemChildrenRequest();
            inValue.Model = Model;
            inValue.ModelItemID = ModelItemID;
            inValue.Recursive = Recursive;
            RalraTro.Reporting.ReportServicesReference.ListModelItemChildrenResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ListModelItemChildren(inValue);
            ModelItems = retVal.ModelItems;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetModelItemPermissionsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetModelItemPermissions(RalraTro.Reporting.ReportServicesReference.GetModelItemPermissionsRequest request) {
            return base.Channel.GetModelItemPermissions(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetModelItemPermissions(string Model, string ModelItemID, out string[] Permissions) {
            RalraTro.Reporting.ReportServicesReference.GetModelItemPermissionsRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetModelItemPermissionsRequest();
            inValue.Model = Model;
            inValue.ModelItemID = ModelItemID;
            RalraTro.Reporting.ReportServicesReference.GetModelItemPermissionsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetModelItemPermissions(inValue);
            Permissions = retVal.Permissions;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetModelItemPoliciesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetModelItemPolicies(RalraTro.Reporting.ReportServicesReference.GetModelItemPoliciesRequest request) {
            return base.Channel.GetModelItemPolicies(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetModelItemPolicies(string Model, string ModelItemID, out RalraTro.Reporting.ReportServicesReference.Policy[] Policies, out bool InheritParent) {
            RalraTro.Reporting.ReportServicesReference.GetModelItemPoliciesRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetModelItemPoliciesRequest();
            inValue.Model = Model;
            inValue.ModelItemID = ModelItemID;
            RalraTro.Reporting.ReportServicesReference.GetModelItemPoliciesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetModelItemPolicies(inValue);
            Policies = retVal.Policies;
            InheritParent = retVal.InheritParent;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetModelItemPoliciesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetModelItemPolicies(RalraTro.Reporting.ReportServicesReference.SetModelItemPoliciesRequest request) {
            return base.Channel.SetModelItemPolicies(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetModelItemPolicies(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Model, string ModelItemID, RalraTro.Reporting.ReportServicesReference.Policy[] Policies) {
            RalraTro.Reporting.ReportServicesReference.SetModelItemPoliciesRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetModelItemPoliciesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Model = Model;
            inValue.ModelItemID = ModelItemID;
            inValue.Policies = Policies;
            RalraTro.Reporting.ReportServicesReference.SetModelItemPoliciesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetModelItemPolicies(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.InheritModelItemParentSecurityResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.InheritModelItemParentSecurity(RalraTro.Reporting.ReportServicesReference.InheritModelItemParentSecurityRequest request) {
            return base.Channel.InheritModelItemParentSecurity(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader InheritModelItemParentSecurity(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Model, string ModelItemID) {
            RalraTro.Reporting.ReportServicesReference.InheritModelItemParentSecurityRequest inValue = new RalraTro.Reporting.ReportServicesReference.InheritModelItemParentSecurityRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Model = Model;
            inValue.ModelItemID = ModelItemID;
            RalraTro.Reporting.ReportServicesReference.InheritModelItemParentSecurityResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).InheritModelItemParentSecurity(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.RemoveAllModelItemPoliciesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.RemoveAllModelItemPolicies(RalraTro.Reporting.ReportServicesReference.RemoveAllModelItemPoliciesRequest request) {
            return base.Channel.RemoveAllModelItemPolicies(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader RemoveAllModelItemPolicies(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Model) {
            RalraTro.Reporting.ReportServicesReference.RemoveAllModelItemPoliciesRequest inValue = new RalraTro.Reporting.ReportServicesReference.RemoveAllModelItemPoliciesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Model = Model;
            RalraTro.Reporting.ReportServicesReference.RemoveAllModelItemPoliciesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).RemoveAllModelItemPolicies(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetModelDrillthroughReportsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetModelDrillthroughReports(RalraTro.Reporting.ReportServicesReference.SetModelDrillthroughReportsRequest request) {
            return base.Channel.SetModelDrillthroughReports(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetModelDrillthroughReports(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Model, string ModelItemID, RalraTro.Reporting.ReportServicesReference.ModelDrillthroughReport[] Reports) {
            RalraTro.Reporting.ReportServicesReference.SetModelDrillthroughReportsRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetModelDrillthroughReportsRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Model = Model;
            inValue.ModelItemID = ModelItemID;
            inValue.Reports = Reports;
            RalraTro.Reporting.ReportServicesReference.SetModelDrillthroughReportsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetModelDrillthroughReports(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ListModelDrillthroughReportsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ListModelDrillthroughReports(RalraTro.Reporting.ReportServicesReference.ListModelDrillthroughReportsRequest request) {
            return base.Channel.ListModelDrillthroughReports(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ListModelDrillthroughReports(string Model, string ModelItemID, out RalraTro.Reporting.ReportServicesReference.ModelDrillthroughReport[] Reports) {
            RalraTro.Reporting.ReportServicesReference.ListModelDrillthroughReportsRequest inValue = new RalraTro.Reporting.ReportServicesReference.ListModelDrillthroughReportsRequest();
            inValue.Model = Model;
            inValue.ModelItemID = ModelItemID;
            RalraTro.Reporting.ReportServicesReference.ListModelDrillthroughReportsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ListModelDrillthroughReports(inValue);
            Reports = retVal.Reports;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GenerateModelResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GenerateModel(RalraTro.Reporting.ReportServicesReference.GenerateModelRequest request) {
            return base.Channel.GenerateModel(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GenerateModel(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string DataSource, string Model, string Parent, RalraTro.Reporting.ReportServicesReference.Property[] Properties, out RalraTro.Reporting.ReportServicesReference.Warning[] Warnings) {
            RalraTro.Reporting.ReportServicesReference.GenerateModelRequest inValue = new RalraTro.Reporting.ReportServicesReference.GenerateModelRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.DataSource = DataSource;
            inValue.Model = Model;
            inValue.Parent = Parent;
            inValue.Properties = Properties;
            RalraTro.Reporting.ReportServicesReference.GenerateModelResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GenerateModel(inValue);
            Warnings = retVal.Warnings;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.RegenerateModelResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.RegenerateModel(RalraTro.Reporting.ReportServicesReference.RegenerateModelRequest request) {
            return base.Channel.RegenerateModel(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader RegenerateModel(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Model, out RalraTro.Reporting.ReportServicesReference.Warning[] Warnings) {
            RalraTro.Reporting.ReportServicesReference.RegenerateModelRequest inValue = new RalraTro.Reporting.ReportServicesReference.RegenerateModelRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Model = Model;
            RalraTro.Reporting.ReportServicesReference.RegenerateModelResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).RegenerateModel(inValue);
            Warnings = retVal.Warnings;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ListSecureMethodsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ListSecureMethods(RalraTro.Reporting.ReportServicesReference.ListSecureMethodsRequest request) {
            return base.Channel.ListSecureMethods(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ListSecureMethods(out string[] ListSecureMethodsResult) {
            RalraTro.Reporting.ReportServicesReference.ListSecureMethodsRequest inValue = new RalraTro.Reporting.ReportServicesReference.ListSecureMethodsRequest();
            RalraTro.Reporting.ReportServicesReference.ListSecureMethodsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ListSecureMethods(inValue);
            ListSecureMethodsResult = retVal.ListSecureMethodsResult;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.CreateBatchResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.CreateBatch(RalraTro.Reporting.ReportServicesReference.CreateBatchRequest request) {
            return base.Channel.CreateBatch(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader CreateBatch(out string BatchID) {
            RalraTro.Reporting.ReportServicesReference.CreateBatchRequest inValue = new RalraTro.Reporting.ReportServicesReference.CreateBatchRequest();
            RalraTro.Reporting.ReportServicesReference.CreateBatchResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).CreateBatch(inValue);
            BatchID = retVal.BatchID;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.CancelBatchResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.CancelBatch(RalraTro.Reporting.ReportServicesReference.CancelBatchRequest request) {
            return base.Channel.CancelBatch(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader CancelBatch(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader) {
            RalraTro.Reporting.ReportServicesReference.CancelBatchRequest inValue = new RalraTro.Reporting.ReportServicesReference.CancelBatchRequest();
            inValue.BatchHeader = BatchHeader;
            RalraTro.Reporting.ReportServicesReference.CancelBatchResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).CancelBatch(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ExecuteBatchResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ExecuteBatch(RalraTro.Reporting.ReportServicesReference.ExecuteBatchRequest request) {
            return base.Channel.ExecuteBatch(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ExecuteBatch(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader) {
            RalraTro.Reporting.ReportServicesReference.ExecuteBatchRequest inValue = new RalraTro.Reporting.ReportServicesReference.ExecuteBatchRequest();
            inValue.BatchHeader = BatchHeader;
            RalraTro.Reporting.ReportServicesReference.ExecuteBatchResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ExecuteBatch(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetSystemPropertiesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetSystemProperties(RalraTro.Reporting.ReportServicesReference.GetSystemPropertiesRequest request) {
            return base.Channel.GetSystemProperties(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetSystemProperties(RalraTro.Reporting.ReportServicesReference.Property[] Properties, out RalraTro.Reporting.ReportServicesReference.Property[] Values) {
            RalraTro.Reporting.ReportServicesReference.GetSystemPropertiesRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetSystemPropertiesRequest();
            inValue.Properties = Properties;
            RalraTro.Reporting.ReportServicesReference.GetSystemPropertiesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetSystemProperties(inValue);
            Values = retVal.Values;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetSystemPropertiesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetSystemProperties(RalraTro.Reporting.ReportServicesReference.SetSystemPropertiesRequest request) {
            return base.Channel.SetSystemProperties(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetSystemProperties(RalraTro.Reporting.ReportServicesReference.Property[] Properties) {
            RalraTro.Reporting.ReportServicesReference.SetSystemPropertiesRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetSystemPropertiesRequest();
            inValue.Properties = Properties;
            RalraTro.Reporting.ReportServicesReference.SetSystemPropertiesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetSystemProperties(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.DeleteItemResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.DeleteItem(RalraTro.Reporting.ReportServicesReference.DeleteItemRequest request) {
            return base.Channel.DeleteItem(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader DeleteItem(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Item) {
            RalraTro.Reporting.ReportServicesReference.DeleteItemRequest inValue = new RalraTro.Reporting.ReportServicesReference.DeleteItemRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Item = Item;
            RalraTro.Reporting.ReportServicesReference.DeleteItemResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).DeleteItem(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.MoveItemResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.MoveItem(RalraTro.Reporting.ReportServicesReference.MoveItemRequest request) {
            return base.Channel.MoveItem(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader MoveItem(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Item, string Target) {
            RalraTro.Reporting.ReportServicesReference.MoveItemRequest inValue = new RalraTro.Reporting.ReportServicesReference.MoveItemRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Item = Item;
            inValue.Target = Target;
            RalraTro.Reporting.ReportServicesReference.MoveItemResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).MoveItem(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ListChildrenResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ListChildren(RalraTro.Reporting.ReportServicesReference.ListChildrenRequest request) {
            return base.Channel.ListChildren(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ListChildren(string Item, bool Recursive, out RalraTro.Reporting.ReportServicesReference.CatalogItem[] CatalogItems) {
            RalraTro.Reporting.ReportServicesReference.ListChildrenRequest inValue = new RalraTro.Reporting.ReportServicesReference.ListChildrenRequest();
            inValue.Item = Item;
            inValue.Recursive = Recursive;
            RalraTro.Reporting.ReportServicesReference.ListChildrenResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ListChildren(inValue);
            CatalogItems = retVal.CatalogItems;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ListDependentItemsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ListDependentItems(RalraTro.Reporting.ReportServicesReference.ListDependentItemsRequest request) {
            return base.Channel.ListDependentItems(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ListDependentItems(string Item, out RalraTro.Reporting.ReportServicesReference.CatalogItem[] CatalogItems) {
            RalraTro.Reporting.ReportServicesReference.ListDependentItemsRequest inValue = new RalraTro.Reporting.ReportServicesReference.ListDependentItemsRequest();
            inValue.Item = Item;
            RalraTro.Reporting.ReportServicesReference.ListDependentItemsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ListDependentItems(inValue);
            CatalogItems = retVal.CatalogItems;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetPropertiesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetProperties(RalraTro.Reporting.ReportServicesReference.GetPropertiesRequest request) {
            return base.Channel.GetProperties(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetProperties(RalraTro.Reporting.ReportServicesReference.ItemNamespaceHeader ItemNamespaceHeader, string Item, RalraTro.Reporting.ReportServicesReference.Property[] Properties, out RalraTro.Reporting.ReportServicesReference.Property[] Values) {
            RalraTro.Reporting.ReportServicesReference.GetPropertiesRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetPropertiesRequest();
            inValue.ItemNamespaceHeader = ItemNamespaceHeader;
            inValue.Item = Item;
            inValue.Properties = Properties;
            RalraTro.Reporting.ReportServicesReference.GetPropertiesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetProperties(inValue);
            Values = retVal.Values;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetPropertiesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetProperties(RalraTro.Reporting.ReportServicesReference.SetPropertiesRequest request) {
            return base.Channel.SetProperties(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetProperties(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Item, RalraTro.Reporting.ReportServicesReference.Property[] Properties) {
            RalraTro.Reporting.ReportServicesReference.SetPropertiesRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetPropertiesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Item = Item;
            inValue.Properties = Properties;
            RalraTro.Reporting.ReportServicesReference.SetPropertiesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetProperties(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetItemTypeResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetItemType(RalraTro.Reporting.ReportServicesReference.GetItemTypeRequest request) {
            return base.Channel.GetItemType(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetItemType(string Item, out RalraTro.Reporting.ReportServicesReference.ItemTypeEnum Type) {
            RalraTro.Reporting.ReportServicesReference.GetItemTypeRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetItemTypeRequest();
            inValue.Item = Item;
            RalraTro.Reporting.ReportServicesReference.GetItemTypeResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetItemType(inValue);
            Type = retVal.Type;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.CreateFolderResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.CreateFolder(RalraTro.Reporting.ReportServicesReference.CreateFolderRequest request) {
            return base.Channel.CreateFolder(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader CreateFolder(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Folder, string Parent, RalraTro.Reporting.ReportServicesReference.Property[] Properties) {
            RalraTro.Reporting.ReportServicesReference.CreateFolderRequest inValue = new RalraTro.Reporting.ReportServicesReference.CreateFolderRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Folder = Folder;
            inValue.Parent = Parent;
            inValue.Properties = Properties;
            RalraTro.Reporting.ReportServicesReference.CreateFolderResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).CreateFolder(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.CreateReportResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.CreateReport(RalraTro.Reporting.ReportServicesReference.CreateReportRequest request) {
            return base.Channel.CreateReport(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader CreateReport(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Report, string Parent, bool Overwrite, byte[] Definition, RalraTro.Reporting.ReportServicesReference.Property[] Properties, out RalraTro.Reporting.ReportServicesReference.Warning[] Warnings) {
            RalraTro.Reporting.ReportServicesReference.CreateReportRequest inValue = new RalraTro.Reporting.ReportServicesReference.CreateReportRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.Parent = Parent;
            inValue.Overwrite = Overwrite;
            inValue.Definition = Definition;
            inValue.Properties = Properties;
            RalraTro.Reporting.ReportServicesReference.CreateReportResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).CreateReport(inValue);
            Warnings = retVal.Warnings;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetReportDefinitionResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetReportDefinition(RalraTro.Reporting.ReportServicesReference.GetReportDefinitionRequest request) {
            return base.Channel.GetReportDefinition(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetReportDefinition(string Report, out byte[] Definition) {
            RalraTro.Reporting.ReportServicesReference.GetReportDefinitionRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetReportDefinitionRequest();
            inValue.Report = Report;
            RalraTro.Reporting.ReportServicesReference.GetReportDefinitionResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetReportDefinition(inValue);
            Definition = retVal.Definition;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetReportDefinitionResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetReportDefinition(RalraTro.Reporting.ReportServicesReference.SetReportDefinitionRequest request) {
            return base.Channel.SetReportDefinition(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetReportDefinition(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Report, byte[] Definition, out RalraTro.Reporting.ReportServicesReference.Warning[] Warnings) {
            RalraTro.Reporting.ReportServicesReference.SetReportDefinitionRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetReportDefinitionRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.Definition = Definition;
            RalraTro.Reporting.ReportServicesReference.SetReportDefinitionResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetReportDefinition(inValue);
            Warnings = retVal.Warnings;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.CreateResourceResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.CreateResource(RalraTro.Reporting.ReportServicesReference.CreateResourceRequest request) {
            return base.Channel.CreateResource(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader CreateResource(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Resource, string Parent, bool Overwrite, byte[] Contents, string MimeType, RalraTro.Reporting.ReportServicesReference.Property[] Properties) {
            RalraTro.Reporting.ReportServicesReference.CreateResourceRequest inValue = new RalraTro.Reporting.ReportServicesReference.CreateResourceRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Resource = Resource;
            inValue.Parent = Parent;
            inValue.Overwrite = Overwrite;
            inValue.Contents = Contents;
            inValue.MimeType = MimeType;
            inValue.Properties = Properties;
            RalraTro.Reporting.ReportServicesReference.CreateResourceResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).CreateResource(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetResourceContentsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetResourceContents(RalraTro.Reporting.ReportServicesReference.SetResourceContentsRequest request) {
            return base.Channel.SetResourceContents(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetResourceContents(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Resource, byte[] Contents, string MimeType) {
            RalraTro.Reporting.ReportServicesReference.SetResourceContentsRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetResourceContentsRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Resource = Resource;
            inValue.Contents = Contents;
            inValue.MimeType = MimeType;
            RalraTro.Reporting.ReportServicesReference.SetResourceContentsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetResourceContents(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetResourceContentsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetResourceContents(RalraTro.Reporting.ReportServicesReference.GetResourceContentsRequest request) {
            return base.Channel.GetResourceContents(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetResourceContents(string Resource, out byte[] Contents, out string MimeType) {
            RalraTro.Reporting.ReportServicesReference.GetResourceContentsRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetResourceContentsRequest();
            inValue.Resource = Resource;
            RalraTro.Reporting.ReportServicesReference.GetResourceContentsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetResourceContents(inValue);
            Contents = retVal.Contents;
            MimeType = retVal.MimeType;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetReportParametersResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetReportParameters(RalraTro.Reporting.ReportServicesReference.GetReportParametersRequest request) {
            return base.Channel.GetReportParameters(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetReportParameters(string Report, string HistoryID, bool ForRendering, RalraTro.Reporting.ReportServicesReference.ParameterValue[] Values, RalraTro.Reporting.ReportServicesReference.DataSourceCredentials[] Credentials, out RalraTro.Reporting.ReportServicesReference.ReportParameter[] Parameters) {
            RalraTro.Reporting.ReportServicesReference.GetReportParametersRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetReportParametersRequest();
            inValue.Report = Report;
            inValue.HistoryID = HistoryID;
            inValue.ForRendering = ForRendering;
            inValue.Values = Values;
            inValue.Credentials = Credentials;
            RalraTro.Reporting.ReportServicesReference.GetReportParametersResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetReportParameters(inValue);
            Parameters = retVal.Parameters;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetReportParametersResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetReportParameters(RalraTro.Reporting.ReportServicesReference.SetReportParametersRequest request) {
            return base.Channel.SetReportParameters(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetReportParameters(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Report, RalraTro.Reporting.ReportServicesReference.ReportParameter[] Parameters) {
            RalraTro.Reporting.ReportServicesReference.SetReportParametersRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetReportParametersRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.Parameters = Parameters;
            RalraTro.Reporting.ReportServicesReference.SetReportParametersResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetReportParameters(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.CreateLinkedReportResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.CreateLinkedReport(RalraTro.Reporting.ReportServicesReference.CreateLinkedReportRequest request) {
            return base.Channel.CreateLinkedReport(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader CreateLinkedReport(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Report, string Parent, string Link, RalraTro.Reporting.ReportServicesReference.Property[] Properties) {
            RalraTro.Reporting.ReportServicesReference.CreateLinkedReportRequest inValue = new RalraTro.Reporting.ReportServicesReference.CreateLinkedReportRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.Parent = Parent;
            inValue.Link = Link;
            inValue.Properties = Properties;
            RalraTro.Reporting.ReportServicesReference.CreateLinkedReportResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).CreateLinkedReport(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetReportLinkResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetReportLink(RalraTro.Reporting.ReportServicesReference.GetReportLinkRequest request) {
            return base.Channel.GetReportLink(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetReportLink(string Report, out string Link) {
            RalraTro.Reporting.ReportServicesReference.GetReportLinkRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetReportLinkRequest();
            inValue.Report = Report;
            RalraTro.Reporting.ReportServicesReference.GetReportLinkResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetReportLink(inValue);
            Link = retVal.Link;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetReportLinkResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetReportLink(RalraTro.Reporting.ReportServicesReference.SetReportLinkRequest request) {
            return base.Channel.SetReportLink(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetReportLink(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Report, string Link) {
            RalraTro.Reporting.ReportServicesReference.SetReportLinkRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetReportLinkRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.Link = Link;
            RalraTro.Reporting.ReportServicesReference.SetReportLinkResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetReportLink(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetRenderResourceResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetRenderResource(RalraTro.Reporting.ReportServicesReference.GetRenderResourceRequest request) {
            return base.Channel.GetRenderResource(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetRenderResource(string Format, string DeviceInfo, out byte[] Result, out string MimeType) {
            RalraTro.Reporting.ReportServicesReference.GetRenderResourceRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetRenderResourceRequest();
            inValue.Format = Format;
            inValue.DeviceInfo = DeviceInfo;
            RalraTro.Reporting.ReportServicesReference.GetRenderResourceResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetRenderResource(inValue);
            Result = retVal.Result;
            MimeType = retVal.MimeType;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetExecutionOptionsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetExecutionOptions(RalraTro.Reporting.ReportServicesReference.SetExecutionOptionsRequest request) {
            return base.Channel.SetExecutionOptions(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetExecutionOptions(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Report, RalraTro.Reporting.ReportServicesReference.ExecutionSettingEnum ExecutionSetting, RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference Item) {
            RalraTro.Reporting.ReportServicesReference.SetExecutionOptionsRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetExecutionOptionsRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.ExecutionSetting = ExecutionSetting;
            inValue.Item = Item;
            RalraTro.Reporting.ReportServicesReference.SetExecutionOptionsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetExecutionOptions(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetExecutionOptionsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetExecutionOptions(RalraTro.Reporting.ReportServicesReference.GetExecutionOptionsRequest request) {
            return base.Channel.GetExecutionOptions(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetExecutionOptions(string Report, out RalraTro.Reporting.ReportServicesReference.ExecutionSettingEnum ExecutionSetting, out RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference Item) {
            RalraTro.Reporting.ReportServicesReference.GetExecutionOptionsRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetExecutionOptionsRequest();
            inValue.Report = Report;
            RalraTro.Reporting.ReportServicesReference.GetExecutionOptionsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetExecutionOptions(inValue);
            ExecutionSetting = retVal.ExecutionSetting;
            Item = retVal.Item;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetCacheOptionsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetCacheOptions(RalraTro.Reporting.ReportServicesReference.SetCacheOptionsRequest request) {
            return base.Channel.SetCacheOptions(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetCacheOptions(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Report, bool CacheReport, RalraTro.Reporting.ReportServicesReference.ExpirationDefinition Item) {
            RalraTro.Reporting.ReportServicesReference.SetCacheOptionsRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetCacheOptionsRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.CacheReport = CacheReport;
            inValue.Item = Item;
            RalraTro.Reporting.ReportServicesReference.SetCacheOptionsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetCacheOptions(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetCacheOptionsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetCacheOptions(RalraTro.Reporting.ReportServicesReference.GetCacheOptionsRequest request) {
            return base.Channel.GetCacheOptions(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetCacheOptions(string Report, out bool CacheReport, out RalraTro.Reporting.ReportServicesReference.ExpirationDefinition Item) {
            RalraTro.Reporting.ReportServicesReference.GetCacheOptionsRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetCacheOptionsRequest();
            inValue.Report = Report;
            RalraTro.Reporting.ReportServicesReference.GetCacheOptionsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetCacheOptions(inValue);
            CacheReport = retVal.CacheReport;
            Item = retVal.Item;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.UpdateReportExecutionSnapshotResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.UpdateReportExecutionSnapshot(RalraTro.Reporting.ReportServicesReference.UpdateReportExecutionSnapshotRequest request) {
            return base.Channel.UpdateReportExecutionSnapshot(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader UpdateReportExecutionSnapshot(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Report) {
            RalraTro.Reporting.ReportServicesReference.UpdateReportExecutionSnapshotRequest inValue = new RalraTro.Reporting.ReportServicesReference.UpdateReportExecutionSnapshotRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            RalraTro.Reporting.ReportServicesReference.UpdateReportExecutionSnapshotResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).UpdateReportExecutionSnapshot(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.FlushCacheResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.FlushCache(RalraTro.Reporting.ReportServicesReference.FlushCacheRequest request) {
            return base.Channel.FlushCache(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader FlushCache(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Report) {
            RalraTro.Reporting.ReportServicesReference.FlushCacheRequest inValue = new RalraTro.Reporting.ReportServicesReference.FlushCacheRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            RalraTro.Reporting.ReportServicesReference.FlushCacheResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).FlushCache(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ListJobsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ListJobs(RalraTro.Reporting.ReportServicesReference.ListJobsRequest request) {
            return base.Channel.ListJobs(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ListJobs(out RalraTro.Reporting.ReportServicesReference.Job[] Jobs) {
            RalraTro.Reporting.ReportServicesReference.ListJobsRequest inValue = new RalraTro.Reporting.ReportServicesReference.ListJobsRequest();
            RalraTro.Reporting.ReportServicesReference.ListJobsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ListJobs(inValue);
            Jobs = retVal.Jobs;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.CancelJobResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.CancelJob(RalraTro.Reporting.ReportServicesReference.CancelJobRequest request) {
            return base.Channel.CancelJob(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader CancelJob(string JobID, out bool CancelJobResult) {
            RalraTro.Reporting.ReportServicesReference.CancelJobRequest inValue = new RalraTro.Reporting.ReportServicesReference.CancelJobRequest();
            inValue.JobID = JobID;
            RalraTro.Reporting.ReportServicesReference.CancelJobResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).CancelJob(inValue);
            CancelJobResult = retVal.CancelJobResult;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.CreateDataSourceResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.CreateDataSource(RalraTro.Reporting.ReportServicesReference.CreateDataSourceRequest request) {
            return base.Channel.CreateDataSource(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader CreateDataSource(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string DataSource, string Parent, bool Overwrite, RalraTro.Reporting.ReportServicesReference.DataSourceDefinition Definition, RalraTro.Reporting.ReportServicesReference.Property[] Properties) {
            RalraTro.Reporting.ReportServicesReference.CreateDataSourceRequest inValue = new RalraTro.Reporting.ReportServicesReference.CreateDataSourceRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.DataSource = DataSource;
            inValue.Parent = Parent;
            inValue.Overwrite = Overwrite;
            inValue.Definition = Definition;
            inValue.Properties = Properties;
            RalraTro.Reporting.ReportServicesReference.CreateDataSourceResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).CreateDataSource(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetDataSourceContentsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetDataSourceContents(RalraTro.Reporting.ReportServicesReference.GetDataSourceContentsRequest request) {
            return base.Channel.GetDataSourceContents(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetDataSourceContents(string DataSource, out RalraTro.Reporting.ReportServicesReference.DataSourceDefinition Definition) {
            RalraTro.Reporting.ReportServicesReference.GetDataSourceContentsRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetDataSourceContentsRequest();
            inValue.DataSource = DataSource;
            RalraTro.Reporting.ReportServicesReference.GetDataSourceContentsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetDataSourceContents(inValue);
            Definition = retVal.Definition;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetDataSourceContentsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetDataSourceContents(RalraTro.Reporting.ReportServicesReference.SetDataSourceContentsRequest request) {
            return base.Channel.SetDataSourceContents(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetDataSourceContents(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string DataSource, RalraTro.Reporting.ReportServicesReference.DataSourceDefinition Definition) {
            RalraTro.Reporting.ReportServicesReference.SetDataSourceContentsRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetDataSourceContentsRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.DataSource = DataSource;
            inValue.Definition = Definition;
            RalraTro.Reporting.ReportServicesReference.SetDataSourceContentsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetDataSourceContents(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.EnableDataSourceResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.EnableDataSource(RalraTro.Reporting.ReportServicesReference.EnableDataSourceRequest request) {
            return base.Channel.EnableDataSource(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader EnableDataSource(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string DataSource) {
            RalraTro.Reporting.ReportServicesReference.EnableDataSourceRequest inValue = new RalraTro.Reporting.ReportServicesReference.EnableDataSourceRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.DataSource = DataSource;
            RalraTro.Reporting.ReportServicesReference.EnableDataSourceResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).EnableDataSource(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.DisableDataSourceResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.DisableDataSource(RalraTro.Reporting.ReportServicesReference.DisableDataSourceRequest request) {
            return base.Channel.DisableDataSource(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader DisableDataSource(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string DataSource) {
            RalraTro.Reporting.ReportServicesReference.DisableDataSourceRequest inValue = new RalraTro.Reporting.ReportServicesReference.DisableDataSourceRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.DataSource = DataSource;
            RalraTro.Reporting.ReportServicesReference.DisableDataSourceResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).DisableDataSource(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetItemDataSourcesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetItemDataSources(RalraTro.Reporting.ReportServicesReference.SetItemDataSourcesRequest request) {
            return base.Channel.SetItemDataSources(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetItemDataSources(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Item, RalraTro.Reporting.ReportServicesReference.DataSource[] DataSources) {
            RalraTro.Reporting.ReportServicesReference.SetItemDataSourcesRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetItemDataSourcesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Item = Item;
            inValue.DataSources = DataSources;
            RalraTro.Reporting.ReportServicesReference.SetItemDataSourcesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetItemDataSources(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetItemDataSourcesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetItemDataSources(RalraTro.Reporting.ReportServicesReference.GetItemDataSourcesRequest request) {
            return base.Channel.GetItemDataSources(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetItemDataSources(string Item, out RalraTro.Reporting.ReportServicesReference.DataSource[] DataSources) {
            RalraTro.Reporting.ReportServicesReference.GetItemDataSourcesRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetItemDataSourcesRequest();
            inValue.Item = Item;
            RalraTro.Reporting.ReportServicesReference.GetItemDataSourcesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetItemDataSources(inValue);
            DataSources = retVal.DataSources;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetItemDataSourcePromptsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetItemDataSourcePrompts(RalraTro.Reporting.ReportServicesReference.GetItemDataSourcePromptsRequest request) {
            return base.Channel.GetItemDataSourcePrompts(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetItemDataSourcePrompts(string Item, out RalraTro.Reporting.ReportServicesReference.DataSourcePrompt[] DataSourcePrompts) {
            RalraTro.Reporting.ReportServicesReference.GetItemDataSourcePromptsRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetItemDataSourcePromptsRequest();
            inValue.Item = Item;
            RalraTro.Reporting.ReportServicesReference.GetItemDataSourcePromptsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetItemDataSourcePrompts(inValue);
            DataSourcePrompts = retVal.DataSourcePrompts;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.CreateReportHistorySnapshotResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.CreateReportHistorySnapshot(RalraTro.Reporting.ReportServicesReference.CreateReportHistorySnapshotRequest request) {
            return base.Channel.CreateReportHistorySnapshot(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader CreateReportHistorySnapshot(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Report, out string HistoryID, out RalraTro.Reporting.ReportServicesReference.Warning[] Warnings) {
            RalraTro.Reporting.ReportServicesReference.CreateReportHistorySnapshotRequest inValue = new RalraTro.Reporting.ReportServicesReference.CreateReportHistorySnapshotRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            RalraTro.Reporting.ReportServicesReference.CreateReportHistorySnapshotResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).CreateReportHistorySnapshot(inValue);
            HistoryID = retVal.HistoryID;
            Warnings = retVal.Warnings;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetReportHistoryOptionsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetReportHistoryOptions(RalraTro.Reporting.ReportServicesReference.SetReportHistoryOptionsRequest request) {
            return base.Channel.SetReportHistoryOptions(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetReportHistoryOptions(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Report, bool EnableManualSnapshotCreation, bool KeepExecutionSnapshots, RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference Item) {
            RalraTro.Reporting.ReportServicesReference.SetReportHistoryOptionsRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetReportHistoryOptionsRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.EnableManualSnapshotCreation = EnableManualSnapshotCreation;
            inValue.KeepExecutionSnapshots = KeepExecutionSnapshots;
            inValue.Item = Item;
            RalraTro.Reporting.ReportServicesReference.SetReportHistoryOptionsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetReportHistoryOptions(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetReportHistoryOptionsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetReportHistoryOptions(RalraTro.Reporting.ReportServicesReference.GetReportHistoryOptionsRequest request) {
            return base.Channel.GetReportHistoryOptions(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetReportHistoryOptions(string Report, out bool EnableManualSnapshotCreation, out bool KeepExecutionSnapshots, out RalraTro.Reporting.ReportServicesReference.ScheduleDefinitionOrReference Item) {
            RalraTro.Reporting.ReportServicesReference.GetReportHistoryOptionsRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetReportHistoryOptionsRequest();
            inValue.Report = Report;
            RalraTro.Reporting.ReportServicesReference.GetReportHistoryOptionsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetReportHistoryOptions(inValue);
            EnableManualSnapshotCreation = retVal.EnableManualSnapshotCreation;
            KeepExecutionSnapshots = retVal.KeepExecutionSnapshots;
            Item = retVal.Item;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetReportHistoryLimitResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetReportHistoryLimit(RalraTro.Reporting.ReportServicesReference.SetReportHistoryLimitRequest request) {
            return base.Channel.SetReportHistoryLimit(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetReportHistoryLimit(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Report, bool UseSystem, int HistoryLimit) {
            RalraTro.Reporting.ReportServicesReference.SetReportHistoryLimitRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetReportHistoryLimitRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.UseSystem = UseSystem;
            inValue.HistoryLimit = HistoryLimit;
            RalraTro.Reporting.ReportServicesReference.SetReportHistoryLimitResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetReportHistoryLimit(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetReportHistoryLimitResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetReportHistoryLimit(RalraTro.Reporting.ReportServicesReference.GetReportHistoryLimitRequest request) {
            return base.Channel.GetReportHistoryLimit(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetReportHistoryLimit(string Report, out int HistoryLimit, out bool IsSystem, out int SystemLimit) {
            RalraTro.Reporting.ReportServicesReference.GetReportHistoryLimitRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetReportHistoryLimitRequest();
            inValue.Report = Report;
            RalraTro.Reporting.ReportServicesReference.GetReportHistoryLimitResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetReportHistoryLimit(inValue);
            HistoryLimit = retVal.HistoryLimit;
            IsSystem = retVal.IsSystem;
            SystemLimit = retVal.SystemLimit;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ListReportHistoryResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ListReportHistory(RalraTro.Reporting.ReportServicesReference.ListReportHistoryRequest request) {
            return base.Channel.ListReportHistory(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ListReportHistory(string Report, out RalraTro.Reporting.ReportServicesReference.ReportHistorySnapshot[] ReportHistory) {
            RalraTro.Reporting.ReportServicesReference.ListReportHistoryRequest inValue = new RalraTro.Reporting.ReportServicesReference.ListReportHistoryRequest();
            inValue.Report = Report;
            RalraTro.Reporting.ReportServicesReference.ListReportHistoryResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ListReportHistory(inValue);
            ReportHistory = retVal.ReportHistory;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.DeleteReportHistorySnapshotResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.DeleteReportHistorySnapshot(RalraTro.Reporting.ReportServicesReference.DeleteReportHistorySnapshotRequest request) {
            return base.Channel.DeleteReportHistorySnapshot(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader DeleteReportHistorySnapshot(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Report, string HistoryID) {
            RalraTro.Reporting.ReportServicesReference.DeleteReportHistorySnapshotRequest inValue = new RalraTro.Reporting.ReportServicesReference.DeleteReportHistorySnapshotRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.HistoryID = HistoryID;
            RalraTro.Reporting.ReportServicesReference.DeleteReportHistorySnapshotResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).DeleteReportHistorySnapshot(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.FindItemsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.FindItems(RalraTro.Reporting.ReportServicesReference.FindItemsRequest request) {
            return base.Channel.FindItems(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader FindItems(string Folder, RalraTro.Reporting.ReportServicesReference.BooleanOperatorEnum BooleanOperator, RalraTro.Reporting.ReportServicesReference.SearchCondition[] Conditions, out RalraTro.Reporting.ReportServicesReference.CatalogItem[] Items) {
            RalraTro.Reporting.ReportServicesReference.FindItemsRequest inValue = new RalraTro.Reporting.ReportServicesReference.FindItemsRequest();
            inValue.Folder = Folder;
            inValue.BooleanOperator = BooleanOperator;
            inValue.Conditions = Conditions;
            RalraTro.Reporting.ReportServicesReference.FindItemsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).FindItems(inValue);
            Items = retVal.Items;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.CreateScheduleResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.CreateSchedule(RalraTro.Reporting.ReportServicesReference.CreateScheduleRequest request) {
            return base.Channel.CreateSchedule(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader CreateSchedule(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Name, RalraTro.Reporting.ReportServicesReference.ScheduleDefinition ScheduleDefinition, out string ScheduleID) {
            RalraTro.Reporting.ReportServicesReference.CreateScheduleRequest inValue = new RalraTro.Reporting.ReportServicesReference.CreateScheduleRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Name = Name;
            inValue.ScheduleDefinition = ScheduleDefinition;
            RalraTro.Reporting.ReportServicesReference.CreateScheduleResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).CreateSchedule(inValue);
            ScheduleID = retVal.ScheduleID;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.DeleteScheduleResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.DeleteSchedule(RalraTro.Reporting.ReportServicesReference.DeleteScheduleRequest request) {
            return base.Channel.DeleteSchedule(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader DeleteSchedule(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string ScheduleID) {
            RalraTro.Reporting.ReportServicesReference.DeleteScheduleRequest inValue = new RalraTro.Reporting.ReportServicesReference.DeleteScheduleRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.ScheduleID = ScheduleID;
            RalraTro.Reporting.ReportServicesReference.DeleteScheduleResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).DeleteSchedule(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetSchedulePropertiesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetScheduleProperties(RalraTro.Reporting.ReportServicesReference.SetSchedulePropertiesRequest request) {
            return base.Channel.SetScheduleProperties(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetScheduleProperties(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Name, string ScheduleID, RalraTro.Reporting.ReportServicesReference.ScheduleDefinition ScheduleDefinition) {
            RalraTro.Reporting.ReportServicesReference.SetSchedulePropertiesRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetSchedulePropertiesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Name = Name;
            inValue.ScheduleID = ScheduleID;
            inValue.ScheduleDefinition = ScheduleDefinition;
            RalraTro.Reporting.ReportServicesReference.SetSchedulePropertiesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetScheduleProperties(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetSchedulePropertiesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetScheduleProperties(RalraTro.Reporting.ReportServicesReference.GetSchedulePropertiesRequest request) {
            return base.Channel.GetScheduleProperties(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetScheduleProperties(string ScheduleID, out RalraTro.Reporting.ReportServicesReference.Schedule Schedule) {
            RalraTro.Reporting.ReportServicesReference.GetSchedulePropertiesRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetSchedulePropertiesRequest();
            inValue.ScheduleID = ScheduleID;
            RalraTro.Reporting.ReportServicesReference.GetSchedulePropertiesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetScheduleProperties(inValue);
            Schedule = retVal.Schedule;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ListScheduledReportsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ListScheduledReports(RalraTro.Reporting.ReportServicesReference.ListScheduledReportsRequest request) {
            return base.Channel.ListScheduledReports(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ListScheduledReports(string ScheduleID, out RalraTro.Reporting.ReportServicesReference.CatalogItem[] Reports) {
            RalraTro.Reporting.ReportServicesReference.ListScheduledReportsRequest inValue = new RalraTro.Reporting.ReportServicesReference.ListScheduledReportsRequest();
            inValue.ScheduleID = ScheduleID;
            RalraTro.Reporting.ReportServicesReference.ListScheduledReportsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ListScheduledReports(inValue);
            Reports = retVal.Reports;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ListSchedulesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ListSchedules(RalraTro.Reporting.ReportServicesReference.ListSchedulesRequest request) {
            return base.Channel.ListSchedules(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ListSchedules(out RalraTro.Reporting.ReportServicesReference.Schedule[] Schedules) {
            RalraTro.Reporting.ReportServicesReference.ListSchedulesRequest inValue = new RalraTro.Reporting.ReportServicesReference.ListSchedulesRequest();
            RalraTro.Reporting.ReportServicesReference.ListSchedulesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ListSchedules(inValue);
            Schedules = retVal.Schedules;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.PauseScheduleResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.PauseSchedule(RalraTro.Reporting.ReportServicesReference.PauseScheduleRequest request) {
            return base.Channel.PauseSchedule(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader PauseSchedule(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string ScheduleID) {
            RalraTro.Reporting.ReportServicesReference.PauseScheduleRequest inValue = new RalraTro.Reporting.ReportServicesReference.PauseScheduleRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.ScheduleID = ScheduleID;
            RalraTro.Reporting.ReportServicesReference.PauseScheduleResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).PauseSchedule(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ResumeScheduleResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ResumeSchedule(RalraTro.Reporting.ReportServicesReference.ResumeScheduleRequest request) {
            return base.Channel.ResumeSchedule(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ResumeSchedule(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string ScheduleID) {
            RalraTro.Reporting.ReportServicesReference.ResumeScheduleRequest inValue = new RalraTro.Reporting.ReportServicesReference.ResumeScheduleRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.ScheduleID = ScheduleID;
            RalraTro.Reporting.ReportServicesReference.ResumeScheduleResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ResumeSchedule(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.CreateSubscriptionResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.CreateSubscription(RalraTro.Reporting.ReportServicesReference.CreateSubscriptionRequest request) {
            return base.Channel.CreateSubscription(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader CreateSubscription(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Report, RalraTro.Reporting.ReportServicesReference.ExtensionSettings ExtensionSettings, string Description, string EventType, string MatchData, RalraTro.Reporting.ReportServicesReference.ParameterValue[] Parameters, out string SubscriptionID) {
            RalraTro.Reporting.ReportServicesReference.CreateSubscriptionRequest inValue = new RalraTro.Reporting.ReportServicesReference.CreateSubscriptionRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.ExtensionSettings = ExtensionSettings;
            inValue.Description = Description;
            inValue.EventType = EventType;
            inValue.MatchData = MatchData;
            inValue.Parameters = Parameters;
            RalraTro.Reporting.ReportServicesReference.CreateSubscriptionResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).CreateSubscription(inValue);
            SubscriptionID = retVal.SubscriptionID;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.CreateDataDrivenSubscriptionResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.CreateDataDrivenSubscription(RalraTro.Reporting.ReportServicesReference.CreateDataDrivenSubscriptionRequest request) {
            return base.Channel.CreateDataDrivenSubscription(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader CreateDataDrivenSubscription(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Report, RalraTro.Reporting.ReportServicesReference.ExtensionSettings ExtensionSettings, RalraTro.Reporting.ReportServicesReference.DataRetrievalPlan DataRetrievalPlan, string Description, string EventType, string MatchData, RalraTro.Reporting.ReportServicesReference.ParameterValueOrFieldReference[] Parameters, out string SubscriptionID) {
            RalraTro.Reporting.ReportServicesReference.CreateDataDrivenSubscriptionRequest inValue = new RalraTro.Reporting.ReportServicesReference.CreateDataDrivenSubscriptionRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.ExtensionSettings = ExtensionSettings;
            inValue.DataRetrievalPlan = DataRetrievalPlan;
            inValue.Description = Description;
            inValue.EventType = EventType;
            inValue.MatchData = MatchData;
            inValue.Parameters = Parameters;
            RalraTro.Reporting.ReportServicesReference.CreateDataDrivenSubscriptionResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).CreateDataDrivenSubscription(inValue);
            SubscriptionID = retVal.SubscriptionID;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetSubscriptionPropertiesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetSubscriptionProperties(RalraTro.Reporting.ReportServicesReference.SetSubscriptionPropertiesRequest request) {
            return base.Channel.SetSubscriptionProperties(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetSubscriptionProperties(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string SubscriptionID, RalraTro.Reporting.ReportServicesReference.ExtensionSettings ExtensionSettings, string Description, string EventType, string MatchData, RalraTro.Reporting.ReportServicesReference.ParameterValue[] Parameters) {
            RalraTro.Reporting.ReportServicesReference.SetSubscriptionPropertiesRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetSubscriptionPropertiesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.SubscriptionID = SubscriptionID;
            inValue.ExtensionSettings = ExtensionSettings;
            inValue.Description = Description;
            inValue.EventType = EventType;
            inValue.MatchData = MatchData;
            inValue.Parameters = Parameters;
            RalraTro.Reporting.ReportServicesReference.SetSubscriptionPropertiesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetSubscriptionProperties(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetDataDrivenSubscriptionPropertiesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetDataDrivenSubscriptionProperties(RalraTro.Reporting.ReportServicesReference.SetDataDrivenSubscriptionPropertiesRequest request) {
            return base.Channel.SetDataDrivenSubscriptionProperties(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetDataDrivenSubscriptionProperties(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string DataDrivenSubscriptionID, RalraTro.Reporting.ReportServicesReference.ExtensionSettings ExtensionSettings, RalraTro.Reporting.ReportServicesReference.DataRetrievalPlan DataRetrievalPlan, string Description, string EventType, string MatchData, RalraTro.Reporting.ReportServicesReference.ParameterValueOrFieldReference[] Parameters) {
            RalraTro.Reporting.ReportServicesReference.SetDataDrivenSubscriptionPropertiesRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetDataDrivenSubscriptionPropertiesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.DataDrivenSubscriptionID = DataDrivenSubscriptionID;
            inValue.ExtensionSettings = ExtensionSettings;
            inValue.DataRetrievalPlan = DataRetrievalPlan;
            inValue.Description = Description;
            inValue.EventType = EventType;
            inValue.MatchData = MatchData;
            inValue.Parameters = Parameters;
            RalraTro.Reporting.ReportServicesReference.SetDataDrivenSubscriptionPropertiesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetDataDrivenSubscriptionProperties(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetSubscriptionPropertiesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetSubscriptionProperties(RalraTro.Reporting.ReportServicesReference.GetSubscriptionPropertiesRequest request) {
            return base.Channel.GetSubscriptionProperties(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetSubscriptionProperties(string SubscriptionID, out string Owner, out RalraTro.Reporting.ReportServicesReference.ExtensionSettings ExtensionSettings, out string Description, out RalraTro.Reporting.ReportServicesReference.ActiveState Active, out string Status, out string EventType, out string MatchData, out RalraTro.Reporting.ReportServicesReference.ParameterValue[] Parameters) {
            RalraTro.Reporting.ReportServicesReference.GetSubscriptionPropertiesRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetSubscriptionPropertiesRequest();
            inValue.SubscriptionID = SubscriptionID;
            RalraTro.Reporting.ReportServicesReference.GetSubscriptionPropertiesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetSubscriptionProperties(inValue);
            Owner = retVal.Owner;
            ExtensionSettings = retVal.ExtensionSettings;
            Description = retVal.Description;
            Active = retVal.Active;
            Status = retVal.Status;
            EventType = retVal.EventType;
            MatchData = retVal.MatchData;
            Parameters = retVal.Parameters;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetDataDrivenSubscriptionPropertiesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetDataDrivenSubscriptionProperties(RalraTro.Reporting.ReportServicesReference.GetDataDrivenSubscriptionPropertiesRequest request) {
            return base.Channel.GetDataDrivenSubscriptionProperties(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetDataDrivenSubscriptionProperties(string DataDrivenSubscriptionID, out string Owner, out RalraTro.Reporting.ReportServicesReference.ExtensionSettings ExtensionSettings, out RalraTro.Reporting.ReportServicesReference.DataRetrievalPlan DataRetrievalPlan, out string Description, out RalraTro.Reporting.ReportServicesReference.ActiveState Active, out string Status, out string EventType, out string MatchData, out RalraTro.Reporting.ReportServicesReference.ParameterValueOrFieldReference[] Parameters) {
            RalraTro.Reporting.ReportServicesReference.GetDataDrivenSubscriptionPropertiesRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetDataDrivenSubscriptionPropertiesRequest();
            inValue.DataDrivenSubscriptionID = DataDrivenSubscriptionID;
            RalraTro.Reporting.ReportServicesReference.GetDataDrivenSubscriptionPropertiesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetDataDrivenSubscriptionProperties(inValue);
            Owner = retVal.Owner;
            ExtensionSettings = retVal.ExtensionSettings;
            DataRetrievalPlan = retVal.DataRetrievalPlan;
            Description = retVal.Description;
            Active = retVal.Active;
            Status = retVal.Status;
            EventType = retVal.EventType;
            MatchData = retVal.MatchData;
            Parameters = retVal.Parameters;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.DeleteSubscriptionResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.DeleteSubscription(RalraTro.Reporting.ReportServicesReference.DeleteSubscriptionRequest request) {
            return base.Channel.DeleteSubscription(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader DeleteSubscription(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string SubscriptionID) {
            RalraTro.Reporting.ReportServicesReference.DeleteSubscriptionRequest inValue = new RalraTro.Reporting.ReportServicesReference.DeleteSubscriptionRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.SubscriptionID = SubscriptionID;
            RalraTro.Reporting.ReportServicesReference.DeleteSubscriptionResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).DeleteSubscription(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.PrepareQueryResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.PrepareQuery(RalraTro.Reporting.ReportServicesReference.PrepareQueryRequest request) {
            return base.Channel.PrepareQuery(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader PrepareQuery(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, RalraTro.Reporting.ReportServicesReference.DataSource DataSource, RalraTro.Reporting.ReportServicesReference.DataSetDefinition DataSet, out RalraTro.Reporting.ReportServicesReference.DataSetDefinition DataSettings, out bool Changed, out string[] ParameterNames) {
            RalraTro.Reporting.ReportServicesReference.PrepareQueryRequest inValue = new RalraTro.Reporting.ReportServicesReference.PrepareQueryRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.DataSource = DataSource;
            inValue.DataSet = DataSet;
            RalraTro.Reporting.ReportServicesReference.PrepareQueryResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).PrepareQuery(inValue);
            DataSettings = retVal.DataSettings;
            Changed = retVal.Changed;
            ParameterNames = retVal.ParameterNames;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetExtensionSettingsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetExtensionSettings(RalraTro.Reporting.ReportServicesReference.GetExtensionSettingsRequest request) {
            return base.Channel.GetExtensionSettings(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetExtensionSettings(string Extension, out RalraTro.Reporting.ReportServicesReference.ExtensionParameter[] ExtensionParameters) {
            RalraTro.Reporting.ReportServicesReference.GetExtensionSettingsRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetExtensionSettingsRequest();
            inValue.Extension = Extension;
            RalraTro.Reporting.ReportServicesReference.GetExtensionSettingsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetExtensionSettings(inValue);
            ExtensionParameters = retVal.ExtensionParameters;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ValidateExtensionSettingsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ValidateExtensionSettings(RalraTro.Reporting.ReportServicesReference.ValidateExtensionSettingsRequest request) {
            return base.Channel.ValidateExtensionSettings(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ValidateExtensionSettings(string Extension, RalraTro.Reporting.ReportServicesReference.ParameterValueOrFieldReference[] ParameterValues, out RalraTro.Reporting.ReportServicesReference.ExtensionParameter[] ParameterErrors) {
            RalraTro.Reporting.ReportServicesReference.ValidateExtensionSettingsRequest inValue = new RalraTro.Reporting.ReportServicesReference.ValidateExtensionSettingsRequest();
            inValue.Extension = Extension;
            inValue.ParameterValues = ParameterValues;
            RalraTro.Reporting.ReportServicesReference.ValidateExtensionSettingsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ValidateExtensionSettings(inValue);
            ParameterErrors = retVal.ParameterErrors;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ListSubscriptionsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ListSubscriptions(RalraTro.Reporting.ReportServicesReference.ListSubscriptionsRequest request) {
            return base.Channel.ListSubscriptions(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ListSubscriptions(string Report, string Owner, out RalraTro.Reporting.ReportServicesReference.Subscription[] SubscriptionItems) {
            RalraTro.Reporting.ReportServicesReference.ListSubscriptionsRequest inValue = new RalraTro.Reporting.ReportServicesReference.ListSubscriptionsRequest();
            inValue.Report = Report;
            inValue.Owner = Owner;
            RalraTro.Reporting.ReportServicesReference.ListSubscriptionsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ListSubscriptions(inValue);
            SubscriptionItems = retVal.SubscriptionItems;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ListSubscriptionsUsingDataSourceResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ListSubscriptionsUsingDataSource(RalraTro.Reporting.ReportServicesReference.ListSubscriptionsUsingDataSourceRequest request) {
            return base.Channel.ListSubscriptionsUsingDataSource(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ListSubscriptionsUsingDataSource(string DataSource, out RalraTro.Reporting.ReportServicesReference.Subscription[] SubscriptionItems) {
            RalraTro.Reporting.ReportServicesReference.ListSubscriptionsUsingDataSourceRequest inValue = new RalraTro.Reporting.ReportServicesReference.ListSubscriptionsUsingDataSourceRequest();
            inValue.DataSource = DataSource;
            RalraTro.Reporting.ReportServicesReference.ListSubscriptionsUsingDataSourceResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ListSubscriptionsUsingDataSource(inValue);
            SubscriptionItems = retVal.SubscriptionItems;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ListExtensionsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ListExtensions(RalraTro.Reporting.ReportServicesReference.ListExtensionsRequest request) {
            return base.Channel.ListExtensions(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ListExtensions(RalraTro.Reporting.ReportServicesReference.ExtensionTypeEnum ExtensionType, out RalraTro.Reporting.ReportServicesReference.Extension[] Extensions) {
            RalraTro.Reporting.ReportServicesReference.ListExtensionsRequest inValue = new RalraTro.Reporting.ReportServicesReference.ListExtensionsRequest();
            inValue.ExtensionType = ExtensionType;
            RalraTro.Reporting.ReportServicesReference.ListExtensionsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ListExtensions(inValue);
            Extensions = retVal.Extensions;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ListEventsResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ListEvents(RalraTro.Reporting.ReportServicesReference.ListEventsRequest request) {
            return base.Channel.ListEvents(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ListEvents(out RalraTro.Reporting.ReportServicesReference.Event[] Events) {
            RalraTro.Reporting.ReportServicesReference.ListEventsRequest inValue = new RalraTro.Reporting.ReportServicesReference.ListEventsRequest();
            RalraTro.Reporting.ReportServicesReference.ListEventsResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ListEvents(inValue);
            Events = retVal.Events;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.FireEventResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.FireEvent(RalraTro.Reporting.ReportServicesReference.FireEventRequest request) {
            return base.Channel.FireEvent(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader FireEvent(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string EventType, string EventData) {
            RalraTro.Reporting.ReportServicesReference.FireEventRequest inValue = new RalraTro.Reporting.ReportServicesReference.FireEventRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.EventType = EventType;
            inValue.EventData = EventData;
            RalraTro.Reporting.ReportServicesReference.FireEventResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).FireEvent(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ListTasksResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ListTasks(RalraTro.Reporting.ReportServicesReference.ListTasksRequest request) {
            return base.Channel.ListTasks(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ListTasks(RalraTro.Reporting.ReportServicesReference.SecurityScopeEnum SecurityScope, out RalraTro.Reporting.ReportServicesReference.Task[] Tasks) {
            RalraTro.Reporting.ReportServicesReference.ListTasksRequest inValue = new RalraTro.Reporting.ReportServicesReference.ListTasksRequest();
            inValue.SecurityScope = SecurityScope;
            RalraTro.Reporting.ReportServicesReference.ListTasksResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ListTasks(inValue);
            Tasks = retVal.Tasks;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.ListRolesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.ListRoles(RalraTro.Reporting.ReportServicesReference.ListRolesRequest request) {
            return base.Channel.ListRoles(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader ListRoles(RalraTro.Reporting.ReportServicesReference.SecurityScopeEnum SecurityScope, out RalraTro.Reporting.ReportServicesReference.Role[] Roles) {
            RalraTro.Reporting.ReportServicesReference.ListRolesRequest inValue = new RalraTro.Reporting.ReportServicesReference.ListRolesRequest();
            inValue.SecurityScope = SecurityScope;
            RalraTro.Reporting.ReportServicesReference.ListRolesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).ListRoles(inValue);
            Roles = retVal.Roles;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.CreateRoleResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.CreateRole(RalraTro.Reporting.ReportServicesReference.CreateRoleRequest request) {
            return base.Channel.CreateRole(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader CreateRole(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Name, string Description, RalraTro.Reporting.ReportServicesReference.Task[] Tasks) {
            RalraTro.Reporting.ReportServicesReference.CreateRoleRequest inValue = new RalraTro.Reporting.ReportServicesReference.CreateRoleRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Name = Name;
            inValue.Description = Description;
            inValue.Tasks = Tasks;
            RalraTro.Reporting.ReportServicesReference.CreateRoleResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).CreateRole(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.DeleteRoleResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.DeleteRole(RalraTro.Reporting.ReportServicesReference.DeleteRoleRequest request) {
            return base.Channel.DeleteRole(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader DeleteRole(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Name) {
            RalraTro.Reporting.ReportServicesReference.DeleteRoleRequest inValue = new RalraTro.Reporting.ReportServicesReference.DeleteRoleRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Name = Name;
            RalraTro.Reporting.ReportServicesReference.DeleteRoleResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).DeleteRole(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetRolePropertiesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetRoleProperties(RalraTro.Reporting.ReportServicesReference.GetRolePropertiesRequest request) {
            return base.Channel.GetRoleProperties(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetRoleProperties(string Name, out RalraTro.Reporting.ReportServicesReference.Task[] Tasks, out string Description) {
            RalraTro.Reporting.ReportServicesReference.GetRolePropertiesRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetRolePropertiesRequest();
            inValue.Name = Name;
            RalraTro.Reporting.ReportServicesReference.GetRolePropertiesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetRoleProperties(inValue);
            Tasks = retVal.Tasks;
            Description = retVal.Description;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetRolePropertiesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetRoleProperties(RalraTro.Reporting.ReportServicesReference.SetRolePropertiesRequest request) {
            return base.Channel.SetRoleProperties(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetRoleProperties(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Name, string Description, RalraTro.Reporting.ReportServicesReference.Task[] Tasks) {
            RalraTro.Reporting.ReportServicesReference.SetRolePropertiesRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetRolePropertiesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Name = Name;
            inValue.Description = Description;
            inValue.Tasks = Tasks;
            RalraTro.Reporting.ReportServicesReference.SetRolePropertiesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetRoleProperties(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetSystemPoliciesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetSystemPolicies(RalraTro.Reporting.ReportServicesReference.GetSystemPoliciesRequest request) {
            return base.Channel.GetSystemPolicies(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetSystemPolicies(out RalraTro.Reporting.ReportServicesReference.Policy[] Policies) {
            RalraTro.Reporting.ReportServicesReference.GetSystemPoliciesRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetSystemPoliciesRequest();
            RalraTro.Reporting.ReportServicesReference.GetSystemPoliciesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetSystemPolicies(inValue);
            Policies = retVal.Policies;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetSystemPoliciesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetSystemPolicies(RalraTro.Reporting.ReportServicesReference.SetSystemPoliciesRequest request) {
            return base.Channel.SetSystemPolicies(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetSystemPolicies(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, RalraTro.Reporting.ReportServicesReference.Policy[] Policies) {
            RalraTro.Reporting.ReportServicesReference.SetSystemPoliciesRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetSystemPoliciesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Policies = Policies;
            RalraTro.Reporting.ReportServicesReference.SetSystemPoliciesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetSystemPolicies(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.GetPoliciesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.GetPolicies(RalraTro.Reporting.ReportServicesReference.GetPoliciesRequest request) {
            return base.Channel.GetPolicies(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader GetPolicies(string Item, out RalraTro.Reporting.ReportServicesReference.Policy[] Policies, out bool InheritParent) {
            RalraTro.Reporting.ReportServicesReference.GetPoliciesRequest inValue = new RalraTro.Reporting.ReportServicesReference.GetPoliciesRequest();
            inValue.Item = Item;
            RalraTro.Reporting.ReportServicesReference.GetPoliciesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).GetPolicies(inValue);
            Policies = retVal.Policies;
            InheritParent = retVal.InheritParent;
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.SetPoliciesResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.SetPolicies(RalraTro.Reporting.ReportServicesReference.SetPoliciesRequest request) {
            return base.Channel.SetPolicies(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader SetPolicies(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Item, RalraTro.Reporting.ReportServicesReference.Policy[] Policies) {
            RalraTro.Reporting.ReportServicesReference.SetPoliciesRequest inValue = new RalraTro.Reporting.ReportServicesReference.SetPoliciesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Item = Item;
            inValue.Policies = Policies;
            RalraTro.Reporting.ReportServicesReference.SetPoliciesResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).SetPolicies(inValue);
            return retVal.ServerInfoHeader;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.Reporting.ReportServicesReference.InheritParentSecurityResponse RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap.InheritParentSecurity(RalraTro.Reporting.ReportServicesReference.InheritParentSecurityRequest request) {
            return base.Channel.InheritParentSecurity(request);
        }
        public RalraTro.Reporting.ReportServicesReference.ServerInfoHeader InheritParentSecurity(RalraTro.Reporting.ReportServicesReference.BatchHeader BatchHeader, string Item) {
            RalraTro.Reporting.ReportServicesReference.InheritParentSecurityRequest inValue = new RalraTro.Reporting.ReportServicesReference.InheritParentSecurityRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Item = Item;
            RalraTro.Reporting.ReportServicesReference.InheritParentSecurityResponse retVal = ((RalraTro.Reporting.ReportServicesReference.ReportingService2005Soap)(this)).InheritParentSecurity(inValue);
            return retVal.ServerInfoHeader;
        }
    }
}
