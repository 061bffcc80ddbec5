namespace RalraTro.SilverlightFrontend.SvcUser {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SvcUser.SvcUser")]
    public interface SvcUser {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcUser/LoginUser", ReplyAction="urn:SvcUser/LoginUserResponse")]
        System.IAsyncResult BeginLoginUser(RalraTro.SilverlightFrontend.SvcUser.LoginUserInput input, System.AsyncCallback callback, object asyncState);
        
        RalraTro.SilverlightFrontend.SvcUser.LoginUserOutput EndLoginUser(System.IAsyncResult result);
    }
}
