namespace RalraTro.SilverlightFrontend.SvcBusinessPartner {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SvcBusinessPartnerClient : System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>, RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner {
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate onBeginGetBusinessPartnerInstanceDelegate;
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate onEndGetBusinessPartnerInstanceDelegate;
        
        private System.Threading.SendOrPostCallback onGetBusinessPartnerInstanceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate onBeginGetNewBusinessPartnerInstanceDelegate;
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate onEndGetNewBusinessPartnerInstanceDelegate;
        
        private System.Threading.SendOrPostCallback onGetNewBusinessPartnerInstanceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate onBeginSaveBusinessPartnerDelegate;
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate onEndSaveBusinessPartnerDelegate;
        
        private System.Threading.SendOrPostCallback onSaveBusinessPartnerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate onBeginGetAddressInstanceDelegate;
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate onEndGetAddressInstanceDelegate;
        
        private System.Threading.SendOrPostCallback onGetAddressInstanceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate onBeginSaveAddressDelegate;
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate onEndSaveAddressDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAddressCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate onBeginGetAddressTypeListDelegate;
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate onEndGetAddressTypeListDelegate;
        
        private System.Threading.SendOrPostCallback onGetAddressTypeListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate onBeginGetBusinessPartnerListDelegate;
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate onEndGetBusinessPartnerListDelegate;
        
        private System.Threading.SendOrPostCallback onGetBusinessPartnerListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public SvcBusinessPartnerClient() {
        }
        
        public SvcBusinessPartnerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SvcBusinessPartnerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SvcBusinessPartnerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SvcBusinessPartnerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceCompletedEventArgs> GetBusinessPartnerInstanceCompleted;
        
        public event System.EventHandler<RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceCompletedEventArgs> GetNewBusinessPartnerInstanceCompleted;

        public event System.EventHandler<RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerCompletedEventArgs> SaveBusinessPartnerCompleted;

        public event System.EventHandler<RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceCompletedEventArgs> GetAddressInstanceCompleted;

        public event System.EventHandler<RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressCompletedEventArgs> SaveAddressCompleted;

        public event System.EventHandler<RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListCompletedEventArgs> GetAddressTypeListCompleted;

