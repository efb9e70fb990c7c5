namespace FlexiTouchLibrary.web_golf_member {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0"), 
     System.Xml.Serialization.XmlTypeAttribute(Namespace="http://gitapi.golf.se/Member/Member3/literalTypes")]
    public enum AddressTypesSoapLiteral {
        
        RESIDENCE,
        
        ALTERNATIVE,
        
        WORK,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0"), 
     System.Xml.Serialization.XmlTypeAttribute(Namespace="http://gitapi.golf.se/Member/Member3/literalTypes")]
    public enum EmailAddressTypesSoapLiteral {
        
        PRIVATE,
        
        WORK,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://gitapi.golf.se/Member/Member3", ConfigurationName="web_golf_member.Member3Soap")]
    public interface Member3Soap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://gitapi.golf.se/Member/Member3/GetMemberMatrikelData_SoapLiteral", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetMemberMatrikelData_SoapLiteralResponse> GetMemberMatrikelData_SoapLiteralAsync(GetMemberMatrikelData_SoapLiteralRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0"), 
     System.Xml.Serialization.XmlTypeAttribute(Namespace="http://gitapi.golf.se/Member/Member3/literalTypes")]
    public enum MemberTypesSoapLiteral {
        
        ALL,
        
        VALID,
        
        ACTIVE,
        
        PASSIVE,
        
        QUEUE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0"), 
     System.Xml.Serialization.XmlTypeAttribute(Namespace="http://gitapi.golf.se/Member/Member3/literalTypes")]
    public enum ObjectStatusSoapLiteral {
        
        UNCHANGED,
        
        NEW,
        
        UPDATED,
        
        DELETED,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0"), 
     System.Xml.Serialization.XmlTypeAttribute(Namespace="http://gitapi.golf.se/Member/Member3/literalTypes")]
    public enum PhoneDeviceTypesSoapLiteral {
        
        ORDINARY,
        
        CELL,
        
        FAX,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0"), 
     System.Xml.Serialization.XmlTypeAttribute(Namespace="http://gitapi.golf.se/Member/Member3/literalTypes")]
    public enum PhoneTypesSoapLiteral {
        
        RESIDENCE,
        
        ALTERNATIVE,
        
        WORK,
    }
}

namespace FlexiTouchLibrary.web_golf_member {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMemberMatrikelData_SoapLiteral", WrapperNamespace="http://gitapi.golf.se/Member/Member3", IsWrapped=true)]
    public sealed class GetMemberMatrikelData_SoapLiteralRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMemberMatrikelData_SoapLiteralResponse", WrapperNamespace="http://gitapi.golf.se/Member/Member3", IsWrapped=true)]
    public sealed class GetMemberMatrikelData_SoapLiteralResponse {
    }
}
