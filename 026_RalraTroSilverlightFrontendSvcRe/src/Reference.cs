namespace RalraTro.SilverlightFrontend.SvcReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SvcReferenceClient : System.ServiceModel.ClientBase<SvcReference>, SvcReference {
        
        private System.ServiceModel.ClientBase<SvcReference>.BeginOperationDelegate onBeginGetReferenceGroupListDelegate;
        
        private System.ServiceModel.ClientBase<SvcReference>.EndOperationDelegate onEndGetReferenceGroupListDelegate;
        
        private System.Threading.SendOrPostCallback onGetReferenceGroupListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<SvcReference>.BeginOperationDelegate onBeginGetReferenceListDelegate;
        
        private System.ServiceModel.ClientBase<SvcReference>.EndOperationDelegate onEndGetReferenceListDelegate;
        
        private System.Threading.SendOrPostCallback onGetReferenceListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<SvcReference>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<SvcReference>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<SvcReference>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<SvcReference>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SvcReferenceClient"/> class.
        /// </summary>
        public SvcReferenceClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SvcReferenceClient"/> class.
        /// </summary>
        public SvcReferenceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SvcReferenceClient"/> class.
        /// </summary>
        public SvcReferenceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SvcReferenceClient"/> class.
        /// </summary>
        public SvcReferenceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SvcReferenceClient"/> class.
        /// </summary>
        public SvcReferenceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public System.Net.CookieContainer CookieContainer
        {
            get
            {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                {
                    return httpCookieContainerManager.CookieContainer;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else
                {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// An event raised when the GetReferenceGroupList operation completes.
        /// </summary>
        public event System.EventHandler<GetReferenceGroupListCompletedEventArgs> GetReferenceGroupListCompleted;
        
        /// <summary>
        /// An event raised when the GetReferenceList operation completes.
        /// </summary>
        public event System.EventHandler<GetReferenceListCompletedEventArgs> GetReferenceListCompleted;
        
        /// <summary>
        /// An event raised when the Open operation completes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <summary>
        /// An event raised when the Close operation completes.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SvcReference.BeginGetReferenceGroupList(GetReferenceGroupListInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReferenceGroupList(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetReferenceGroupListOutput SvcReference.EndGetReferenceGroupList(System.IAsyncResult result) {
            return base.Channel.EndGetReferenceGroupList(result);
        }
        
        private System.IAsyncResult OnBeginGetReferenceGroupList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetReferenceGroupListInput input = ((GetReferenceGroupListInput)(inValues[0]));
            return ((SvcReference)(this)).BeginGetReferenceGroupList(input, callback, asyncState);
        }
        
        private object[] OnEndGetReferenceGroupList(System.IAsyncResult result) {
            GetReferenceGroupListOutput retVal = ((SvcReference)(this)).EndGetReferenceGroupList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetReferenceGroupListCompleted(object state) {
            if ((this.GetReferenceGroupListCompleted != null)) {
                System.ServiceModel.ClientBase<SvcReference>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SvcReference>.InvokeAsyncCompletedEventArgs)(state));
                this.GetReferenceGroupListCompleted(this, new GetReferenceGroupListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous GetReferenceGroupList operation.
        /// </summary>
        public void GetReferenceGroupListAsync(GetReferenceGroupListInput input) {
            this.GetReferenceGroupListAsync(input, null);
        }
        
        /// <summary>
        /// Begins an asynchronous GetReferenceGroupList operation.
        /// </summary>
        public void GetReferenceGroupListAsync(GetReferenceGroupListInput input, object userState) {
            if ((this.onBeginGetReferenceGroupListDelegate == null)) {
                this.onBeginGetReferenceGroupListDelegate = new System.ServiceModel.ClientBase<SvcReference>.BeginOperationDelegate(this.OnBeginGetReferenceGroupList);
            }
            if ((this.onEndGetReferenceGroupListDelegate == null)) {
                this.onEndGetReferenceGroupListDelegate = new System.ServiceModel.ClientBase<SvcReference>.EndOperationDelegate(this.OnEndGetReferenceGroupList);
            }
            if ((this.onGetReferenceGroupListCompletedDelegate == null)) {
                this.onGetReferenceGroupListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReferenceGroupListCompleted);
            }
            base.InvokeAsync(this.onBeginGetReferenceGroupListDelegate, new object[] {
                        input}, this.onEndGetReferenceGroupListDelegate, this.onGetReferenceGroupListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SvcReference.BeginGetReferenceList(GetReferenceListInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReferenceList(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetReferenceListOutput SvcReference.EndGetReferenceList(System.IAsyncResult result) {
            return base.Channel.EndGetReferenceList(result);
        }
        
        private System.IAsyncResult OnBeginGetReferenceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetReferenceListInput input = ((GetReferenceListInput)(inValues[0]));
            return ((SvcReference)(this)).BeginGetReferenceList(input, callback, asyncState);
        }
        
        private object[] OnEndGetReferenceList(System.IAsyncResult result) {
            GetReferenceListOutput retVal = ((SvcReference)(this)).EndGetReferenceList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetReferenceListCompleted(object state) {
            if ((this.GetReferenceListCompleted != null)) {
                System.ServiceModel.ClientBase<SvcReference>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SvcReference>.InvokeAsyncCompletedEventArgs)(state));
                this.GetReferenceListCompleted(this, new GetReferenceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous GetReferenceList operation.
        /// </summary>
        public void GetReferenceListAsync(GetReferenceListInput input) {
            this.GetReferenceListAsync(input, null);
        }
        
        /// <summary>
        /// Begins an asynchronous GetReferenceList operation.
        /// </summary>
        public void GetReferenceListAsync(GetReferenceListInput input, object userState) {
            if ((this.onBeginGetReferenceListDelegate == null)) {
                this.onBeginGetReferenceListDelegate = new System.ServiceModel.ClientBase<SvcReference>.BeginOperationDelegate(this.OnBeginGetReferenceList);
            }
            if ((this.onEndGetReferenceListDelegate == null)) {
                this.onEndGetReferenceListDelegate = new System.ServiceModel.ClientBase<SvcReference>.EndOperationDelegate(this.OnEndGetReferenceList);
            }
            if ((this.onGetReferenceListCompletedDelegate == null)) {
                this.onGetReferenceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReferenceListCompleted);
            }
            base.InvokeAsync(this.onBeginGetReferenceListDelegate, new object[] {
                        input}, this.onEndGetReferenceListDelegate, this.onGetReferenceListCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<SvcReference>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SvcReference>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous Open operation.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous Open operation.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<SvcReference>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<SvcReference>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<SvcReference>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SvcReference>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous Close operation.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous Close operation.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<SvcReference>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<SvcReference>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override SvcReference CreateChannel() {
            return new SvcReferenceClientChannel(this);
        }
        
        private class SvcReferenceClientChannel : System.ServiceModel.ClientBase<SvcReference>.ChannelBase<SvcReference>, SvcReference {
            
            public SvcReferenceClientChannel(System.ServiceModel.ClientBase<SvcReference> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetReferenceGroupList(GetReferenceGroupListInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("GetReferenceGroupList", _args, callback, asyncState);
                return _result;
            }
            
            public GetReferenceGroupListOutput EndGetReferenceGroupList(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetReferenceGroupListOutput _result = ((GetReferenceGroupListOutput)(base.EndInvoke("GetReferenceGroupList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetReferenceList(GetReferenceListInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("GetReferenceList", _args, callback, asyncState);
                return _result;
            }
            
            public GetReferenceListOutput EndGetReferenceList(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetReferenceListOutput _result = ((GetReferenceListOutput)(base.EndInvoke("GetReferenceList", _args, result)));
                return _result;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="EditModes", Namespace="http://schemas.datacontract.org/2004/07/RalraTro")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum EditModes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EditModeAdd = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EditModeUpdate = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EditModeAdd_Obsolete = 2,
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="SvcReference.SvcReference")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface SvcReference {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcReference/GetReferenceGroupList", ReplyAction="urn:SvcReference/GetReferenceGroupListResponse")]
        System.IAsyncResult BeginGetReferenceGroupList(GetReferenceGroupListInput input, System.AsyncCallback callback, object asyncState);
        
        GetReferenceGroupListOutput EndGetReferenceGroupList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:SvcReference/GetReferenceList", ReplyAction="urn:SvcReference/GetReferenceListResponse")]
        System.IAsyncResult BeginGetReferenceList(GetReferenceListInput input, System.AsyncCallback callback, object asyncState);
        
        GetReferenceListOutput EndGetReferenceList(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetReferenceGroupListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetReferenceGroupListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GetReferenceGroupListOutput Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((GetReferenceGroupListOutput)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetReferenceListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetReferenceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GetReferenceListOutput Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((GetReferenceListOutput)(this.results[0]));
            }
        }
    }
}
