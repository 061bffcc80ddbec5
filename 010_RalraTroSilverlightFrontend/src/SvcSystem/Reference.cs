namespace RalraTro.SilverlightFrontend.SvcSystem {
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
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SvcSystem.SvcSystem")]
    public interface SvcSystem {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcSystem/GetMainMenuList", ReplyAction="urn:SvcSystem/GetMainMenuListResponse")]
        System.IAsyncResult BeginGetMainMenuList(RalraTro.SilverlightFrontend.SvcSystem.GetMainMenuListInput input, System.AsyncCallback callback, object asyncState);
        
        RalraTro.SilverlightFrontend.SvcSystem.GetMainMenuListOutput EndGetMainMenuList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcSystem/SaveMainMenu", ReplyAction="urn:SvcSystem/SaveMainMenuResponse")]
        System.IAsyncResult BeginSaveMainMenu(RalraTro.SilverlightFrontend.SvcSystem.SaveMainMenuInput input, System.AsyncCallback callback, object asyncState);
        
        RalraTro.SilverlightFrontend.SvcSystem.SaveMainMenuOutput EndSaveMainMenu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcSystem/DeleteMainMenu", ReplyAction="urn:SvcSystem/DeleteMainMenuResponse")]
        System.IAsyncResult BeginDeleteMainMenu(RalraTro.SilverlightFrontend.SvcSystem.DeleteMainMenuInput input, System.AsyncCallback callback, object asyncState);
        
        RalraTro.SilverlightFrontend.SvcSystem.DeleteMainMenuOutput EndDeleteMainMenu(System.IAsyncResult result);
    }
}