        public event System.EventHandler<RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListCompletedEventArgs> GetBusinessPartnerListCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner.BeginGetBusinessPartnerInstance(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBusinessPartnerInstance(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceOutput RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner.EndGetBusinessPartnerInstance(System.IAsyncResult result) {
            return base.Channel.EndGetBusinessPartnerInstance(result);
        }
        
        private System.IAsyncResult OnBeginGetBusinessPartnerInstance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceInput inValue = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceInput)(inValues[0]));
            return ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner)(this)).BeginGetBusinessPartnerInstance(inValue, callback, asyncState);
        }
        
        private object[] OnEndGetBusinessPartnerInstance(System.IAsyncResult result) {
            RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceOutput retVal = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner)(this)).EndGetBusinessPartnerInstance(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBusinessPartnerInstanceCompleted(object state) {
            if ((this.GetBusinessPartnerInstanceCompleted != null)) {
                System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBusinessPartnerInstanceCompleted(this, new RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBusinessPartnerInstanceAsync(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceInput input) {
            this.GetBusinessPartnerInstanceAsync(input, null);
        }
        
        public void GetBusinessPartnerInstanceAsync(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceInput input, object userState) {
            if ((this.onBeginGetBusinessPartnerInstanceDelegate == null)) {
                this.onBeginGetBusinessPartnerInstanceDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate(this.OnBeginGetBusinessPartnerInstance);
            }
            if ((this.onEndGetBusinessPartnerInstanceDelegate == null)) {
                this.onEndGetBusinessPartnerInstanceDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate(this.OnEndGetBusinessPartnerInstance);
            }
            if ((this.onGetBusinessPartnerInstanceCompletedDelegate == null)) {
                this.onGetBusinessPartnerInstanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBusinessPartnerInstanceCompleted);
            }
            base.InvokeAsync(this.onBeginGetBusinessPartnerInstanceDelegate, new object[] {
                        input}, this.onEndGetBusinessPartnerInstanceDelegate, this.onGetBusinessPartnerInstanceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner.BeginGetNewBusinessPartnerInstance(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNewBusinessPartnerInstance(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceOutput RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner.EndGetNewBusinessPartnerInstance(System.IAsyncResult result) {
            return base.Channel.EndGetNewBusinessPartnerInstance(result);
        }
        
        private System.IAsyncResult OnBeginGetNewBusinessPartnerInstance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceInput inValue = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceInput)(inValues[0]));
            return ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner)(this)).BeginGetNewBusinessPartnerInstance(inValue, callback, asyncState);
        }
        
        private object[] OnEndGetNewBusinessPartnerInstance(System.IAsyncResult result) {
            RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceOutput retVal = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner)(this)).EndGetNewBusinessPartnerInstance(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetNewBusinessPartnerInstanceCompleted(object state) {
            if ((this.GetNewBusinessPartnerInstanceCompleted != null)) {
                System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNewBusinessPartnerInstanceCompleted(this, new RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNewBusinessPartnerInstanceAsync(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceInput input) {
            this.GetNewBusinessPartnerInstanceAsync(input, null);
        }
        
        public void GetNewBusinessPartnerInstanceAsync(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceInput input, object userState) {
            if ((this.onBeginGetNewBusinessPartnerInstanceDelegate == null)) {
                this.onBeginGetNewBusinessPartnerInstanceDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate(this.OnBeginGetNewBusinessPartnerInstance);
            }
            if ((this.onEndGetNewBusinessPartnerInstanceDelegate == null)) {
                this.onEndGetNewBusinessPartnerInstanceDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate(this.OnEndGetNewBusinessPartnerInstance);
            }
            if ((this.onGetNewBusinessPartnerInstanceCompletedDelegate == null)) {
                this.onGetNewBusinessPartnerInstanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNewBusinessPartnerInstanceCompleted);
            }
            base.InvokeAsync(this.onBeginGetNewBusinessPartnerInstanceDelegate, new object[] {
                        input}, this.onEndGetNewBusinessPartnerInstanceDelegate, this.onGetNewBusinessPartnerInstanceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner.BeginSaveBusinessPartner(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveBusinessPartner(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerOutput RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner.EndSaveBusinessPartner(System.IAsyncResult result) {
            return base.Channel.EndSaveBusinessPartner(result);
        }
        
        private System.IAsyncResult OnBeginSaveBusinessPartner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerInput inValue = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerInput)(inValues[0]));
            return ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner)(this)).BeginSaveBusinessPartner(inValue, callback, asyncState);
        }
        
        private object[] OnEndSaveBusinessPartner(System.IAsyncResult result) {
            RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerOutput retVal = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner)(this)).EndSaveBusinessPartner(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveBusinessPartnerCompleted(object state) {
            if ((this.SaveBusinessPartnerCompleted != null)) {
                System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveBusinessPartnerCompleted(this, new RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveBusinessPartnerAsync(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerInput input) {
            this.SaveBusinessPartnerAsync(input, null);
        }
        
        public void SaveBusinessPartnerAsync(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerInput input, object userState) {
            if ((this.onBeginSaveBusinessPartnerDelegate == null)) {
                this.onBeginSaveBusinessPartnerDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate(this.OnBeginSaveBusinessPartner);
            }
            if ((this.onEndSaveBusinessPartnerDelegate == null)) {
                this.onEndSaveBusinessPartnerDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate(this.OnEndSaveBusinessPartner);
            }
            if ((this.onSaveBusinessPartnerCompletedDelegate == null)) {
                this.onSaveBusinessPartnerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveBusinessPartnerCompleted);
            }
            base.InvokeAsync(this.onBeginSaveBusinessPartnerDelegate, new object[] {
                        input}, this.onEndSaveBusinessPartnerDelegate, this.onSaveBusinessPartnerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner.BeginGetAddressInstance(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAddressInstance(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceOutput RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner.EndGetAddressInstance(System.IAsyncResult result) {
            return base.Channel.EndGetAddressInstance(result);
        }
        
        private System.IAsyncResult OnBeginGetAddressInstance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceInput inValue = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceInput)(inValues[0]));
            return ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner)(this)).BeginGetAddressInstance(inValue, callback, asyncState);
        }
        
        private object[] OnEndGetAddressInstance(System.IAsyncResult result) {
            RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceOutput retVal = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner)(this)).EndGetAddressInstance(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAddressInstanceCompleted(object state) {
            if ((this.GetAddressInstanceCompleted != null)) {
                System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAddressInstanceCompleted(this, new RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAddressInstanceAsync(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceInput input) {
            this.GetAddressInstanceAsync(input, null);
        }
        
        public void GetAddressInstanceAsync(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceInput input, object userState) {
            if ((this.onBeginGetAddressInstanceDelegate == null)) {
                this.onBeginGetAddressInstanceDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate(this.OnBeginGetAddressInstance);
            }
            if ((this.onEndGetAddressInstanceDelegate == null)) {
                this.onEndGetAddressInstanceDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate(this.OnEndGetAddressInstance);
            }
            if ((this.onGetAddressInstanceCompletedDelegate == null)) {
                this.onGetAddressInstanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAddressInstanceCompleted);
            }
            base.InvokeAsync(this.onBeginGetAddressInstanceDelegate, new object[] {
                        input}, this.onEndGetAddressInstanceDelegate, this.onGetAddressInstanceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner.BeginSaveAddress(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAddress(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressOutput RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner.EndSaveAddress(System.IAsyncResult result) {
            return base.Channel.EndSaveAddress(result);
        }
        
        private System.IAsyncResult OnBeginSaveAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressInput inValue = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressInput)(inValues[0]));
            return ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner)(this)).BeginSaveAddress(inValue, callback, asyncState);
        }
        
        private object[] OnEndSaveAddress(System.IAsyncResult result) {
            RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressOutput retVal = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner)(this)).EndSaveAddress(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveAddressCompleted(object state) {
            if ((this.SaveAddressCompleted != null)) {
                System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveAddressCompleted(this, new RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAddressAsync(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressInput input) {
            this.SaveAddressAsync(input, null);
        }
        
        public void SaveAddressAsync(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressInput input, object userState) {
            if ((this.onBeginSaveAddressDelegate == null)) {
                this.onBeginSaveAddressDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate(this.OnBeginSaveAddress);
            }
            if ((this.onEndSaveAddressDelegate == null)) {
                this.onEndSaveAddressDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate(this.OnEndSaveAddress);
            }
            if ((this.onSaveAddressCompletedDelegate == null)) {
                this.onSaveAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAddressCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAddressDelegate, new object[] {
                        input}, this.onEndSaveAddressDelegate, this.onSaveAddressCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner.BeginGetAddressTypeList(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAddressTypeList(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListOutput RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner.EndGetAddressTypeList(System.IAsyncResult result) {
            return base.Channel.EndGetAddressTypeList(result);
        }
        
        private System.IAsyncResult OnBeginGetAddressTypeList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListInput inValue = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListInput)(inValues[0]));
            return ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner)(this)).BeginGetAddressTypeList(inValue, callback, asyncState);
        }
        
        private object[] OnEndGetAddressTypeList(System.IAsyncResult result) {
            RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListOutput retVal = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner)(this)).EndGetAddressTypeList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAddressTypeListCompleted(object state) {
            if ((this.GetAddressTypeListCompleted != null)) {
                System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAddressTypeListCompleted(this, new RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAddressTypeListAsync(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListInput input) {
            this.GetAddressTypeListAsync(input, null);
        }
        
        public void GetAddressTypeListAsync(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListInput input, object userState) {
            if ((this.onBeginGetAddressTypeListDelegate == null)) {
                this.onBeginGetAddressTypeListDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate(this.OnBeginGetAddressTypeList);
            }
            if ((this.onEndGetAddressTypeListDelegate == null)) {
                this.onEndGetAddressTypeListDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate(this.OnEndGetAddressTypeList);
            }
            if ((this.onGetAddressTypeListCompletedDelegate == null)) {
                this.onGetAddressTypeListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAddressTypeListCompleted);
            }
            base.InvokeAsync(this.onBeginGetAddressTypeListDelegate, new object[] {
                        input}, this.onEndGetAddressTypeListDelegate, this.onGetAddressTypeListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner.BeginGetBusinessPartnerList(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBusinessPartnerList(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListOutput RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner.EndGetBusinessPartnerList(System.IAsyncResult result) {
            return base.Channel.EndGetBusinessPartnerList(result);
        }
        
        private System.IAsyncResult OnBeginGetBusinessPartnerList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListInput inValue = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListInput)(inValues[0]));
            return ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner)(this)).BeginGetBusinessPartnerList(inValue, callback, asyncState);
        }
        
        private object[] OnEndGetBusinessPartnerList(System.IAsyncResult result) {
            RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListOutput retVal = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner)(this)).EndGetBusinessPartnerList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBusinessPartnerListCompleted(object state) {
            if ((this.GetBusinessPartnerListCompleted != null)) {
                System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBusinessPartnerListCompleted(this, new RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBusinessPartnerListAsync(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListInput input) {
            this.GetBusinessPartnerListAsync(input, null);
        }
        
        public void GetBusinessPartnerListAsync(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListInput input, object userState) {
            if ((this.onBeginGetBusinessPartnerListDelegate == null)) {
                this.onBeginGetBusinessPartnerListDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate(this.OnBeginGetBusinessPartnerList);
            }
            if ((this.onEndGetBusinessPartnerListDelegate == null)) {
                this.onEndGetBusinessPartnerListDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate(this.OnEndGetBusinessPartnerList);
            }
            if ((this.onGetBusinessPartnerListCompletedDelegate == null)) {
                this.onGetBusinessPartnerListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBusinessPartnerListCompleted);
            }
            base.InvokeAsync(this.onBeginGetBusinessPartnerListDelegate, new object[] {
                        input}, this.onEndGetBusinessPartnerListDelegate, this.onGetBusinessPartnerListCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner CreateChannel() {
            return new SvcBusinessPartnerClientChannel(this);
        }
        
        private class SvcBusinessPartnerClientChannel : System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>.ChannelBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner>, RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner {
            
            public SvcBusinessPartnerClientChannel(System.ServiceModel.ClientBase<RalraTro.SilverlightFrontend.SvcBusinessPartner.SvcBusinessPartner> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetBusinessPartnerInstance(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("GetBusinessPartnerInstance", _args, callback, asyncState);
                return _result;
            }
            
            public RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceOutput EndGetBusinessPartnerInstance(System.IAsyncResult result) {
                object[] _args = new object[0];
                RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceOutput _result = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceOutput)(base.EndInvoke("GetBusinessPartnerInstance", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetNewBusinessPartnerInstance(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("GetNewBusinessPartnerInstance", _args, callback, asyncState);
                return _result;
            }
            
            public RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceOutput EndGetNewBusinessPartnerInstance(System.IAsyncResult result) {
                object[] _args = new object[0];
                RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceOutput _result = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceOutput)(base.EndInvoke("GetNewBusinessPartnerInstance", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveBusinessPartner(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("SaveBusinessPartner", _args, callback, asyncState);
                return _result;
            }
            
            public RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerOutput EndSaveBusinessPartner(System.IAsyncResult result) {
                object[] _args = new object[0];
                RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerOutput _result = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerOutput)(base.EndInvoke("SaveBusinessPartner", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAddressInstance(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("GetAddressInstance", _args, callback, asyncState);
                return _result;
            }
            
            public RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceOutput EndGetAddressInstance(System.IAsyncResult result) {
                object[] _args = new object[0];
                RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceOutput _result = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceOutput)(base.EndInvoke("GetAddressInstance", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveAddress(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("SaveAddress", _args, callback, asyncState);
                return _result;
            }
            
            public RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressOutput EndSaveAddress(System.IAsyncResult result) {
                object[] _args = new object[0];
                RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressOutput _result = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressOutput)(base.EndInvoke("SaveAddress", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAddressTypeList(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("GetAddressTypeList", _args, callback, asyncState);
                return _result;
            }
            
            public RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListOutput EndGetAddressTypeList(System.IAsyncResult result) {
                object[] _args = new object[0];
                RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListOutput _result = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListOutput)(base.EndInvoke("GetAddressTypeList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBusinessPartnerList(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("GetBusinessPartnerList", _args, callback, asyncState);
                return _result;
            }
            
            public RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListOutput EndGetBusinessPartnerList(System.IAsyncResult result) {
                object[] _args = new object[0];
                RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListOutput _result = ((RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListOutput)(base.EndInvoke("GetBusinessPartnerList", _args, result)));
                return _result;
            }
        }
    }
}
