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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InputBase", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetMainMenuListInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveMainMenuInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteMainMenuInput))]
    public class InputBase : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string SoapPasswordField;
        
        private string SoapUserField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoapPassword {
            get {
                return this.SoapPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.SoapPasswordField, value) != true)) {
                    this.SoapPasswordField = value;
                    this.RaisePropertyChanged("SoapPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoapUser {
            get {
                return this.SoapUserField;
            }
            set {
                if ((object.ReferenceEquals(this.SoapUserField, value) != true)) {
                    this.SoapUserField = value;
                    this.RaisePropertyChanged("SoapUser");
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
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetMainMenuListOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveMainMenuOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteMainMenuOutput))]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GetMainMenuListInput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferObject")]
    public class GetMainMenuListInput : InputBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetMainMenuListOutput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferObject")]
    public class GetMainMenuListOutput : OutputBase {
        
        private System.Collections.ObjectModel.ObservableCollection<DaoMainMenu> DaoMainMenuField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<DaoMainMenu> DaoMainMenu {
            get {
                return this.DaoMainMenuField;
            }
            set {
                if ((object.ReferenceEquals(this.DaoMainMenuField, value) != true)) {
                    this.DaoMainMenuField = value;
                    this.RaisePropertyChanged("DaoMainMenu");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveMainMenuInput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferObject")]
    public class SaveMainMenuInput : InputBase {
        
        private DaoMainMenu DaoMainMenuField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DaoMainMenu DaoMainMenu {
            get {
                return this.DaoMainMenuField;
            }
            set {
                if ((object.ReferenceEquals(this.DaoMainMenuField, value) != true)) {
                    this.DaoMainMenuField = value;
                    this.RaisePropertyChanged("DaoMainMenu");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveMainMenuOutput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferObject")]
    public class SaveMainMenuOutput : OutputBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteMainMenuInput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferObject")]
    public class DeleteMainMenuInput : InputBase {
        
        private DaoMainMenu DaoMainMenuField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DaoMainMenu DaoMainMenu {
            get {
                return this.DaoMainMenuField;
            }
            set {
                if ((object.ReferenceEquals(this.DaoMainMenuField, value) != true)) {
                    this.DaoMainMenuField = value;
                    this.RaisePropertyChanged("DaoMainMenu");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeleteMainMenuOutput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferObject")]
    public class DeleteMainMenuOutput : OutputBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoBaseClass", Namespace="http://schemas.datacontract.org/2004/07/RalraTro")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DaoBaseClass))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DaoMainMenu))]
    public class DtoBaseClass : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DaoBaseClass", Namespace="http://schemas.datacontract.org/2004/07/RalraTro")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DaoMainMenu))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EditModes))]
    public class DaoBaseClass : DtoBaseClass {
        
        private System.Collections.ObjectModel.ObservableCollection<object> ChangedFieldsField;
        
        private EditModes EditModeField;
        
        private EditModes _editModeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<object> ChangedFields {
            get {
                return this.ChangedFieldsField;
            }
            set {
                if ((object.ReferenceEquals(this.ChangedFieldsField, value) != true)) {
                    this.ChangedFieldsField = value;
                    this.RaisePropertyChanged("ChangedFields");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EditModes EditMode {
            get {
                return this.EditModeField;
            }
            set {
                if ((this.EditModeField.Equals(value) != true)) {
                    this.EditModeField = value;
                    this.RaisePropertyChanged("EditMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EditModes _editMode {
            get {
                return this._editModeField;
            }
            set {
                if ((this._editModeField.Equals(value) != true)) {
                    this._editModeField = value;
                    this.RaisePropertyChanged("_editMode");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DaoMainMenu", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.UI.Web.BusinessLayer")]
    public class DaoMainMenu : DaoBaseClass {
        
        private int MainMenuIDField;
        
        private string NameField;
        
        private string NavigateUrlField;
        
        private System.Nullable<int> ParentMenuIDField;
        
        private System.Nullable<int> SortField;
        
        private string TextField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MainMenuID {
            get {
                return this.MainMenuIDField;
            }
            set {
                if ((this.MainMenuIDField.Equals(value) != true)) {
                    this.MainMenuIDField = value;
                    this.RaisePropertyChanged("MainMenuID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NavigateUrl {
            get {
                return this.NavigateUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.NavigateUrlField, value) != true)) {
                    this.NavigateUrlField = value;
                    this.RaisePropertyChanged("NavigateUrl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ParentMenuID {
            get {
                return this.ParentMenuIDField;
            }
            set {
                if ((this.ParentMenuIDField.Equals(value) != true)) {
                    this.ParentMenuIDField = value;
                    this.RaisePropertyChanged("ParentMenuID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Sort {
            get {
                return this.SortField;
            }
            set {
                if ((this.SortField.Equals(value) != true)) {
                    this.SortField = value;
                    this.RaisePropertyChanged("Sort");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetMainMenuListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMainMenuListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public GetMainMenuListOutput Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((GetMainMenuListOutput)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaveMainMenuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveMainMenuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SaveMainMenuOutput Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((SaveMainMenuOutput)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DeleteMainMenuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DeleteMainMenuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DeleteMainMenuOutput Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((DeleteMainMenuOutput)(this.results[0]));
            }
        }
    }
}
