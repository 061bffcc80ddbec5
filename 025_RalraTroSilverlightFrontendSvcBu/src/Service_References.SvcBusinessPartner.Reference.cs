namespace RalraTro.SilverlightFrontend.SvcBusinessPartner {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EditModes", Namespace="http://schemas.datacontract.org/2004/07/RalraTro")]
    public enum EditModes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EditModeAdd = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EditModeUpdate = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EditModeAdd_Obsolete = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SvcBusinessPartner.SvcBusinessPartner")]
    public interface SvcBusinessPartner {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcBusinessPartner/GetBusinessPartnerInstance", ReplyAction="urn:SvcBusinessPartner/GetBusinessPartnerInstanceResponse")]
        System.IAsyncResult BeginGetBusinessPartnerInstance(GetBusinessPartnerInstanceInput input, System.AsyncCallback callback, object asyncState);
        
        GetBusinessPartnerInstanceOutput EndGetBusinessPartnerInstance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcBusinessPartner/GetNewBusinessPartnerInstance", ReplyAction="urn:SvcBusinessPartner/GetNewBusinessPartnerInstanceResponse")]
        System.IAsyncResult BeginGetNewBusinessPartnerInstance(GetNewBusinessPartnerInstanceInput input, System.AsyncCallback callback, object asyncState);
        
        GetNewBusinessPartnerInstanceOutput EndGetNewBusinessPartnerInstance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcBusinessPartner/SaveBusinessPartner", ReplyAction="urn:SvcBusinessPartner/SaveBusinessPartnerResponse")]
        System.IAsyncResult BeginSaveBusinessPartner(SaveBusinessPartnerInput input, System.AsyncCallback callback, object asyncState);
        
        SaveBusinessPartnerOutput EndSaveBusinessPartner(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcBusinessPartner/GetAddressInstance", ReplyAction="urn:SvcBusinessPartner/GetAddressInstanceResponse")]
        System.IAsyncResult BeginGetAddressInstance(GetAddressInstanceInput input, System.AsyncCallback callback, object asyncState);
        
        GetAddressInstanceOutput EndGetAddressInstance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcBusinessPartner/SaveAddress", ReplyAction="urn:SvcBusinessPartner/SaveAddressResponse")]
        System.IAsyncResult BeginSaveAddress(SaveAddressInput input, System.AsyncCallback callback, object asyncState);
        
        SaveAddressOutput EndSaveAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcBusinessPartner/GetAddressTypeList", ReplyAction="urn:SvcBusinessPartner/GetAddressTypeListResponse")]
        System.IAsyncResult BeginGetAddressTypeList(GetAddressTypeListInput input, System.AsyncCallback callback, object asyncState);
        
        GetAddressTypeListOutput EndGetAddressTypeList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcBusinessPartner/GetBusinessPartnerList", ReplyAction="urn:SvcBusinessPartner/GetBusinessPartnerListResponse")]
        System.IAsyncResult BeginGetBusinessPartnerList(GetBusinessPartnerListInput input, System.AsyncCallback callback, object asyncState);
        
        GetBusinessPartnerListOutput EndGetBusinessPartnerList(System.IAsyncResult result);
    }
}
