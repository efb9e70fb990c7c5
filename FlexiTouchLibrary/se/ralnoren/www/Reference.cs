namespace FlexiTouchLibrary.se.ralnoren.www {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UserIsGITUserForThisClubResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public sealed class UserIsGITUserForThisClubResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool UserIsGITUserForThisClubResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int userId;
        
        public UserIsGITUserForThisClubResponse() {
        }
        
        public UserIsGITUserForThisClubResponse(bool UserIsGITUserForThisClubResult, int userId) {
            this.UserIsGITUserForThisClubResult = UserIsGITUserForThisClubResult;
            this.userId = userId;
        }
    }
}

namespace FlexiTouchLibrary.se.ralnoren.www {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="se.ralnoren.www.IFlexiWebService")]
    public interface IFlexiWebService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/GetData", ReplyAction="http://tempuri.org/IFlexiWebService/GetDataResponse")]
        System.Threading.Tasks.Task<string> GetDataAsync(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/LoginToClub", ReplyAction="http://tempuri.org/IFlexiWebService/LoginToClubResponse")]
        System.Threading.Tasks.Task<int> LoginToClubAsync(string uniqueClubNr, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/LoadCurrentScheduleCost", ReplyAction="http://tempuri.org/IFlexiWebService/LoadCurrentScheduleCostResponse")]
        System.Threading.Tasks.Task<int> LoadCurrentScheduleCostAsync(int clubId, string dayofweek, string time, string currentDate, int productId, bool useTimespan);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/LoadCurrentCost", ReplyAction="http://tempuri.org/IFlexiWebService/LoadCurrentCostResponse")]
        System.Threading.Tasks.Task<int> LoadCurrentCostAsync(int clubId, string dayofweek, string time, string currentDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/LoadClubData", ReplyAction="http://tempuri.org/IFlexiWebService/LoadClubDataResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> LoadClubDataAsync(int clubId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IFlexiWebService/GetDataUsingDataContractResponse")]
        System.Threading.Tasks.Task<FlexiTouchLibrary.se.ralnoren.www.CompositeType> GetDataUsingDataContractAsync(FlexiTouchLibrary.se.ralnoren.www.CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/ValidateUser", ReplyAction="http://tempuri.org/IFlexiWebService/ValidateUserResponse")]
        System.Threading.Tasks.Task<int> ValidateUserAsync(int clubId, string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/GetApiSettingsForClub", ReplyAction="http://tempuri.org/IFlexiWebService/GetApiSettingsForClubResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> GetApiSettingsForClubAsync(int clubId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/UserIsGITUserForThisClub", ReplyAction="http://tempuri.org/IFlexiWebService/UserIsGITUserForThisClubResponse")]
        System.Threading.Tasks.Task<FlexiTouchLibrary.se.ralnoren.www.UserIsGITUserForThisClubResponse> UserIsGITUserForThisClubAsync(FlexiTouchLibrary.se.ralnoren.www.UserIsGITUserForThisClubRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/GetGolfProducts", ReplyAction="http://tempuri.org/IFlexiWebService/GetGolfProductsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, string>>> GetGolfProductsAsync(int clubId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/LoadPointsForUser", ReplyAction="http://tempuri.org/IFlexiWebService/LoadPointsForUserResponse")]
        System.Threading.Tasks.Task<int> LoadPointsForUserAsync(int clubId, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/LoadCurrentCostForUser", ReplyAction="http://tempuri.org/IFlexiWebService/LoadCurrentCostForUserResponse")]
        System.Threading.Tasks.Task<int> LoadCurrentCostForUserAsync(int clubId, int userId, string dayofweek, string time, string currentDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/Play", ReplyAction="http://tempuri.org/IFlexiWebService/PlayResponse")]
        System.Threading.Tasks.Task<bool> PlayAsync(int clubId, int userId, string dayofweek, string time, string shortdate, int productId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/GetGolferByUsername", ReplyAction="http://tempuri.org/IFlexiWebService/GetGolferByUsernameResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<FlexiTouchLibrary.se.ralnoren.www.IGolferProperties, string>> GetGolferByUsernameAsync(int username, int clubId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/GetPriceSchema", ReplyAction="http://tempuri.org/IFlexiWebService/GetPriceSchemaResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, FlexiTouchLibrary.se.ralnoren.www.PriceSchema>> GetPriceSchemaAsync(int clubId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/RegisterPlay", ReplyAction="http://tempuri.org/IFlexiWebService/RegisterPlayResponse")]
        System.Threading.Tasks.Task<bool> RegisterPlayAsync(int clubId, int userId, System.DateTime currentDate, int productId, bool useTimespan);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/GetUserCost", ReplyAction="http://tempuri.org/IFlexiWebService/GetUserCostResponse")]
        System.Threading.Tasks.Task<int> GetUserCostAsync(int clubId, int userId, System.DateTime dateTime, int productId, bool useTimespan);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/GetClubGuid", ReplyAction="http://tempuri.org/IFlexiWebService/GetClubGuidResponse")]
        System.Threading.Tasks.Task<string> GetClubGuidAsync(string clubid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/GetUserBookings", ReplyAction="http://tempuri.org/IFlexiWebService/GetUserBookingsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, System.DateTime>> GetUserBookingsAsync(string username, string guid, bool bookAll);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/GetBookingCost", ReplyAction="http://tempuri.org/IFlexiWebService/GetBookingCostResponse")]
        System.Threading.Tasks.Task<int> GetBookingCostAsync(int userId, int clubId, System.DateTime dateTime, int productId, bool useTimespan);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/LoadClubCost", ReplyAction="http://tempuri.org/IFlexiWebService/LoadClubCostResponse")]
        System.Threading.Tasks.Task<int> LoadClubCostAsync(int clubId, string dayofweek, string time, string currentDate, int productId, bool useTimespan);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFlexiWebService/ConfirmBookingArrival", ReplyAction="http://tempuri.org/IFlexiWebService/ConfirmBookingArrivalResponse")]
        System.Threading.Tasks.Task<bool> ConfirmBookingArrivalAsync(string bookingCode, string guid, string username, bool bookAll);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public sealed class FlexiWebServiceClient : System.ServiceModel.ClientBase<IFlexiWebService>, IFlexiWebService {
        
        public FlexiWebServiceClient() : 
                base(FlexiWebServiceClient.GetDefaultBinding(), FlexiWebServiceClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.SoapEndPoint.ToString();
        }
        
        public FlexiWebServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(FlexiWebServiceClient.GetBindingForEndpoint(endpointConfiguration), FlexiWebServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public FlexiWebServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(FlexiWebServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public FlexiWebServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(FlexiWebServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public FlexiWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public System.Threading.Tasks.Task<string> GetDataAsync(int value) {
            return base.Channel.GetDataAsync(value);
        }
        
        public System.Threading.Tasks.Task<int> LoginToClubAsync(string uniqueClubNr, string password) {
            return base.Channel.LoginToClubAsync(uniqueClubNr, password);
        }
        
        public System.Threading.Tasks.Task<int> LoadCurrentScheduleCostAsync(int clubId, string dayofweek, string time, string currentDate, int productId, bool useTimespan) {
            return base.Channel.LoadCurrentScheduleCostAsync(clubId, dayofweek, time, currentDate, productId, useTimespan);
        }
        
        public System.Threading.Tasks.Task<int> LoadCurrentCostAsync(int clubId, string dayofweek, string time, string currentDate) {
            return base.Channel.LoadCurrentCostAsync(clubId, dayofweek, time, currentDate);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> LoadClubDataAsync(int clubId) {
            return base.Channel.LoadClubDataAsync(clubId);
        }
        
        public System.Threading.Tasks.Task<FlexiTouchLibrary.se.ralnoren.www.CompositeType> GetDataUsingDataContractAsync(FlexiTouchLibrary.se.ralnoren.www.CompositeType composite) {
            return base.Channel.GetDataUsingDataContractAsync(composite);
        }
        
        public System.Threading.Tasks.Task<int> ValidateUserAsync(int clubId, string userName, string password) {
            return base.Channel.ValidateUserAsync(clubId, userName, password);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> GetApiSettingsForClubAsync(int clubId) {
            return base.Channel.GetApiSettingsForClubAsync(clubId);
        }
        
        public System.Threading.Tasks.Task<FlexiTouchLibrary.se.ralnoren.www.UserIsGITUserForThisClubResponse> UserIsGITUserForThisClubAsync(FlexiTouchLibrary.se.ralnoren.www.UserIsGITUserForThisClubRequest request) {
            return base.Channel.UserIsGITUserForThisClubAsync(request);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, string>>> GetGolfProductsAsync(int clubId) {
            return base.Channel.GetGolfProductsAsync(clubId);
        }
        
        public System.Threading.Tasks.Task<int> LoadPointsForUserAsync(int clubId, int userId) {
            return base.Channel.LoadPointsForUserAsync(clubId, userId);
        }
        
        public System.Threading.Tasks.Task<int> LoadCurrentCostForUserAsync(int clubId, int userId, string dayofweek, string time, string currentDate) {
            return base.Channel.LoadCurrentCostForUserAsync(clubId, userId, dayofweek, time, currentDate);
        }
        
        public System.Threading.Tasks.Task<bool> PlayAsync(int clubId, int userId, string dayofweek, string time, string shortdate, int productId) {
            return base.Channel.PlayAsync(clubId, userId, dayofweek, time, shortdate, productId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<FlexiTouchLibrary.se.ralnoren.www.IGolferProperties, string>> GetGolferByUsernameAsync(int username, int clubId) {
            return base.Channel.GetGolferByUsernameAsync(username, clubId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, FlexiTouchLibrary.se.ralnoren.www.PriceSchema>> GetPriceSchemaAsync(int clubId) {
            return base.Channel.GetPriceSchemaAsync(clubId);
        }
        
        public System.Threading.Tasks.Task<bool> RegisterPlayAsync(int clubId, int userId, System.DateTime currentDate, int productId, bool useTimespan) {
            return base.Channel.RegisterPlayAsync(clubId, userId, currentDate, productId, useTimespan);
        }
        
        public System.Threading.Tasks.Task<int> GetUserCostAsync(int clubId, int userId, System.DateTime dateTime, int productId, bool useTimespan) {
            return base.Channel.GetUserCostAsync(clubId, userId, dateTime, productId, useTimespan);
        }
        
        public System.Threading.Tasks.Task<string> GetClubGuidAsync(string clubid) {
            return base.Channel.GetClubGuidAsync(clubid);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, System.DateTime>> GetUserBookingsAsync(string username, string guid, bool bookAll) {
            return base.Channel.GetUserBookingsAsync(username, guid, bookAll);
        }
        
        public System.Threading.Tasks.Task<int> GetBookingCostAsync(int userId, int clubId, System.DateTime dateTime, int productId, bool useTimespan) {
            return base.Channel.GetBookingCostAsync(userId, clubId, dateTime, productId, useTimespan);
        }
        
        public System.Threading.Tasks.Task<int> LoadClubCostAsync(int clubId, string dayofweek, string time, string currentDate, int productId, bool useTimespan) {
            return base.Channel.LoadClubCostAsync(clubId, dayofweek, time, currentDate, productId, useTimespan);
        }
        
        public System.Threading.Tasks.Task<bool> ConfirmBookingArrivalAsync(string bookingCode, string guid, string username, bool bookAll) {
            return base.Channel.ConfirmBookingArrivalAsync(bookingCode, guid, username, bookAll);
        }
        
        public enum EndpointConfiguration {
            
            SoapEndPoint,
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.SoapEndPoint)) {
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
            if ((endpointConfiguration == EndpointConfiguration.SoapEndPoint)) {
                return new System.ServiceModel.EndpointAddress(FlexiTouchLibrary.ServiceSettings.ServiceAddress + "soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return FlexiWebServiceClient.GetBindingForEndpoint(EndpointConfiguration.SoapEndPoint);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return FlexiWebServiceClient.GetEndpointAddress(EndpointConfiguration.SoapEndPoint);
        }
    }
}

namespace FlexiTouchLibrary.se.ralnoren.www {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IGolferProperties", Namespace="http://schemas.datacontract.org/2004/07/RalnorenLibrary")]
    public enum IGolferProperties : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HCP = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Username = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Firstname = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Lastname = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Points = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Systemcolor = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Email = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Discount = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserId = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MemberTypeName = 9,
    }
}

namespace FlexiTouchLibrary.se.ralnoren.www {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="se.ralnoren.www.IRestWebService")]
    public interface IRestWebService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/GetDataRest", ReplyAction="http://tempuri.org/IRestWebService/GetDataRestResponse")]
        System.Threading.Tasks.Task<string> GetDataRestAsync(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/LoginToClubRest", ReplyAction="http://tempuri.org/IRestWebService/LoginToClubRestResponse")]
        System.Threading.Tasks.Task<int> LoginToClubRestAsync(string uniqueClubNr, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/LoadCurrentScheduleCostRest", ReplyAction="http://tempuri.org/IRestWebService/LoadCurrentScheduleCostRestResponse")]
        System.Threading.Tasks.Task<int> LoadCurrentScheduleCostRestAsync(string clubId, string dayofweek, string time, string currentDate, string productId, string useTimespan);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/LoadCurrentCostRest", ReplyAction="http://tempuri.org/IRestWebService/LoadCurrentCostRestResponse")]
        System.Threading.Tasks.Task<int> LoadCurrentCostRestAsync(string clubId, string dayofweek, string time, string currentDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/LoadClubDataRest", ReplyAction="http://tempuri.org/IRestWebService/LoadClubDataRestResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> LoadClubDataRestAsync(string clubId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/ValidateUserRest", ReplyAction="http://tempuri.org/IRestWebService/ValidateUserRestResponse")]
        System.Threading.Tasks.Task<int> ValidateUserRestAsync(string clubId, string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/GetApiSettingsForClubRest", ReplyAction="http://tempuri.org/IRestWebService/GetApiSettingsForClubRestResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> GetApiSettingsForClubRestAsync(string clubId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/UserIsGITUserForThisClubRest", ReplyAction="http://tempuri.org/IRestWebService/UserIsGITUserForThisClubRestResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> UserIsGITUserForThisClubRestAsync(string userName, string clubId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/GetGolfProductsRest", ReplyAction="http://tempuri.org/IRestWebService/GetGolfProductsRestResponse")]
        System.Threading.Tasks.Task<string> GetGolfProductsRestAsync(string clubId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/LoadPointsForUserRest", ReplyAction="http://tempuri.org/IRestWebService/LoadPointsForUserRestResponse")]
        System.Threading.Tasks.Task<int> LoadPointsForUserRestAsync(string clubId, string userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/LoadCurrentCostForUserRest", ReplyAction="http://tempuri.org/IRestWebService/LoadCurrentCostForUserRestResponse")]
        System.Threading.Tasks.Task<int> LoadCurrentCostForUserRestAsync(string clubId, string userId, string dayofweek, string time, string currentDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/PlayRest", ReplyAction="http://tempuri.org/IRestWebService/PlayRestResponse")]
        System.Threading.Tasks.Task<bool> PlayRestAsync(string clubId, string userId, string dayofweek, string time, string shortdate, string productId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/GetGolferByUsernameRest", ReplyAction="http://tempuri.org/IRestWebService/GetGolferByUsernameRestResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> GetGolferByUsernameRestAsync(string userId, string clubId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/GetPriceSchemaRest", ReplyAction="http://tempuri.org/IRestWebService/GetPriceSchemaRestResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>[]> GetPriceSchemaRestAsync(string clubId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/RegisterPlayRest", ReplyAction="http://tempuri.org/IRestWebService/RegisterPlayRestResponse")]
        System.Threading.Tasks.Task<bool> RegisterPlayRestAsync(string clubId, string userId, string date, string time, string productId, string useTimespan);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/GetUserCostRest", ReplyAction="http://tempuri.org/IRestWebService/GetUserCostRestResponse")]
        System.Threading.Tasks.Task<int> GetUserCostRestAsync(string clubId, string userId, string date, string time, string productId, string useTimespan);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/GetClubGuidRest", ReplyAction="http://tempuri.org/IRestWebService/GetClubGuidRestResponse")]
        System.Threading.Tasks.Task<string> GetClubGuidRestAsync(string clubid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/GetUserBookingsRest", ReplyAction="http://tempuri.org/IRestWebService/GetUserBookingsRestResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, System.DateTime>> GetUserBookingsRestAsync(string username, string guid, string bookAll);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/GetBookingCostRest", ReplyAction="http://tempuri.org/IRestWebService/GetBookingCostRestResponse")]
        System.Threading.Tasks.Task<int> GetBookingCostRestAsync(string userId, string clubId, string dateTime, string productId, string useTimespan);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/LoadClubCostRest", ReplyAction="http://tempuri.org/IRestWebService/LoadClubCostRestResponse")]
        System.Threading.Tasks.Task<int> LoadClubCostRestAsync(string clubId, string dayofweek, string time, string currentDate, string productId, string useTimespan);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/ConfirmBookingArrivalRest", ReplyAction="http://tempuri.org/IRestWebService/ConfirmBookingArrivalRestResponse")]
        System.Threading.Tasks.Task<bool> ConfirmBookingArrivalRestAsync(string bookingCode, string guid, string username, string bookAll);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/GetGitMemberRest", ReplyAction="http://tempuri.org/IRestWebService/GetGitMemberRestResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> GetGitMemberRestAsync(string gitUserId, string clubId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestWebService/ValidateGitLoginRest", ReplyAction="http://tempuri.org/IRestWebService/ValidateGitLoginRestResponse")]
        System.Threading.Tasks.Task<bool> ValidateGitLoginRestAsync(string gitUserId, string password, string clubId);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public sealed class RestWebServiceClient : System.ServiceModel.ClientBase<IRestWebService>, IRestWebService {

        public RestWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public System.Threading.Tasks.Task<string> GetDataRestAsync(string value) {
            return base.Channel.GetDataRestAsync(value);
        }
        
        public System.Threading.Tasks.Task<int> LoginToClubRestAsync(string uniqueClubNr, string password) {
            return base.Channel.LoginToClubRestAsync(uniqueClubNr, password);
        }
        
        public System.Threading.Tasks.Task<int> LoadCurrentScheduleCostRestAsync(string clubId, string dayofweek, string time, string currentDate, string productId, string useTimespan) {
            return base.Channel.LoadCurrentScheduleCostRestAsync(clubId, dayofweek, time, currentDate, productId, useTimespan);
        }
        
        public System.Threading.Tasks.Task<int> LoadCurrentCostRestAsync(string clubId, string dayofweek, string time, string currentDate) {
            return base.Channel.LoadCurrentCostRestAsync(clubId, dayofweek, time, currentDate);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> LoadClubDataRestAsync(string clubId) {
            return base.Channel.LoadClubDataRestAsync(clubId);
        }
        
        public System.Threading.Tasks.Task<int> ValidateUserRestAsync(string clubId, string userName, string password) {
            return base.Channel.ValidateUserRestAsync(clubId, userName, password);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> GetApiSettingsForClubRestAsync(string clubId) {
            return base.Channel.GetApiSettingsForClubRestAsync(clubId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> UserIsGITUserForThisClubRestAsync(string userName, string clubId) {
            return base.Channel.UserIsGITUserForThisClubRestAsync(userName, clubId);
        }
        
        public System.Threading.Tasks.Task<string> GetGolfProductsRestAsync(string clubId) {
            return base.Channel.GetGolfProductsRestAsync(clubId);
        }
        
        public System.Threading.Tasks.Task<int> LoadPointsForUserRestAsync(string clubId, string userId) {
            return base.Channel.LoadPointsForUserRestAsync(clubId, userId);
        }
        
        public System.Threading.Tasks.Task<int> LoadCurrentCostForUserRestAsync(string clubId, string userId, string dayofweek, string time, string currentDate) {
            return base.Channel.LoadCurrentCostForUserRestAsync(clubId, userId, dayofweek, time, currentDate);
        }
        
        public System.Threading.Tasks.Task<bool> PlayRestAsync(string clubId, string userId, string dayofweek, string time, string shortdate, string productId) {
            return base.Channel.PlayRestAsync(clubId, userId, dayofweek, time, shortdate, productId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> GetGolferByUsernameRestAsync(string userId, string clubId) {
            return base.Channel.GetGolferByUsernameRestAsync(userId, clubId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>[]> GetPriceSchemaRestAsync(string clubId) {
            return base.Channel.GetPriceSchemaRestAsync(clubId);
        }
        
        public System.Threading.Tasks.Task<bool> RegisterPlayRestAsync(string clubId, string userId, string date, string time, string productId, string useTimespan) {
            return base.Channel.RegisterPlayRestAsync(clubId, userId, date, time, productId, useTimespan);
        }
        
        public System.Threading.Tasks.Task<int> GetUserCostRestAsync(string clubId, string userId, string date, string time, string productId, string useTimespan) {
            return base.Channel.GetUserCostRestAsync(clubId, userId, date, time, productId, useTimespan);
        }
        
        public System.Threading.Tasks.Task<string> GetClubGuidRestAsync(string clubid) {
            return base.Channel.GetClubGuidRestAsync(clubid);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, System.DateTime>> GetUserBookingsRestAsync(string username, string guid, string bookAll) {
            return base.Channel.GetUserBookingsRestAsync(username, guid, bookAll);
        }
        
        public System.Threading.Tasks.Task<int> GetBookingCostRestAsync(string userId, string clubId, string dateTime, string productId, string useTimespan) {
            return base.Channel.GetBookingCostRestAsync(userId, clubId, dateTime, productId, useTimespan);
        }
        
        public System.Threading.Tasks.Task<int> LoadClubCostRestAsync(string clubId, string dayofweek, string time, string currentDate, string productId, string useTimespan) {
            return base.Channel.LoadClubCostRestAsync(clubId, dayofweek, time, currentDate, productId, useTimespan);
        }
        
        public System.Threading.Tasks.Task<bool> ConfirmBookingArrivalRestAsync(string bookingCode, string guid, string username, string bookAll) {
            return base.Channel.ConfirmBookingArrivalRestAsync(bookingCode, guid, username, bookAll);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, string>> GetGitMemberRestAsync(string gitUserId, string clubId) {
            return base.Channel.GetGitMemberRestAsync(gitUserId, clubId);
        }
        
        public System.Threading.Tasks.Task<bool> ValidateGitLoginRestAsync(string gitUserId, string password, string clubId) {
            return base.Channel.ValidateGitLoginRestAsync(gitUserId, password, clubId);
        }
    }
}

namespace FlexiTouchLibrary.se.ralnoren.www {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Price", Namespace="http://schemas.datacontract.org/2004/07/RalnorenLibrary.Prices")]
    public sealed class Price {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Cost { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DayOfWeek { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EndTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NrOfHoles { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProductId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartTime { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PriceSchema", Namespace="http://schemas.datacontract.org/2004/07/RalnorenLibrary.Prices")]
    public sealed class PriceSchema {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FlexiTouchLibrary.se.ralnoren.www.Price[] _schemaPrices;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompositeType", Namespace="http://schemas.datacontract.org/2004/07/FlexiWebService")]
    public sealed class CompositeType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UserIsGITUserForThisClub", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public sealed class UserIsGITUserForThisClubRequest {
    }
}
