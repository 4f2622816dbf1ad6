namespace WebApplicationUsingWebService.SelfHostedService {
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SelfHostedService.ISampleService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ISampleService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISampleService/GetMatches", ReplyAction="http://tempuri.org/ISampleService/GetMatchesResponse")]
        string[] GetMatches(string hash, string tableName, string[] values, int records);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISampleService/GetMatchingFields", ReplyAction="http://tempuri.org/ISampleService/GetMatchingFieldsResponse")]
        string[] GetMatchingFields(string hash, string tableName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISampleService/Init", ReplyAction="http://tempuri.org/ISampleService/InitResponse")]
        bool Init(string hash, string tableName, bool useLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISampleService/IsRunning", ReplyAction="http://tempuri.org/ISampleService/IsRunningResponse")]
        bool IsRunning(string hash, string tableName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISampleService/Unload", ReplyAction="http://tempuri.org/ISampleService/UnloadResponse")]
        bool Unload(string hash, string tableName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISampleService/InsertRecord", ReplyAction="http://tempuri.org/ISampleService/InsertRecordResponse")]
        bool InsertRecord(out string error, string hash, string tableName, string[] values);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISampleService/UpdateRecord", ReplyAction="http://tempuri.org/ISampleService/UpdateRecordResponse")]
        bool UpdateRecord(out string error, string hash, string tableName, string[] values, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISampleService/DeleteRecord", ReplyAction="http://tempuri.org/ISampleService/DeleteRecordResponse")]
        bool DeleteRecord(out string error, string hash, string tableName, string id);
    }
}
