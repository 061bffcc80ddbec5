#pragma warning disable 1591

namespace RalraTro.SilverlightFrontend.SvcReference {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetReferenceListInput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.S" +
        "erviceTransferObject")]
    public partial class GetReferenceListInput : InputBase {
        
        private System.Nullable<int> LanguageIDField;
        
        /// <remarks/>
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
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetReferenceGroupListInput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.S" +
        "erviceTransferObject")]
    public partial class GetReferenceGroupListInput : InputBase {
        
        private System.Nullable<int> LanguageIDField;
        
        /// <remarks/>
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
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetReferenceListOutput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.S" +
        "erviceTransferObject")]
    public partial class GetReferenceListOutput : OutputBase {
        
        private System.Collections.ObjectModel.ObservableCollection<DaoReference> DaoReferenceField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<DaoReference> DaoReference {
            get {
                return this.DaoReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.DaoReferenceField, value) != true)) {
                    this.DaoReferenceField = value;
                    this.RaisePropertyChanged("DaoReference");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetReferenceGroupListOutput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.S" +
        "erviceTransferObject")]
    public partial class GetReferenceGroupListOutput : OutputBase {
        
        private System.Collections.ObjectModel.ObservableCollection<DaoReferenceGroup> DaoReferenceGroupField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<DaoReferenceGroup> DaoReferenceGroup {
            get {
                return this.DaoReferenceGroupField;
            }
            set {
                if ((object.ReferenceEquals(this.DaoReferenceGroupField, value) != true)) {
                    this.DaoReferenceGroupField = value;
                    this.RaisePropertyChanged("DaoReferenceGroup");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DaoBaseClass", Namespace="http://schemas.datacontract.org/2004/07/RalraTro")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<int, string>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetReferenceListOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetReferenceListInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InputBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OutputBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DaoReference))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<DaoReference>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DaoReferenceGroup))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetReferenceGroupListOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<DaoReferenceGroup>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetReferenceGroupListInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<object>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EditModes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DtoBaseClass))]
    public partial class DaoBaseClass : DtoBaseClass {
        
        private System.Collections.ObjectModel.ObservableCollection<object> ChangedFieldsField;
        
        private EditModes EditModeField;
        
        private EditModes _editModeField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InputBase", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetReferenceListInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetReferenceGroupListInput))]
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
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetReferenceListOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetReferenceGroupListOutput))]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoBaseClass", Namespace="http://schemas.datacontract.org/2004/07/RalraTro")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DaoBaseClass))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DaoReference))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DaoReferenceGroup))]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DaoReference", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.BusinessLayer")]
    public class DaoReference : DaoBaseClass {
        
        private int IDField;
        
        private System.Nullable<int> LanguageIDField;
        
        private int ReferenceGroupIDField;
        
        private int ReferenceIDField;
        
        private System.Nullable<int> SortField;
        
        private string TextField;
        
        private string TranslatedTextField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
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
        public int ReferenceGroupID {
            get {
                return this.ReferenceGroupIDField;
            }
            set {
                if ((this.ReferenceGroupIDField.Equals(value) != true)) {
                    this.ReferenceGroupIDField = value;
                    this.RaisePropertyChanged("ReferenceGroupID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ReferenceID {
            get {
                return this.ReferenceIDField;
            }
            set {
                if ((this.ReferenceIDField.Equals(value) != true)) {
                    this.ReferenceIDField = value;
                    this.RaisePropertyChanged("ReferenceID");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TranslatedText {
            get {
                return this.TranslatedTextField;
            }
            set {
                if ((object.ReferenceEquals(this.TranslatedTextField, value) != true)) {
                    this.TranslatedTextField = value;
                    this.RaisePropertyChanged("TranslatedText");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DaoReferenceGroup", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.BusinessLayer")]
    public class DaoReferenceGroup : DaoBaseClass {
        
        private int IDField;
        
        private System.Nullable<int> LanguageIDField;
        
        private string NameField;
        
        private int ReferenceGroupIDField;
        
        private System.Nullable<int> SortField;
        
        private string TextField;
        
        private string TranslatedTextField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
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
        public int ReferenceGroupID {
            get {
                return this.ReferenceGroupIDField;
            }
            set {
                if ((this.ReferenceGroupIDField.Equals(value) != true)) {
                    this.ReferenceGroupIDField = value;
                    this.RaisePropertyChanged("ReferenceGroupID");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TranslatedText {
            get {
                return this.TranslatedTextField;
            }
            set {
                if ((object.ReferenceEquals(this.TranslatedTextField, value) != true)) {
                    this.TranslatedTextField = value;
                    this.RaisePropertyChanged("TranslatedText");
                }
            }
        }
    }
}

#pragma warning restore 1591
