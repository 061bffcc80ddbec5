namespace RalraTro.SilverlightFrontend.SvcBusinessPartner {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SvcBusinessPartner.SvcBusinessPartner")]
    public interface SvcBusinessPartner {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcBusinessPartner/GetBusinessPartnerInstance", ReplyAction="urn:SvcBusinessPartner/GetBusinessPartnerInstanceResponse")]
        System.IAsyncResult BeginGetBusinessPartnerInstance(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceInput input, System.AsyncCallback callback, object asyncState);
        
        RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceOutput EndGetBusinessPartnerInstance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcBusinessPartner/GetNewBusinessPartnerInstance", ReplyAction="urn:SvcBusinessPartner/GetNewBusinessPartnerInstanceResponse")]
        System.IAsyncResult BeginGetNewBusinessPartnerInstance(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceInput input, System.AsyncCallback callback, object asyncState);
        
        RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceOutput EndGetNewBusinessPartnerInstance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcBusinessPartner/SaveBusinessPartner", ReplyAction="urn:SvcBusinessPartner/SaveBusinessPartnerResponse")]
        System.IAsyncResult BeginSaveBusinessPartner(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerInput input, System.AsyncCallback callback, object asyncState);
        
        RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerOutput EndSaveBusinessPartner(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcBusinessPartner/GetAddressInstance", ReplyAction="urn:SvcBusinessPartner/GetAddressInstanceResponse")]
        System.IAsyncResult BeginGetAddressInstance(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceInput input, System.AsyncCallback callback, object asyncState);
        
        RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceOutput EndGetAddressInstance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcBusinessPartner/SaveAddress", ReplyAction="urn:SvcBusinessPartner/SaveAddressResponse")]
        System.IAsyncResult BeginSaveAddress(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressInput input, System.AsyncCallback callback, object asyncState);
        
        RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressOutput EndSaveAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcBusinessPartner/GetAddressTypeList", ReplyAction="urn:SvcBusinessPartner/GetAddressTypeListResponse")]
        System.IAsyncResult BeginGetAddressTypeList(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListInput input, System.AsyncCallback callback, object asyncState);
        
        RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListOutput EndGetAddressTypeList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcBusinessPartner/GetBusinessPartnerList", ReplyAction="urn:SvcBusinessPartner/GetBusinessPartnerListResponse")]
        System.IAsyncResult BeginGetBusinessPartnerList(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListInput input, System.AsyncCallback callback, object asyncState);
        
        RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListOutput EndGetBusinessPartnerList(System.IAsyncResult result);
    }
}
