namespace FlexiTouchLibrary.LoginUser {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.americasystems.se", ConfigurationName="LoginUser.Permission3Soap")]
    public interface Permission3Soap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.americasystems.se/GetAccessToWebServiceByUserIdAndPassword", ReplyAction="*")]
        System.Threading.Tasks.Task<FlexiTouchLibrary.LoginUser.GetAccessToWebServiceByUserIdAndPasswordResponse> GetAccessToWebServiceByUserIdAndPasswordAsync(FlexiTouchLibrary.LoginUser.GetAccessToWebServiceByUserIdAndPasswordRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public sealed class Permission3SoapClient : System.ServiceModel.ClientBase<Permission3Soap>, Permission3Soap {
        
        public Permission3SoapClient() : 
                base(Permission3SoapClient.GetDefaultBinding(), Permission3SoapClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.Permission3Soap.ToString();
        }
        
        public Permission3SoapClient(EndpointConfiguration endpointConfiguration) : 
                base(Permission3SoapClient.GetBindingForEndpoint(endpointConfiguration), Permission3SoapClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public Permission3SoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(Permission3SoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public Permission3SoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(Permission3SoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public Permission3SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Threading.Tasks.Task<FlexiTouchLibrary.LoginUser.GetAccessToWebServiceByUserIdAndPasswordResponse> GetAccessToWebServiceByUserIdAndPasswordAsync(FlexiTouchLibrary.LoginUser.GetAccessToWebServiceByUserIdAndPasswordRequest request) {
            return base.Channel.GetAccessToWebServiceByUserIdAndPasswordAsync(request);
        }
        
        public enum EndpointConfiguration {
            
            Permission3Soap,
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.Permission3Soap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.Permission3Soap)) {
                return new System.ServiceModel.EndpointAddress("http://gitsys.golf.se/WSAPI/Ver_3/Permission/Permission3.asmx");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return Permission3SoapClient.GetBindingForEndpoint(EndpointConfiguration.Permission3Soap);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return Permission3SoapClient.GetEndpointAddress(EndpointConfiguration.Permission3Soap);
        }
    }
}

namespace FlexiTouchLibrary.LoginUser {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccessToWebServiceByUserIdAndPassword", WrapperNamespace="http://www.americasystems.se", IsWrapped=true)]
    public sealed class GetAccessToWebServiceByUserIdAndPasswordRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccessToWebServiceByUserIdAndPasswordResponse", WrapperNamespace="http://www.americasystems.se", IsWrapped=true)]
    public sealed class GetAccessToWebServiceByUserIdAndPasswordResponse {
    }
}
