namespace WebApplicationUsingWebService.SelfHostedService {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SampleServiceClient : System.ServiceModel.ClientBase<ISampleService>, ISampleService {
        
        public SampleServiceClient() {
        }

        public SampleServiceClient(string endpointConfigurationName) :
            base(endpointConfigurationName) {
        }

        public SampleServiceClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress) {
        }

        public SampleServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress) {
        }

        public SampleServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress) {
        }
        
        public string[] GetMatches(string hash, string tableName, string[] values, int records) {
            return base.Channel.GetMatches(hash, tableName, values, records);
        }
        
        public string[] GetMatchingFields(string hash, string tableName) {
            return base.Channel.GetMatchingFields(hash, tableName);
        }
        
        public bool Init(string hash, string tableName, bool useLog) {
            return base.Channel.Init(hash, tableName, useLog);
        }
        
        public bool IsRunning(string hash, string tableName) {
            return base.Channel.IsRunning(hash, tableName);
        }
        
        public bool Unload(string hash, string tableName) {
            return base.Channel.Unload(hash, tableName);
        }
        
        public bool InsertRecord(out string error, string hash, string tableName, string[] values) {
            return base.Channel.InsertRecord(out error, hash, tableName, values);
        }
        
        public bool UpdateRecord(out string error, string hash, string tableName, string[] values, string id) {
            return base.Channel.UpdateRecord(out error, hash, tableName, values, id);
        }
        
        public bool DeleteRecord(out string error, string hash, string tableName, string id) {
            return base.Channel.DeleteRecord(out error, hash, tableName, id);
        }
    }
}
