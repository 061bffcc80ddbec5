namespace RalraTro.SilverlightFrontend.SvcReference {
    using System.Runtime.Serialization;
    using System;
    
    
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
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SvcReference.SvcReference")]
    public interface SvcReference {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcReference/GetReferenceGroupList", ReplyAction="urn:SvcReference/GetReferenceGroupListResponse")]
        System.IAsyncResult BeginGetReferenceGroupList(RalraTro.SilverlightFrontend.SvcReference.GetReferenceGroupListInput input, System.AsyncCallback callback, object asyncState);
        
        RalraTro.SilverlightFrontend.SvcReference.GetReferenceGroupListOutput EndGetReferenceGroupList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcReference/GetReferenceList", ReplyAction="urn:SvcReference/GetReferenceListResponse")]
        System.IAsyncResult BeginGetReferenceList(RalraTro.SilverlightFrontend.SvcReference.GetReferenceListInput input, System.AsyncCallback callback, object asyncState);
        
        RalraTro.SilverlightFrontend.SvcReference.GetReferenceListOutput EndGetReferenceList(System.IAsyncResult result);
    }
}
