namespace RalraTro.SilverlightFrontend.SvcUser {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SvcUser.SvcUser")]
    public interface SvcUser {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcUser/LoginUser", ReplyAction="urn:SvcUser/LoginUserResponse")]
        System.IAsyncResult BeginLoginUser(RalraTro.SilverlightFrontend.SvcUser.LoginUserInput input, System.AsyncCallback callback, object asyncState);
        
        RalraTro.SilverlightFrontend.SvcUser.LoginUserOutput EndLoginUser(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginUserInput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferObject")]
    public class LoginUserInput : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string LoginNameField;
        
        private string PasswordField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginName {
            get {
                return this.LoginNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LoginNameField, value) != true)) {
                    this.LoginNameField = value;
                    this.RaisePropertyChanged("LoginName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputBase", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LoginUserOutput))]
    public class OutputBase : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int ReturnCodeField;
        
        private string ReturnMessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ReturnCode {
            get {
                return this.ReturnCodeField;
            }
            set {
                if ((this.ReturnCodeField.Equals(value) != true)) {
                    this.ReturnCodeField = value;
                    this.RaisePropertyChanged("ReturnCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnMessage {
            get {
                return this.ReturnMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ReturnMessageField, value) != true)) {
                    this.ReturnMessageField = value;
                    this.RaisePropertyChanged("ReturnMessage");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginUserOutput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferObject")]
    public class LoginUserOutput : OutputBase {
        
        private DtoUserDetail DtoUserDetailField;
        
        private System.Guid LoginIDField;
        
        private string MainMenuXMLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DtoUserDetail DtoUserDetail {
            get {
                return this.DtoUserDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.DtoUserDetailField, value) != true)) {
                    this.DtoUserDetailField = value;
                    this.RaisePropertyChanged("DtoUserDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid LoginID {
            get {
                return this.LoginIDField;
            }
            set {
                if ((this.LoginIDField.Equals(value) != true)) {
                    this.LoginIDField = value;
                    this.RaisePropertyChanged("LoginID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MainMenuXML {
            get {
                return this.MainMenuXMLField;
            }
            set {
                if ((object.ReferenceEquals(this.MainMenuXMLField, value) != true)) {
                    this.MainMenuXMLField = value;
                    this.RaisePropertyChanged("MainMenuXML");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoUserDetail", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.Permission")]
    public class DtoUserDetail : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> EmployeeIDField;
        
        private System.Nullable<int> LanguageIDField;
        
        private string LoginNameField;
        
        private int UserIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EmployeeID {
            get {
                return this.EmployeeIDField;
            }
            set {
                if ((this.EmployeeIDField.Equals(value) != true)) {
                    this.EmployeeIDField = value;
                    this.RaisePropertyChanged("EmployeeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LanguageID {
            get {
                return this.LanguageIDField;
            }
            set {
                if ((this.LanguageIDField.Equals(value) != true)) {
                    this.LanguageIDField = value;
                    this.RaisePropertyChanged("LanguageID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginName {
            get {
                return this.LoginNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LoginNameField, value) != true)) {
                    this.LoginNameField = value;
                    this.RaisePropertyChanged("LoginName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SvcUserClient : System.ServiceModel.ClientBase<SvcUser>, SvcUser {
        
        private BeginOperationDelegate onBeginLoginUserDelegate;
        
        private EndOperationDelegate onEndLoginUserDelegate;
        
        private System.Threading.SendOrPostCallback onLoginUserCompletedDelegate;
        
        public SvcUserClient() {
        }
        
        public SvcUserClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SvcUserClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<LoginUserCompletedEventArgs> LoginUserCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SvcUser.BeginLoginUser(LoginUserInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoginUser(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginUserOutput SvcUser.EndLoginUser(System.IAsyncResult result) {
            return base.Channel.EndLoginUser(result);
        }
        
        private System.IAsyncResult OnBeginLoginUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            LoginUserInput input = ((LoginUserInput)(inValues[0]));
            return ((SvcUser)(this)).BeginLoginUser(input, callback, asyncState);
        }
        
        private object[] OnEndLoginUser(System.IAsyncResult result) {
            LoginUserOutput retVal = ((SvcUser)(this)).EndLoginUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoginUserCompleted(object state) {
            if ((this.LoginUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoginUserCompleted(this, new LoginUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginUserAsync(LoginUserInput input) {
            this.LoginUserAsync(input, null);
        }
        
        public void LoginUserAsync(LoginUserInput input, object userState) {
            if ((this.onBeginLoginUserDelegate == null)) {
                this.onBeginLoginUserDelegate = new BeginOperationDelegate(this.OnBeginLoginUser);
            }
            if ((this.onEndLoginUserDelegate == null)) {
                this.onEndLoginUserDelegate = new EndOperationDelegate(this.OnEndLoginUser);
            }
            if ((this.onLoginUserCompletedDelegate == null)) {
                this.onLoginUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginUserCompleted);
            }
            base.InvokeAsync(this.onBeginLoginUserDelegate, new object[] {
                        input}, this.onEndLoginUserDelegate, this.onLoginUserCompletedDelegate, userState);
        }
        
        protected override SvcUser CreateChannel() {
            return new SvcUserClientChannel(this);
        }
        
        private class SvcUserClientChannel : ChannelBase<SvcUser>, SvcUser {
            
            public SvcUserClientChannel(System.ServiceModel.ClientBase<SvcUser> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginLoginUser(LoginUserInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("LoginUser", _args, callback, asyncState);
                return _result;
            }
            
            public LoginUserOutput EndLoginUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                LoginUserOutput _result = ((LoginUserOutput)(base.EndInvoke("LoginUser", _args, result)));
                return _result;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LoginUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public LoginUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LoginUserOutput Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((LoginUserOutput)(this.results[0]));
            }
        }
    }
}
