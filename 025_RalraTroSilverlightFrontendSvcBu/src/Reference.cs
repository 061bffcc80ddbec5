namespace RalraTro.SilverlightFrontend.SvcBusinessPartner {
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InputBase", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.We" +
        "b")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceInput))]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GetNewBusinessPartnerInstanceInput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferO" +
        "bject")]
    public class GetNewBusinessPartnerInstanceInput : RalraTro.SilverlightFrontend.SvcBusinessPartner.InputBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveBusinessPartnerInput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferO" +
        "bject")]
    public class SaveBusinessPartnerInput : RalraTro.SilverlightFrontend.SvcBusinessPartner.InputBase {
        
        private RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoBusinessPartner DaoBusinessPartnerField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoBusinessPartner DaoBusinessPartner {
            get {
                return this.DaoBusinessPartnerField;
            }
            set {
                if ((object.ReferenceEquals(this.DaoBusinessPartnerField, value) != true)) {
                    this.DaoBusinessPartnerField = value;
                    this.RaisePropertyChanged("DaoBusinessPartner");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAddressInstanceInput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferO" +
        "bject")]
    public class GetAddressInstanceInput : RalraTro.SilverlightFrontend.SvcBusinessPartner.InputBase {
        
        private int AddressIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AddressID {
            get {
                return this.AddressIDField;
            }
            set {
                if ((this.AddressIDField.Equals(value) != true)) {
                    this.AddressIDField = value;
                    this.RaisePropertyChanged("AddressID");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveAddressInput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferO" +
        "bject")]
    public class SaveAddressInput : RalraTro.SilverlightFrontend.SvcBusinessPartner.InputBase {
        
        private RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoAddress DaoAddressField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoAddress DaoAddress {
            get {
                return this.DaoAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.DaoAddressField, value) != true)) {
                    this.DaoAddressField = value;
                    this.RaisePropertyChanged("DaoAddress");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAddressTypeListInput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferO" +
        "bject")]
    public class GetAddressTypeListInput : RalraTro.SilverlightFrontend.SvcBusinessPartner.InputBase {
        
        private System.Nullable<int> LanguageIDField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetBusinessPartnerListInput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.Service" +
        "TransferObject")]
    public class GetBusinessPartnerListInput : RalraTro.SilverlightFrontend.SvcBusinessPartner.InputBase {
        
        private System.Nullable<int> LanguageIDField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetBusinessPartnerInstanceInput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceT" +
        "ransferObject")]
    public class GetBusinessPartnerInstanceInput : RalraTro.SilverlightFrontend.SvcBusinessPartner.InputBase {
        
        private string BusinessPartnerIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BusinessPartnerID {
            get {
                return this.BusinessPartnerIDField;
            }
            set {
                if ((object.ReferenceEquals(this.BusinessPartnerIDField, value) != true)) {
                    this.BusinessPartnerIDField = value;
                    this.RaisePropertyChanged("BusinessPartnerID");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoBaseClass", Namespace="http://schemas.datacontract.org/2004/07/RalraTro")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoAddress))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoBaseClass))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoAddressType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoBusinessPartner))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.DtoBusinessPartnerList))]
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
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.OutputBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.InputBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.EditModes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoAddressType>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<RalraTro.SilverlightFrontend.SvcBusinessPartner.DtoBusinessPartnerList>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.DtoBusinessPartnerList))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.ObjectModel.ObservableCollection<object>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<int, string>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoAddressType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.DtoBaseClass))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceInput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoBusinessPartner))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoAddress))]
    public class DaoBaseClass : RalraTro.SilverlightFrontend.SvcBusinessPartner.DtoBaseClass {
        
        private System.Collections.ObjectModel.ObservableCollection<object> ChangedFieldsField;
        
        private RalraTro.SilverlightFrontend.SvcBusinessPartner.EditModes EditModeField;
        
        private RalraTro.SilverlightFrontend.SvcBusinessPartner.EditModes _editModeField;
        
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
        public RalraTro.SilverlightFrontend.SvcBusinessPartner.EditModes EditMode {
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
        public RalraTro.SilverlightFrontend.SvcBusinessPartner.EditModes _editMode {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DaoBusinessPartner", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.BusinessLayer")]
    public class DaoBusinessPartner : RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoBaseClass {
        
        private string BusinessPartnerIDField;
        
        private System.Nullable<int> ChangedByField;
        
        private System.Nullable<int> CreatedByField;
        
        private System.Nullable<System.DateTime> DateDeletedField;
        
        private System.Nullable<int> DeletedByField;
        
        private string HomepageField;
        
        private bool IsClientField;
        
        private bool IsRestrictedField;
        
        private bool IsSupplierField;
        
        private System.Nullable<System.DateTime> LastChangeField;
        
        private string MatchcodeField;
        
        private string NoticeField;
        
        private System.Nullable<int> OrganizationalUnitIDField;
        
        private System.Nullable<short> PaymentDaysField;
        
        private System.Nullable<short> PaymentDiscountField;
        
        private System.Nullable<short> PaymentDiscountDaysField;
        
        private System.Nullable<int> TermsOfDeliveryField;
        
        private System.Nullable<int> TermsOfPaymentField;
        
        private System.Nullable<int> TermsOfPaymentInvoiceField;
        
        private string YourIdForUsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BusinessPartnerID {
            get {
                return this.BusinessPartnerIDField;
            }
            set {
                if ((object.ReferenceEquals(this.BusinessPartnerIDField, value) != true)) {
                    this.BusinessPartnerIDField = value;
                    this.RaisePropertyChanged("BusinessPartnerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ChangedBy {
            get {
                return this.ChangedByField;
            }
            set {
                if ((this.ChangedByField.Equals(value) != true)) {
                    this.ChangedByField = value;
                    this.RaisePropertyChanged("ChangedBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CreatedBy {
            get {
                return this.CreatedByField;
            }
            set {
                if ((this.CreatedByField.Equals(value) != true)) {
                    this.CreatedByField = value;
                    this.RaisePropertyChanged("CreatedBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateDeleted {
            get {
                return this.DateDeletedField;
            }
            set {
                if ((this.DateDeletedField.Equals(value) != true)) {
                    this.DateDeletedField = value;
                    this.RaisePropertyChanged("DateDeleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeletedBy {
            get {
                return this.DeletedByField;
            }
            set {
                if ((this.DeletedByField.Equals(value) != true)) {
                    this.DeletedByField = value;
                    this.RaisePropertyChanged("DeletedBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Homepage {
            get {
                return this.HomepageField;
            }
            set {
                if ((object.ReferenceEquals(this.HomepageField, value) != true)) {
                    this.HomepageField = value;
                    this.RaisePropertyChanged("Homepage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsClient {
            get {
                return this.IsClientField;
            }
            set {
                if ((this.IsClientField.Equals(value) != true)) {
                    this.IsClientField = value;
                    this.RaisePropertyChanged("IsClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRestricted {
            get {
                return this.IsRestrictedField;
            }
            set {
                if ((this.IsRestrictedField.Equals(value) != true)) {
                    this.IsRestrictedField = value;
                    this.RaisePropertyChanged("IsRestricted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSupplier {
            get {
                return this.IsSupplierField;
            }
            set {
                if ((this.IsSupplierField.Equals(value) != true)) {
                    this.IsSupplierField = value;
                    this.RaisePropertyChanged("IsSupplier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastChange {
            get {
                return this.LastChangeField;
            }
            set {
                if ((this.LastChangeField.Equals(value) != true)) {
                    this.LastChangeField = value;
                    this.RaisePropertyChanged("LastChange");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Matchcode {
            get {
                return this.MatchcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.MatchcodeField, value) != true)) {
                    this.MatchcodeField = value;
                    this.RaisePropertyChanged("Matchcode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notice {
            get {
                return this.NoticeField;
            }
            set {
                if ((object.ReferenceEquals(this.NoticeField, value) != true)) {
                    this.NoticeField = value;
                    this.RaisePropertyChanged("Notice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OrganizationalUnitID {
            get {
                return this.OrganizationalUnitIDField;
            }
            set {
                if ((this.OrganizationalUnitIDField.Equals(value) != true)) {
                    this.OrganizationalUnitIDField = value;
                    this.RaisePropertyChanged("OrganizationalUnitID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> PaymentDays {
            get {
                return this.PaymentDaysField;
            }
            set {
                if ((this.PaymentDaysField.Equals(value) != true)) {
                    this.PaymentDaysField = value;
                    this.RaisePropertyChanged("PaymentDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> PaymentDiscount {
            get {
                return this.PaymentDiscountField;
            }
            set {
                if ((this.PaymentDiscountField.Equals(value) != true)) {
                    this.PaymentDiscountField = value;
                    this.RaisePropertyChanged("PaymentDiscount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> PaymentDiscountDays {
            get {
                return this.PaymentDiscountDaysField;
            }
            set {
                if ((this.PaymentDiscountDaysField.Equals(value) != true)) {
                    this.PaymentDiscountDaysField = value;
                    this.RaisePropertyChanged("PaymentDiscountDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TermsOfDelivery {
            get {
                return this.TermsOfDeliveryField;
            }
            set {
                if ((this.TermsOfDeliveryField.Equals(value) != true)) {
                    this.TermsOfDeliveryField = value;
                    this.RaisePropertyChanged("TermsOfDelivery");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TermsOfPayment {
            get {
                return this.TermsOfPaymentField;
            }
            set {
                if ((this.TermsOfPaymentField.Equals(value) != true)) {
                    this.TermsOfPaymentField = value;
                    this.RaisePropertyChanged("TermsOfPayment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TermsOfPaymentInvoice {
            get {
                return this.TermsOfPaymentInvoiceField;
            }
            set {
                if ((this.TermsOfPaymentInvoiceField.Equals(value) != true)) {
                    this.TermsOfPaymentInvoiceField = value;
                    this.RaisePropertyChanged("TermsOfPaymentInvoice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YourIdForUs {
            get {
                return this.YourIdForUsField;
            }
            set {
                if ((object.ReferenceEquals(this.YourIdForUsField, value) != true)) {
                    this.YourIdForUsField = value;
                    this.RaisePropertyChanged("YourIdForUs");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputBase", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListOutput))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListOutput))]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GetBusinessPartnerInstanceOutput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferObject")]
    public class GetBusinessPartnerInstanceOutput : RalraTro.SilverlightFrontend.SvcBusinessPartner.OutputBase {
        
        private RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoBusinessPartner DaoBusinessPartnerField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoBusinessPartner DaoBusinessPartner {
            get {
                return this.DaoBusinessPartnerField;
            }
            set {
                if ((object.ReferenceEquals(this.DaoBusinessPartnerField, value) != true)) {
                    this.DaoBusinessPartnerField = value;
                    this.RaisePropertyChanged("DaoBusinessPartner");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetNewBusinessPartnerInstanceOutput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferObject")]
    public class GetNewBusinessPartnerInstanceOutput : RalraTro.SilverlightFrontend.SvcBusinessPartner.OutputBase {
        
        private RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoBusinessPartner DaoBusinessPartnerField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoBusinessPartner DaoBusinessPartner {
            get {
                return this.DaoBusinessPartnerField;
            }
            set {
                if ((object.ReferenceEquals(this.DaoBusinessPartnerField, value) != true)) {
                    this.DaoBusinessPartnerField = value;
                    this.RaisePropertyChanged("DaoBusinessPartner");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveBusinessPartnerOutput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferObject")]
    public class SaveBusinessPartnerOutput : RalraTro.SilverlightFrontend.SvcBusinessPartner.OutputBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAddressInstanceOutput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferObject")]
    public class GetAddressInstanceOutput : RalraTro.SilverlightFrontend.SvcBusinessPartner.OutputBase {
        
        private RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoAddress DaoAddressField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoAddress DaoAddress {
            get {
                return this.DaoAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.DaoAddressField, value) != true)) {
                    this.DaoAddressField = value;
                    this.RaisePropertyChanged("DaoAddress");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveAddressOutput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferObject")]
    public class SaveAddressOutput : RalraTro.SilverlightFrontend.SvcBusinessPartner.OutputBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAddressTypeListOutput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferObject")]
    public class GetAddressTypeListOutput : RalraTro.SilverlightFrontend.SvcBusinessPartner.OutputBase {
        
        private System.Collections.ObjectModel.ObservableCollection<RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoAddressType> DaoAddressTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoAddressType> DaoAddressType {
            get {
                return this.DaoAddressTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.DaoAddressTypeField, value) != true)) {
                    this.DaoAddressTypeField = value;
                    this.RaisePropertyChanged("DaoAddressType");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetBusinessPartnerListOutput", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.SilverlightFrontend.Web.ServiceTransferObject")]
    public class GetBusinessPartnerListOutput : RalraTro.SilverlightFrontend.SvcBusinessPartner.OutputBase {
        
        private System.Collections.ObjectModel.ObservableCollection<RalraTro.SilverlightFrontend.SvcBusinessPartner.DtoBusinessPartnerList> DtoBusinessPartnerListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RalraTro.SilverlightFrontend.SvcBusinessPartner.DtoBusinessPartnerList> DtoBusinessPartnerList {
            get {
                return this.DtoBusinessPartnerListField;
            }
            set {
                if ((object.ReferenceEquals(this.DtoBusinessPartnerListField, value) != true)) {
                    this.DtoBusinessPartnerListField = value;
                    this.RaisePropertyChanged("DtoBusinessPartnerList");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DaoAddress", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.BusinessLayer")]
    public class DaoAddress : RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoBaseClass {
        
        private int AddressIDField;
        
        private int AddressTypeIDField;
        
        private string CellPhoneField;
        
        private System.Nullable<int> ChangedByField;
        
        private string CityField;
        
        private int CountryIDField;
        
        private System.Nullable<int> CreatedByField;
        
        private System.Nullable<System.DateTime> DateDeletedField;
        
        private System.Nullable<int> DeletedByField;
        
        private string EmailField;
        
        private string FaxField;
        
        private System.Nullable<int> LanguageIDField;
        
        private System.Nullable<System.DateTime> LastChangeField;
        
        private string Name1Field;
        
        private string Name2Field;
        
        private string Name3Field;
        
        private string PhoneField;
        
        private string PostboxField;
        
        private string PostboxZipField;
        
        private string StreetField;
        
        private string TaxIDField;
        
        private int UserLanguageIDField;
        
        private string ZipField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AddressID {
            get {
                return this.AddressIDField;
            }
            set {
                if ((this.AddressIDField.Equals(value) != true)) {
                    this.AddressIDField = value;
                    this.RaisePropertyChanged("AddressID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AddressTypeID {
            get {
                return this.AddressTypeIDField;
            }
            set {
                if ((this.AddressTypeIDField.Equals(value) != true)) {
                    this.AddressTypeIDField = value;
                    this.RaisePropertyChanged("AddressTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CellPhone {
            get {
                return this.CellPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.CellPhoneField, value) != true)) {
                    this.CellPhoneField = value;
                    this.RaisePropertyChanged("CellPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ChangedBy {
            get {
                return this.ChangedByField;
            }
            set {
                if ((this.ChangedByField.Equals(value) != true)) {
                    this.ChangedByField = value;
                    this.RaisePropertyChanged("ChangedBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountryID {
            get {
                return this.CountryIDField;
            }
            set {
                if ((this.CountryIDField.Equals(value) != true)) {
                    this.CountryIDField = value;
                    this.RaisePropertyChanged("CountryID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CreatedBy {
            get {
                return this.CreatedByField;
            }
            set {
                if ((this.CreatedByField.Equals(value) != true)) {
                    this.CreatedByField = value;
                    this.RaisePropertyChanged("CreatedBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateDeleted {
            get {
                return this.DateDeletedField;
            }
            set {
                if ((this.DateDeletedField.Equals(value) != true)) {
                    this.DateDeletedField = value;
                    this.RaisePropertyChanged("DateDeleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeletedBy {
            get {
                return this.DeletedByField;
            }
            set {
                if ((this.DeletedByField.Equals(value) != true)) {
                    this.DeletedByField = value;
                    this.RaisePropertyChanged("DeletedBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxField, value) != true)) {
                    this.FaxField = value;
                    this.RaisePropertyChanged("Fax");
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
        public System.Nullable<System.DateTime> LastChange {
            get {
                return this.LastChangeField;
            }
            set {
                if ((this.LastChangeField.Equals(value) != true)) {
                    this.LastChangeField = value;
                    this.RaisePropertyChanged("LastChange");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name1 {
            get {
                return this.Name1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Name1Field, value) != true)) {
                    this.Name1Field = value;
                    this.RaisePropertyChanged("Name1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name2 {
            get {
                return this.Name2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Name2Field, value) != true)) {
                    this.Name2Field = value;
                    this.RaisePropertyChanged("Name2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name3 {
            get {
                return this.Name3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Name3Field, value) != true)) {
                    this.Name3Field = value;
                    this.RaisePropertyChanged("Name3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneField, value) != true)) {
                    this.PhoneField = value;
                    this.RaisePropertyChanged("Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Postbox {
            get {
                return this.PostboxField;
            }
            set {
                if ((object.ReferenceEquals(this.PostboxField, value) != true)) {
                    this.PostboxField = value;
                    this.RaisePropertyChanged("Postbox");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostboxZip {
            get {
                return this.PostboxZipField;
            }
            set {
                if ((object.ReferenceEquals(this.PostboxZipField, value) != true)) {
                    this.PostboxZipField = value;
                    this.RaisePropertyChanged("PostboxZip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Street {
            get {
                return this.StreetField;
            }
            set {
                if ((object.ReferenceEquals(this.StreetField, value) != true)) {
                    this.StreetField = value;
                    this.RaisePropertyChanged("Street");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaxID {
            get {
                return this.TaxIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxIDField, value) != true)) {
                    this.TaxIDField = value;
                    this.RaisePropertyChanged("TaxID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserLanguageID {
            get {
                return this.UserLanguageIDField;
            }
            set {
                if ((this.UserLanguageIDField.Equals(value) != true)) {
                    this.UserLanguageIDField = value;
                    this.RaisePropertyChanged("UserLanguageID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipField, value) != true)) {
                    this.ZipField = value;
                    this.RaisePropertyChanged("Zip");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DaoAddressType", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.BusinessLayer")]
    public class DaoAddressType : RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoBaseClass {
        
        private int AddressTypeIDField;
        
        private int IDField;
        
        private System.Nullable<int> LanguageIDField;
        
        private string TextField;
        
        private string TranslatedTextField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AddressTypeID {
            get {
                return this.AddressTypeIDField;
            }
            set {
                if ((this.AddressTypeIDField.Equals(value) != true)) {
                    this.AddressTypeIDField = value;
                    this.RaisePropertyChanged("AddressTypeID");
                }
            }
        }
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoBusinessPartnerList", Namespace="http://schemas.datacontract.org/2004/07/RalraTro.BusinessLayer")]
    public class DtoBusinessPartnerList : RalraTro.SilverlightFrontend.SvcBusinessPartner.DtoBaseClass {
        
        private string BusinessPartnerIDField;
        
        private string MatchcodeField;
        
        private string HomepageField;
        
        private short PaymentDaysField;
        
        private short PaymentDiscountDaysField;
        
        private float PaymentDiscountField;
        
        private int TermsOfPaymentField;
        
        private int TermsOfPaymentInvoiceField;
        
        private bool IsClientField;
        
        private bool IsSupplierField;
        
        private bool IsRestrictedField;
        
        private string YourIdForUsField;
        
        private string NoticeField;
        
        private System.Nullable<int> OrganizationalUnitIDField;
        
        private System.Nullable<System.DateTime> BusinessPartnerDateDeletedField;
        
        private System.Nullable<int> AddressIDField;
        
        private System.Nullable<int> AddressTypeIDField;
        
        private string AddressTypeTextField;
        
        private System.Nullable<int> LanguageIDField;
        
        private string Name1Field;
        
        private string Name2Field;
        
        private string Name3Field;
        
        private string StreetField;
        
        private string PostboxField;
        
        private string PostboxZipField;
        
        private string ZipField;
        
        private string CityField;
        
        private System.Nullable<int> CountryIDField;
        
        private string PhoneField;
        
        private string FaxField;
        
        private string CellPhoneField;
        
        private string EmailField;
        
        private string TaxIDField;
        
        private System.Nullable<System.DateTime> AddressDateDeletedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BusinessPartnerID {
            get {
                return this.BusinessPartnerIDField;
            }
            set {
                if ((object.ReferenceEquals(this.BusinessPartnerIDField, value) != true)) {
                    this.BusinessPartnerIDField = value;
                    this.RaisePropertyChanged("BusinessPartnerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Matchcode {
            get {
                return this.MatchcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.MatchcodeField, value) != true)) {
                    this.MatchcodeField = value;
                    this.RaisePropertyChanged("Matchcode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Homepage {
            get {
                return this.HomepageField;
            }
            set {
                if ((object.ReferenceEquals(this.HomepageField, value) != true)) {
                    this.HomepageField = value;
                    this.RaisePropertyChanged("Homepage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short PaymentDays {
            get {
                return this.PaymentDaysField;
            }
            set {
                if ((this.PaymentDaysField.Equals(value) != true)) {
                    this.PaymentDaysField = value;
                    this.RaisePropertyChanged("PaymentDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short PaymentDiscountDays {
            get {
                return this.PaymentDiscountDaysField;
            }
            set {
                if ((this.PaymentDiscountDaysField.Equals(value) != true)) {
                    this.PaymentDiscountDaysField = value;
                    this.RaisePropertyChanged("PaymentDiscountDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float PaymentDiscount {
            get {
                return this.PaymentDiscountField;
            }
            set {
                if ((this.PaymentDiscountField.Equals(value) != true)) {
                    this.PaymentDiscountField = value;
                    this.RaisePropertyChanged("PaymentDiscount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TermsOfPayment {
            get {
                return this.TermsOfPaymentField;
            }
            set {
                if ((this.TermsOfPaymentField.Equals(value) != true)) {
                    this.TermsOfPaymentField = value;
                    this.RaisePropertyChanged("TermsOfPayment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TermsOfPaymentInvoice {
            get {
                return this.TermsOfPaymentInvoiceField;
            }
            set {
                if ((this.TermsOfPaymentInvoiceField.Equals(value) != true)) {
                    this.TermsOfPaymentInvoiceField = value;
                    this.RaisePropertyChanged("TermsOfPaymentInvoice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsClient {
            get {
                return this.IsClientField;
            }
            set {
                if ((this.IsClientField.Equals(value) != true)) {
                    this.IsClientField = value;
                    this.RaisePropertyChanged("IsClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSupplier {
            get {
                return this.IsSupplierField;
            }
            set {
                if ((this.IsSupplierField.Equals(value) != true)) {
                    this.IsSupplierField = value;
                    this.RaisePropertyChanged("IsSupplier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRestricted {
            get {
                return this.IsRestrictedField;
            }
            set {
                if ((this.IsRestrictedField.Equals(value) != true)) {
                    this.IsRestrictedField = value;
                    this.RaisePropertyChanged("IsRestricted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YourIdForUs {
            get {
                return this.YourIdForUsField;
            }
            set {
                if ((object.ReferenceEquals(this.YourIdForUsField, value) != true)) {
                    this.YourIdForUsField = value;
                    this.RaisePropertyChanged("YourIdForUs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notice {
            get {
                return this.NoticeField;
            }
            set {
                if ((object.ReferenceEquals(this.NoticeField, value) != true)) {
                    this.NoticeField = value;
                    this.RaisePropertyChanged("Notice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OrganizationalUnitID {
            get {
                return this.OrganizationalUnitIDField;
            }
            set {
                if ((this.OrganizationalUnitIDField.Equals(value) != true)) {
                    this.OrganizationalUnitIDField = value;
                    this.RaisePropertyChanged("OrganizationalUnitID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BusinessPartnerDateDeleted {
            get {
                return this.BusinessPartnerDateDeletedField;
            }
            set {
                if ((this.BusinessPartnerDateDeletedField.Equals(value) != true)) {
                    this.BusinessPartnerDateDeletedField = value;
                    this.RaisePropertyChanged("BusinessPartnerDateDeleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AddressID {
            get {
                return this.AddressIDField;
            }
            set {
                if ((this.AddressIDField.Equals(value) != true)) {
                    this.AddressIDField = value;
                    this.RaisePropertyChanged("AddressID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AddressTypeID {
            get {
                return this.AddressTypeIDField;
            }
            set {
                if ((this.AddressTypeIDField.Equals(value) != true)) {
                    this.AddressTypeIDField = value;
                    this.RaisePropertyChanged("AddressTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressTypeText {
            get {
                return this.AddressTypeTextField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressTypeTextField, value) != true)) {
                    this.AddressTypeTextField = value;
                    this.RaisePropertyChanged("AddressTypeText");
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
        public string Name1 {
            get {
                return this.Name1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Name1Field, value) != true)) {
                    this.Name1Field = value;
                    this.RaisePropertyChanged("Name1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name2 {
            get {
                return this.Name2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Name2Field, value) != true)) {
                    this.Name2Field = value;
                    this.RaisePropertyChanged("Name2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name3 {
            get {
                return this.Name3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Name3Field, value) != true)) {
                    this.Name3Field = value;
                    this.RaisePropertyChanged("Name3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Street {
            get {
                return this.StreetField;
            }
            set {
                if ((object.ReferenceEquals(this.StreetField, value) != true)) {
                    this.StreetField = value;
                    this.RaisePropertyChanged("Street");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Postbox {
            get {
                return this.PostboxField;
            }
            set {
                if ((object.ReferenceEquals(this.PostboxField, value) != true)) {
                    this.PostboxField = value;
                    this.RaisePropertyChanged("Postbox");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostboxZip {
            get {
                return this.PostboxZipField;
            }
            set {
                if ((object.ReferenceEquals(this.PostboxZipField, value) != true)) {
                    this.PostboxZipField = value;
                    this.RaisePropertyChanged("PostboxZip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipField, value) != true)) {
                    this.ZipField = value;
                    this.RaisePropertyChanged("Zip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CountryID {
            get {
                return this.CountryIDField;
            }
            set {
                if ((this.CountryIDField.Equals(value) != true)) {
                    this.CountryIDField = value;
                    this.RaisePropertyChanged("CountryID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneField, value) != true)) {
                    this.PhoneField = value;
                    this.RaisePropertyChanged("Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxField, value) != true)) {
                    this.FaxField = value;
                    this.RaisePropertyChanged("Fax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CellPhone {
            get {
                return this.CellPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.CellPhoneField, value) != true)) {
                    this.CellPhoneField = value;
                    this.RaisePropertyChanged("CellPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaxID {
            get {
                return this.TaxIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxIDField, value) != true)) {
                    this.TaxIDField = value;
                    this.RaisePropertyChanged("TaxID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AddressDateDeleted {
            get {
                return this.AddressDateDeletedField;
            }
            set {
                if ((this.AddressDateDeletedField.Equals(value) != true)) {
                    this.AddressDateDeletedField = value;
                    this.RaisePropertyChanged("AddressDateDeleted");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetBusinessPartnerInstanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetBusinessPartnerInstanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceOutput Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerInstanceOutput)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetNewBusinessPartnerInstanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetNewBusinessPartnerInstanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceOutput Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((RalraTro.SilverlightFrontend.SvcBusinessPartner.GetNewBusinessPartnerInstanceOutput)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaveBusinessPartnerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveBusinessPartnerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerOutput Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveBusinessPartnerOutput)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetAddressInstanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAddressInstanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceOutput Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressInstanceOutput)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaveAddressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressOutput Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((RalraTro.SilverlightFrontend.SvcBusinessPartner.SaveAddressOutput)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetAddressTypeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAddressTypeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListOutput Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((RalraTro.SilverlightFrontend.SvcBusinessPartner.GetAddressTypeListOutput)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetBusinessPartnerListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetBusinessPartnerListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListOutput Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((RalraTro.SilverlightFrontend.SvcBusinessPartner.GetBusinessPartnerListOutput)(this.results[0]));
            }
        }
    }
}
