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
}

#pragma warning restore 1591
