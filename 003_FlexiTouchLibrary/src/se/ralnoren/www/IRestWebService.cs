namespace FlexiTouchLibrary.se.ralnoren.www {
    using System;
    
    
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
}
