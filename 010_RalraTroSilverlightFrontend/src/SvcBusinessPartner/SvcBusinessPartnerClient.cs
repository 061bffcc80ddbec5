#pragma warning disable 1591

namespace RalraTro.SilverlightFrontend.SvcBusinessPartner {
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SvcBusinessPartnerClient : System.ServiceModel.ClientBase<SvcBusinessPartner>, SvcBusinessPartner {
        
        private BeginOperationDelegate onBeginGetBusinessPartnerInstanceDelegate;
        
        private EndOperationDelegate onEndGetBusinessPartnerInstanceDelegate;
        
        private System.Threading.SendOrPostCallback onGetBusinessPartnerInstanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetNewBusinessPartnerInstanceDelegate;
        
        private EndOperationDelegate onEndGetNewBusinessPartnerInstanceDelegate;
        
        private System.Threading.SendOrPostCallback onGetNewBusinessPartnerInstanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveBusinessPartnerDelegate;
        
        private EndOperationDelegate onEndSaveBusinessPartnerDelegate;
        
        private System.Threading.SendOrPostCallback onSaveBusinessPartnerCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAddressInstanceDelegate;
        
        private EndOperationDelegate onEndGetAddressInstanceDelegate;
        
        private System.Threading.SendOrPostCallback onGetAddressInstanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveAddressDelegate;
        
        private EndOperationDelegate onEndSaveAddressDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAddressCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAddressTypeListDelegate;
        
        private EndOperationDelegate onEndGetAddressTypeListDelegate;
        
        private System.Threading.SendOrPostCallback onGetAddressTypeListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBusinessPartnerListDelegate;
        
        private EndOperationDelegate onEndGetBusinessPartnerListDelegate;
        
        private System.Threading.SendOrPostCallback onGetBusinessPartnerListCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public event System.EventHandler<GetBusinessPartnerInstanceCompletedEventArgs> GetBusinessPartnerInstanceCompleted;
        
        public event System.EventHandler<GetNewBusinessPartnerInstanceCompletedEventArgs> GetNewBusinessPartnerInstanceCompleted;
        
        public event System.EventHandler<SaveBusinessPartnerCompletedEventArgs> SaveBusinessPartnerCompleted;
        
        public event System.EventHandler<GetAddressInstanceCompletedEventArgs> GetAddressInstanceCompleted;
        
        public event System.EventHandler<SaveAddressCompletedEventArgs> SaveAddressCompleted;
        
        public event System.EventHandler<GetAddressTypeListCompletedEventArgs> GetAddressTypeListCompleted;
        
        public event System.EventHandler<GetBusinessPartnerListCompletedEventArgs> GetBusinessPartnerListCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SvcBusinessPartner.BeginGetBusinessPartnerInstance(GetBusinessPartnerInstanceInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBusinessPartnerInstance(input, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBusinessPartnerInstanceOutput SvcBusinessPartner.EndGetBusinessPartnerInstance(System.IAsyncResult result) {
            return base.Channel.EndGetBusinessPartnerInstance(result);
        }
        
        private System.IAsyncResult OnBeginGetBusinessPartnerInstance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetBusinessPartnerInstanceInput input = ((GetBusinessPartnerInstanceInput)(inValues[0]));
            return ((SvcBusinessPartner)(this)).BeginGetBusinessPartnerInstance(input, callback, asyncState);
        }
        
        private object[] OnEndGetBusinessPartnerInstance(System.IAsyncResult result) {
            GetBusinessPartnerInstanceOutput retVal = ((SvcBusinessPartner)(this)).EndGetBusinessPartnerInstance(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBusinessPartnerInstanceCompleted(object state) {
            if ((this.GetBusinessPartnerInstanceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBusinessPartnerInstanceCompleted(this, new GetBusinessPartnerInstanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBusinessPartnerInstanceAsync(GetBusinessPartnerInstanceInput input) {
            this.GetBusinessPartnerInstanceAsync(input, null);
        }
        
        public void GetBusinessPartnerInstanceAsync(GetBusinessPartnerInstanceInput input, object userState) {
            if ((this.onBeginGetBusinessPartnerInstanceDelegate == null)) {
                this.onBeginGetBusinessPartnerInstanceDelegate = new BeginOperationDelegate(this.OnBeginGetBusinessPartnerInstance);
            }
            if ((this.onEndGetBusinessPartnerInstanceDelegate == null)) {
                this.onEndGetBusinessPartnerInstanceDelegate = new EndOperationDelegate(this.OnEndGetBusinessPartnerInstance);
            }
            if ((this.onGetBusinessPartnerInstanceCompletedDelegate == null)) {
                this.onGetBusinessPartnerInstanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBusinessPartnerInstanceCompleted);
            }
            base.InvokeAsync(this.onBeginGetBusinessPartnerInstanceDelegate, new object[] {
                        input}, this.onEndGetBusinessPartnerInstanceDelegate, this.onGetBusinessPartnerInstanceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SvcBusinessPartner.BeginGetNewBusinessPartnerInstance(GetNewBusinessPartnerInstanceInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNewBusinessPartnerInstance(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNewBusinessPartnerInstanceOutput SvcBusinessPartner.EndGetNewBusinessPartnerInstance(System.IAsyncResult result) {
            return base.Channel.EndGetNewBusinessPartnerInstance(result);
        }
        
        private System.IAsyncResult OnBeginGetNewBusinessPartnerInstance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetNewBusinessPartnerInstanceInput input = ((GetNewBusinessPartnerInstanceInput)(inValues[0]));
            return ((SvcBusinessPartner)(this)).BeginGetNewBusinessPartnerInstance(input, callback, asyncState);
        }
        
        private object[] OnEndGetNewBusinessPartnerInstance(System.IAsyncResult result) {
            GetNewBusinessPartnerInstanceOutput retVal = ((SvcBusinessPartner)(this)).EndGetNewBusinessPartnerInstance(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetNewBusinessPartnerInstanceCompleted(object state) {
            if ((this.GetNewBusinessPartnerInstanceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetNewBusinessPartnerInstanceCompleted(this, new GetNewBusinessPartnerInstanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNewBusinessPartnerInstanceAsync(GetNewBusinessPartnerInstanceInput input) {
            this.GetNewBusinessPartnerInstanceAsync(input, null);
        }
        
        public void GetNewBusinessPartnerInstanceAsync(GetNewBusinessPartnerInstanceInput input, object userState) {
            if ((this.onBeginGetNewBusinessPartnerInstanceDelegate == null)) {
                this.onBeginGetNewBusinessPartnerInstanceDelegate = new BeginOperationDelegate(this.OnBeginGetNewBusinessPartnerInstance);
            }
            if ((this.onEndGetNewBusinessPartnerInstanceDelegate == null)) {
                this.onEndGetNewBusinessPartnerInstanceDelegate = new EndOperationDelegate(this.OnEndGetNewBusinessPartnerInstance);
            }
            if ((this.onGetNewBusinessPartnerInstanceCompletedDelegate == null)) {
                this.onGetNewBusinessPartnerInstanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNewBusinessPartnerInstanceCompleted);
            }
            base.InvokeAsync(this.onBeginGetNewBusinessPartnerInstanceDelegate, new object[] {
                        input}, this.onEndGetNewBusinessPartnerInstanceDelegate, this.onGetNewBusinessPartnerInstanceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SvcBusinessPartner.BeginSaveBusinessPartner(SaveBusinessPartnerInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveBusinessPartner(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveBusinessPartnerOutput SvcBusinessPartner.EndSaveBusinessPartner(System.IAsyncResult result) {
            return base.Channel.EndSaveBusinessPartner(result);
        }
        
        private System.IAsyncResult OnBeginSaveBusinessPartner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SaveBusinessPartnerInput input = ((SaveBusinessPartnerInput)(inValues[0]));
            return ((SvcBusinessPartner)(this)).BeginSaveBusinessPartner(input, callback, asyncState);
        }
        
        private object[] OnEndSaveBusinessPartner(System.IAsyncResult result) {
            SaveBusinessPartnerOutput retVal = ((SvcBusinessPartner)(this)).EndSaveBusinessPartner(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveBusinessPartnerCompleted(object state) {
            if ((this.SaveBusinessPartnerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveBusinessPartnerCompleted(this, new SaveBusinessPartnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveBusinessPartnerAsync(SaveBusinessPartnerInput input) {
            this.SaveBusinessPartnerAsync(input, null);
        }
        
        public void SaveBusinessPartnerAsync(SaveBusinessPartnerInput input, object userState) {
            if ((this.onBeginSaveBusinessPartnerDelegate == null)) {
                this.onBeginSaveBusinessPartnerDelegate = new BeginOperationDelegate(this.OnBeginSaveBusinessPartner);
            }
            if ((this.onEndSaveBusinessPartnerDelegate == null)) {
                this.onEndSaveBusinessPartnerDelegate = new EndOperationDelegate(this.OnEndSaveBusinessPartner);
            }
            if ((this.onSaveBusinessPartnerCompletedDelegate == null)) {
                this.onSaveBusinessPartnerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveBusinessPartnerCompleted);
            }
            base.InvokeAsync(this.onBeginSaveBusinessPartnerDelegate, new object[] {
                        input}, this.onEndSaveBusinessPartnerDelegate, this.onSaveBusinessPartnerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SvcBusinessPartner.BeginGetAddressInstance(GetAddressInstanceInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAddressInstance(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAddressInstanceOutput SvcBusinessPartner.EndGetAddressInstance(System.IAsyncResult result) {
            return base.Channel.EndGetAddressInstance(result);
        }
        
        private System.IAsyncResult OnBeginGetAddressInstance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAddressInstanceInput input = ((GetAddressInstanceInput)(inValues[0]));
            return ((SvcBusinessPartner)(this)).BeginGetAddressInstance(input, callback, asyncState);
        }
        
        private object[] OnEndGetAddressInstance(System.IAsyncResult result) {
            GetAddressInstanceOutput retVal = ((SvcBusinessPartner)(this)).EndGetAddressInstance(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAddressInstanceCompleted(object state) {
            if ((this.GetAddressInstanceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAddressInstanceCompleted(this, new GetAddressInstanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAddressInstanceAsync(GetAddressInstanceInput input) {
            this.GetAddressInstanceAsync(input, null);
        }
        
        public void GetAddressInstanceAsync(GetAddressInstanceInput input, object userState) {
            if ((this.onBeginGetAddressInstanceDelegate == null)) {
                this.onBeginGetAddressInstanceDelegate = new BeginOperationDelegate(this.OnBeginGetAddressInstance);
            }
            if ((this.onEndGetAddressInstanceDelegate == null)) {
                this.onEndGetAddressInstanceDelegate = new EndOperationDelegate(this.OnEndGetAddressInstance);
            }
            if ((this.onGetAddressInstanceCompletedDelegate == null)) {
                this.onGetAddressInstanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAddressInstanceCompleted);
            }
            base.InvokeAsync(this.onBeginGetAddressInstanceDelegate, new object[] {
                        input}, this.onEndGetAddressInstanceDelegate, this.onGetAddressInstanceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SvcBusinessPartner.BeginSaveAddress(SaveAddressInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAddress(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveAddressOutput SvcBusinessPartner.EndSaveAddress(System.IAsyncResult result) {
            return base.Channel.EndSaveAddress(result);
        }
        
        private System.IAsyncResult OnBeginSaveAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SaveAddressInput input = ((SaveAddressInput)(inValues[0]));
            return ((SvcBusinessPartner)(this)).BeginSaveAddress(input, callback, asyncState);
        }
        
        private object[] OnEndSaveAddress(System.IAsyncResult result) {
            SaveAddressOutput retVal = ((SvcBusinessPartner)(this)).EndSaveAddress(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveAddressCompleted(object state) {
            if ((this.SaveAddressCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveAddressCompleted(this, new SaveAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAddressAsync(SaveAddressInput input) {
            this.SaveAddressAsync(input, null);
        }
        
        public void SaveAddressAsync(SaveAddressInput input, object userState) {
            if ((this.onBeginSaveAddressDelegate == null)) {
                this.onBeginSaveAddressDelegate = new BeginOperationDelegate(this.OnBeginSaveAddress);
            }
            if ((this.onEndSaveAddressDelegate == null)) {
                this.onEndSaveAddressDelegate = new EndOperationDelegate(this.OnEndSaveAddress);
            }
            if ((this.onSaveAddressCompletedDelegate == null)) {
                this.onSaveAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAddressCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAddressDelegate, new object[] {
                        input}, this.onEndSaveAddressDelegate, this.onSaveAddressCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SvcBusinessPartner.BeginGetAddressTypeList(GetAddressTypeListInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAddressTypeList(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAddressTypeListOutput SvcBusinessPartner.EndGetAddressTypeList(System.IAsyncResult result) {
            return base.Channel.EndGetAddressTypeList(result);
        }
        
        private System.IAsyncResult OnBeginGetAddressTypeList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAddressTypeListInput input = ((GetAddressTypeListInput)(inValues[0]));
            return ((SvcBusinessPartner)(this)).BeginGetAddressTypeList(input, callback, asyncState);
        }
        
        private object[] OnEndGetAddressTypeList(System.IAsyncResult result) {
            GetAddressTypeListOutput retVal = ((SvcBusinessPartner)(this)).EndGetAddressTypeList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAddressTypeListCompleted(object state) {
            if ((this.GetAddressTypeListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAddressTypeListCompleted(this, new GetAddressTypeListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAddressTypeListAsync(GetAddressTypeListInput input) {
            this.GetAddressTypeListAsync(input, null);
        }
        
        public void GetAddressTypeListAsync(GetAddressTypeListInput input, object userState) {
            if ((this.onBeginGetAddressTypeListDelegate == null)) {
                this.onBeginGetAddressTypeListDelegate = new BeginOperationDelegate(this.OnBeginGetAddressTypeList);
            }
            if ((this.onEndGetAddressTypeListDelegate == null)) {
                this.onEndGetAddressTypeListDelegate = new EndOperationDelegate(this.OnEndGetAddressTypeList);
            }
            if ((this.onGetAddressTypeListCompletedDelegate == null)) {
                this.onGetAddressTypeListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAddressTypeListCompleted);
            }
            base.InvokeAsync(this.onBeginGetAddressTypeListDelegate, new object[] {
                        input}, this.onEndGetAddressTypeListDelegate, this.onGetAddressTypeListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SvcBusinessPartner.BeginGetBusinessPartnerList(GetBusinessPartnerListInput input, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBusinessPartnerList(input, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBusinessPartnerListOutput SvcBusinessPartner.EndGetBusinessPartnerList(System.IAsyncResult result) {
            return base.Channel.EndGetBusinessPartnerList(result);
        }
        
        private System.IAsyncResult OnBeginGetBusinessPartnerList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetBusinessPartnerListInput input = ((GetBusinessPartnerListInput)(inValues[0]));
            return ((SvcBusinessPartner)(this)).BeginGetBusinessPartnerList(input, callback, asyncState);
        }
        
        private object[] OnEndGetBusinessPartnerList(System.IAsyncResult result) {
            GetBusinessPartnerListOutput retVal = ((SvcBusinessPartner)(this)).EndGetBusinessPartnerList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBusinessPartnerListCompleted(object state) {
            if ((this.GetBusinessPartnerListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBusinessPartnerListCompleted(this, new GetBusinessPartnerListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBusinessPartnerListAsync(GetBusinessPartnerListInput input) {
            this.GetBusinessPartnerListAsync(input, null);
        }
        
        public void GetBusinessPartnerListAsync(GetBusinessPartnerListInput input, object userState) {
            if ((this.onBeginGetBusinessPartnerListDelegate == null)) {
                this.onBeginGetBusinessPartnerListDelegate = new BeginOperationDelegate(this.OnBeginGetBusinessPartnerList);
            }
            if ((this.onEndGetBusinessPartnerListDelegate == null)) {
                this.onEndGetBusinessPartnerListDelegate = new EndOperationDelegate(this.OnEndGetBusinessPartnerList);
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
        
        protected override SvcBusinessPartner CreateChannel() {
            return new SvcBusinessPartnerClientChannel(this);
        }
        
        private class SvcBusinessPartnerClientChannel : ChannelBase<SvcBusinessPartner>, SvcBusinessPartner {
            
            public SvcBusinessPartnerClientChannel(System.ServiceModel.ClientBase<SvcBusinessPartner> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetBusinessPartnerInstance(GetBusinessPartnerInstanceInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("GetBusinessPartnerInstance", _args, callback, asyncState);
                return _result;
            }
            
            public GetBusinessPartnerInstanceOutput EndGetBusinessPartnerInstance(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetBusinessPartnerInstanceOutput _result = ((GetBusinessPartnerInstanceOutput)(base.EndInvoke("GetBusinessPartnerInstance", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetNewBusinessPartnerInstance(GetNewBusinessPartnerInstanceInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("GetNewBusinessPartnerInstance", _args, callback, asyncState);
                return _result;
            }
            
            public GetNewBusinessPartnerInstanceOutput EndGetNewBusinessPartnerInstance(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetNewBusinessPartnerInstanceOutput _result = ((GetNewBusinessPartnerInstanceOutput)(base.EndInvoke("GetNewBusinessPartnerInstance", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveBusinessPartner(SaveBusinessPartnerInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("SaveBusinessPartner", _args, callback, asyncState);
                return _result;
            }
            
            public SaveBusinessPartnerOutput EndSaveBusinessPartner(System.IAsyncResult result) {
                object[] _args = new object[0];
                SaveBusinessPartnerOutput _result = ((SaveBusinessPartnerOutput)(base.EndInvoke("SaveBusinessPartner", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAddressInstance(GetAddressInstanceInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("GetAddressInstance", _args, callback, asyncState);
                return _result;
            }
            
            public GetAddressInstanceOutput EndGetAddressInstance(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetAddressInstanceOutput _result = ((GetAddressInstanceOutput)(base.EndInvoke("GetAddressInstance", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveAddress(SaveAddressInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("SaveAddress", _args, callback, asyncState);
                return _result;
            }
            
            public SaveAddressOutput EndSaveAddress(System.IAsyncResult result) {
                object[] _args = new object[0];
                SaveAddressOutput _result = ((SaveAddressOutput)(base.EndInvoke("SaveAddress", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAddressTypeList(GetAddressTypeListInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("GetAddressTypeList", _args, callback, asyncState);
                return _result;
            }
            
            public GetAddressTypeListOutput EndGetAddressTypeList(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetAddressTypeListOutput _result = ((GetAddressTypeListOutput)(base.EndInvoke("GetAddressTypeList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBusinessPartnerList(GetBusinessPartnerListInput input, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = input;
                System.IAsyncResult _result = base.BeginInvoke("GetBusinessPartnerList", _args, callback, asyncState);
                return _result;
            }
            
            public GetBusinessPartnerListOutput EndGetBusinessPartnerList(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetBusinessPartnerListOutput _result = ((GetBusinessPartnerListOutput)(base.EndInvoke("GetBusinessPartnerList", _args, result)));
                return _result;
            }
        }
    }
}
