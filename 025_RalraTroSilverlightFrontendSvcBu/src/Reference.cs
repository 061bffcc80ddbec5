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
}
