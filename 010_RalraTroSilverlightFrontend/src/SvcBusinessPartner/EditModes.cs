namespace RalraTro.SilverlightFrontend.SvcBusinessPartner {
    using System.Runtime.Serialization;
    
    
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
}
