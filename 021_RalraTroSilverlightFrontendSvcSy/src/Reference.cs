namespace RalraTro.SilverlightFrontend.SvcSystem {
    using System.Runtime.Serialization;
    using System;
    
    #region 數據合約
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
    #endregion
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SvcSystem.SvcSystem")]
    public interface SvcSystem {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcSystem/GetMainMenuList", ReplyAction="urn:SvcSystem/GetMainMenuListResponse")]
        System.IAsyncResult BeginGetMainMenuList(GetMainMenuListInput input, System.AsyncCallback callback, object asyncState);
        
        GetMainMenuListOutput EndGetMainMenuList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcSystem/SaveMainMenu", ReplyAction="urn:SvcSystem/SaveMainMenuResponse")]
        System.IAsyncResult BeginSaveMainMenu(SaveMainMenuInput input, System.AsyncCallback callback, object asyncState);
        
        SaveMainMenuOutput EndSaveMainMenu(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcSystem/DeleteMainMenu", ReplyAction="urn:SvcSystem/DeleteMainMenuResponse")]
        System.IAsyncResult BeginDeleteMainMenu(DeleteMainMenuInput input, System.AsyncCallback callback, object asyncState);
        
        DeleteMainMenuOutput EndDeleteMainMenu(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SvcSystemClient : System.ServiceModel.ClientBase<SvcSystem>, SvcSystem {
        private BeginOperationDelegate onBeginGetMainMenuListDelegate;
        
        private EndOperationDelegate onEndGetMainMenuListDelegate;
        
        private System.Threading.SendOrPostCallback onGetMainMenuListCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveMainMenuDelegate;
        
        private EndOperationDelegate onEndSaveMainMenuDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMainMenuCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteMainMenuDelegate;
        
        private EndOperationDelegate onEndDeleteMainMenuDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMainMenuCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public SvcSystemClient() {
        }
        
        public SvcSystemClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SvcSystemClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SvcSystemClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SvcSystemClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains a" +
                            "n HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetMainMenuListCompletedEventArgs> GetMainMenuListCompleted;
        
        public event System.EventHandler<SaveMainMenuCompletedEventArgs> SaveMainMenuCompleted;
        
        public event System.EventHandler<DeleteMainMenuCompletedEventArgs> DeleteMainMenuCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SvcSystem.BeginGetMainMenuList(GetMainMenuListInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMainMenuList(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMainMenuListOutput SvcSystem.EndGetMainMenuList(System.IAsyncResult result) {
            return base.Channel.EndGetMainMenuList(result);
        }
        
        private System.IAsyncResult OnBeginGetMainMenuList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetMainMenuListInput input = ((GetMainMenuListInput)(inValues[0]));
            return ((SvcSystem)(this)).BeginGetMainMenuList(input, callback, asyncState);
        }
        
        private object[] OnEndGetMainMenuList(System.IAsyncResult result) {
            GetMainMenuListOutput retVal = ((SvcSystem)(this)).EndGetMainMenuList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMainMenuListCompleted(object state) {
            if ((this.GetMainMenuListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMainMenuListCompleted(this, new GetMainMenuListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMainMenuListAsync(GetMainMenuListInput input) {
            this.GetMainMenuListAsync(input, null);
        }
        
        public void GetMainMenuListAsync(GetMainMenuListInput input, object userState) {
            if ((this.onBeginGetMainMenuListDelegate == null)) {
                this.onBeginGetMainMenuListDelegate = new BeginOperationDelegate(this.OnBeginGetMainMenuList);
            }
            if ((this.onEndGetMainMenuListDelegate == null)) {
                this.onEndGetMainMenuListDelegate = new EndOperationDelegate(this.OnEndGetMainMenuList);
            }
            if ((this.onGetMainMenuListCompletedDelegate == null)) {
                this.onGetMainMenuListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMainMenuListCompleted);
            }
            base.InvokeAsync(this.onBeginGetMainMenuListDelegate, new object[] {
                        input}, this.onEndGetMainMenuListDelegate, this.onGetMainMenuListCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SvcSystem.BeginSaveMainMenu(SaveMainMenuInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMainMenu(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveMainMenuOutput SvcSystem.EndSaveMainMenu(System.IAsyncResult result) {
            return base.Channel.EndSaveMainMenu(result);
        }
        
        private System.IAsyncResult OnBeginSaveMainMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SaveMainMenuInput input = ((SaveMainMenuInput)(inValues[0]));
            return ((SvcSystem)(this)).BeginSaveMainMenu(input, callback, asyncState);
        }
        
        private object[] OnEndSaveMainMenu(System.IAsyncResult result) {
            SaveMainMenuOutput retVal = ((SvcSystem)(this)).EndSaveMainMenu(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMainMenuCompleted(object state) {
            if ((this.SaveMainMenuCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMainMenuCompleted(this, new SaveMainMenuCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMainMenuAsync(SaveMainMenuInput input) {
            this.SaveMainMenuAsync(input, null);
        }
        
        public void SaveMainMenuAsync(SaveMainMenuInput input, object userState) {
            if ((this.onBeginSaveMainMenuDelegate == null)) {
                this.onBeginSaveMainMenuDelegate = new BeginOperationDelegate(this.OnBeginSaveMainMenu);
            }
            if ((this.onEndSaveMainMenuDelegate == null)) {
                this.onEndSaveMainMenuDelegate = new EndOperationDelegate(this.OnEndSaveMainMenu);
            }
            if ((this.onSaveMainMenuCompletedDelegate == null)) {
                this.onSaveMainMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMainMenuCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMainMenuDelegate, new object[] {
                        input}, this.onEndSaveMainMenuDelegate, this.onSaveMainMenuCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SvcSystem.BeginDeleteMainMenu(DeleteMainMenuInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMainMenu(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteMainMenuOutput SvcSystem.EndDeleteMainMenu(System.IAsyncResult result) {
            return base.Channel.EndDeleteMainMenu(result);
        }
        
        private System.IAsyncResult OnBeginDeleteMainMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeleteMainMenuInput input = ((DeleteMainMenuInput)(inValues[0]));
            return ((SvcSystem)(this)).BeginDeleteMainMenu(input, callback, asyncState);
        }
        
        private object[] OnEndDeleteMainMenu(System.IAsyncResult result) {
            DeleteMainMenuOutput retVal = ((SvcSystem)(this)).EndDeleteMainMenu(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteMainMenuCompleted(object state) {
            if ((this.DeleteMainMenuCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMainMenuCompleted(this, new DeleteMainMenuCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteMainMenuAsync(DeleteMainMenuInput input) {
            this.DeleteMainMenuAsync(input, null);
        }
        
        public void DeleteMainMenuAsync(DeleteMainMenuInput input, object userState) {
            if ((this.onBeginDeleteMainMenuDelegate == null)) {
                this.onBeginDeleteMainMenuDelegate = new BeginOperationDelegate(this.OnBeginDeleteMainMenu);
            }
            if ((this.onEndDeleteMainMenuDelegate == null)) {
                this.onEndDeleteMainMenuDelegate = new EndOperationDelegate(this.OnEndDeleteMainMenu);
            }
            if ((this.onDeleteMainMenuCompletedDelegate == null)) {
                this.onDeleteMainMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMainMenuCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteMainMenuDelegate, new object[] {
                        input}, this.onEndDeleteMainMenuDelegate, this.onDeleteMainMenuCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override SvcSystem CreateChannel() {
            return new SvcSystemClientChannel(this);
        }
        
        private class SvcSystemClientChannel : ChannelBase<SvcSystem>, SvcSystem {
            
            public SvcSystemClientChannel(System.ServiceModel.ClientBase<SvcSystem> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetMainMenuList(GetMainMenuListInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("GetMainMenuList", _args, callback, asyncState);
                return _result;
            }
            
            public GetMainMenuListOutput EndGetMainMenuList(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetMainMenuListOutput _result = ((GetMainMenuListOutput)(base.EndInvoke("GetMainMenuList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveMainMenu(SaveMainMenuInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("SaveMainMenu", _args, callback, asyncState);
                return _result;
            }
            
            public SaveMainMenuOutput EndSaveMainMenu(System.IAsyncResult result) {
                object[] _args = new object[0];
                SaveMainMenuOutput _result = ((SaveMainMenuOutput)(base.EndInvoke("SaveMainMenu", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteMainMenu(DeleteMainMenuInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMainMenu", _args, callback, asyncState);
                return _result;
            }
            
            public DeleteMainMenuOutput EndDeleteMainMenu(System.IAsyncResult result) {
                object[] _args = new object[0];
                DeleteMainMenuOutput _result = ((DeleteMainMenuOutput)(base.EndInvoke("DeleteMainMenu", _args, result)));
                return _result;
            }
        }
    }
}
