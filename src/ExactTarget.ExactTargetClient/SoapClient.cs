#pragma warning disable 1591

namespace ExactTarget.ExactTargetClient {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SoapClient : System.ServiceModel.ClientBase<ExactTarget.ExactTargetClient.Soap>, ExactTarget.ExactTargetClient.Soap {
        
        public SoapClient() {
        }
        
        public SoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ExactTarget.ExactTargetClient.CreateResponse ExactTarget.ExactTargetClient.Soap.Create(ExactTarget.ExactTargetClient.CreateRequest request) {
            return base.Channel.Create(request);
        }
        
        public ExactTarget.ExactTargetClient.CreateResult[] Create(ExactTarget.ExactTargetClient.CreateOptions Options, ExactTarget.ExactTargetClient.APIObject[] Objects, out string RequestID, out string OverallStatus) {
            ExactTarget.ExactTargetClient.CreateRequest inValue = new ExactTarget.ExactTargetClient.CreateRequest();
            inValue.Options = Options;
            inValue.Objects = Objects;
            ExactTarget.ExactTargetClient.CreateResponse retVal = ((ExactTarget.ExactTargetClient.Soap)(this)).Create(inValue);
            RequestID = retVal.RequestID;
            OverallStatus = retVal.OverallStatus;
            return retVal.Results;
        }
        
        public System.Threading.Tasks.Task<ExactTarget.ExactTargetClient.CreateResponse> CreateAsync(ExactTarget.ExactTargetClient.CreateRequest request) {
            return base.Channel.CreateAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ExactTarget.ExactTargetClient.RetrieveResponse ExactTarget.ExactTargetClient.Soap.Retrieve(ExactTarget.ExactTargetClient.RetrieveRequest1 request) {
            return base.Channel.Retrieve(request);
        }
        
        public string Retrieve(ExactTarget.ExactTargetClient.RetrieveRequest RetrieveRequest, out string RequestID, out ExactTarget.ExactTargetClient.APIObject[] Results) {
            ExactTarget.ExactTargetClient.RetrieveRequest1 inValue = new ExactTarget.ExactTargetClient.RetrieveRequest1();
            inValue.RetrieveRequest = RetrieveRequest;
            ExactTarget.ExactTargetClient.RetrieveResponse retVal = ((ExactTarget.ExactTargetClient.Soap)(this)).Retrieve(inValue);
            RequestID = retVal.RequestID;
            Results = retVal.Results;
            return retVal.OverallStatus;
        }
        
        public System.Threading.Tasks.Task<ExactTarget.ExactTargetClient.RetrieveResponse> RetrieveAsync(ExactTarget.ExactTargetClient.RetrieveRequest1 request) {
            return base.Channel.RetrieveAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ExactTarget.ExactTargetClient.UpdateResponse ExactTarget.ExactTargetClient.Soap.Update(ExactTarget.ExactTargetClient.UpdateRequest request) {
            return base.Channel.Update(request);
        }
        
        public ExactTarget.ExactTargetClient.UpdateResult[] Update(ExactTarget.ExactTargetClient.UpdateOptions Options, ExactTarget.ExactTargetClient.APIObject[] Objects, out string RequestID, out string OverallStatus) {
            ExactTarget.ExactTargetClient.UpdateRequest inValue = new ExactTarget.ExactTargetClient.UpdateRequest();
            inValue.Options = Options;
            inValue.Objects = Objects;
            ExactTarget.ExactTargetClient.UpdateResponse retVal = ((ExactTarget.ExactTargetClient.Soap)(this)).Update(inValue);
            RequestID = retVal.RequestID;
            OverallStatus = retVal.OverallStatus;
            return retVal.Results;
        }
        
        public System.Threading.Tasks.Task<ExactTarget.ExactTargetClient.UpdateResponse> UpdateAsync(ExactTarget.ExactTargetClient.UpdateRequest request) {
            return base.Channel.UpdateAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ExactTarget.ExactTargetClient.DeleteResponse ExactTarget.ExactTargetClient.Soap.Delete(ExactTarget.ExactTargetClient.DeleteRequest request) {
            return base.Channel.Delete(request);
        }
        
        public ExactTarget.ExactTargetClient.DeleteResult[] Delete(ExactTarget.ExactTargetClient.DeleteOptions Options, ExactTarget.ExactTargetClient.APIObject[] Objects, out string RequestID, out string OverallStatus) {
            ExactTarget.ExactTargetClient.DeleteRequest inValue = new ExactTarget.ExactTargetClient.DeleteRequest();
            inValue.Options = Options;
            inValue.Objects = Objects;
            ExactTarget.ExactTargetClient.DeleteResponse retVal = ((ExactTarget.ExactTargetClient.Soap)(this)).Delete(inValue);
            RequestID = retVal.RequestID;
            OverallStatus = retVal.OverallStatus;
            return retVal.Results;
        }
        
        public System.Threading.Tasks.Task<ExactTarget.ExactTargetClient.DeleteResponse> DeleteAsync(ExactTarget.ExactTargetClient.DeleteRequest request) {
            return base.Channel.DeleteAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ExactTarget.ExactTargetClient.QueryResponse ExactTarget.ExactTargetClient.Soap.Query(ExactTarget.ExactTargetClient.QueryRequest1 request) {
            return base.Channel.Query(request);
        }
        
        public string Query(ExactTarget.ExactTargetClient.QueryRequest QueryRequest, out string RequestID, out ExactTarget.ExactTargetClient.APIObject[] Results) {
            ExactTarget.ExactTargetClient.QueryRequest1 inValue = new ExactTarget.ExactTargetClient.QueryRequest1();
            inValue.QueryRequest = QueryRequest;
            ExactTarget.ExactTargetClient.QueryResponse retVal = ((ExactTarget.ExactTargetClient.Soap)(this)).Query(inValue);
            RequestID = retVal.RequestID;
            Results = retVal.Results;
            return retVal.OverallStatus;
        }
        
        public System.Threading.Tasks.Task<ExactTarget.ExactTargetClient.QueryResponse> QueryAsync(ExactTarget.ExactTargetClient.QueryRequest1 request) {
            return base.Channel.QueryAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ExactTarget.ExactTargetClient.DescribeResponse ExactTarget.ExactTargetClient.Soap.Describe(ExactTarget.ExactTargetClient.DescribeRequest request) {
            return base.Channel.Describe(request);
        }
        
        public ExactTarget.ExactTargetClient.ObjectDefinition[] Describe(ExactTarget.ExactTargetClient.ObjectDefinitionRequest[] DescribeRequests, out string RequestID) {
            ExactTarget.ExactTargetClient.DescribeRequest inValue = new ExactTarget.ExactTargetClient.DescribeRequest();
            inValue.DescribeRequests = DescribeRequests;
            ExactTarget.ExactTargetClient.DescribeResponse retVal = ((ExactTarget.ExactTargetClient.Soap)(this)).Describe(inValue);
            RequestID = retVal.RequestID;
            return retVal.ObjectDefinition;
        }
        
        public System.Threading.Tasks.Task<ExactTarget.ExactTargetClient.DescribeResponse> DescribeAsync(ExactTarget.ExactTargetClient.DescribeRequest request) {
            return base.Channel.DescribeAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ExactTarget.ExactTargetClient.ExecuteResponse1 ExactTarget.ExactTargetClient.Soap.Execute(ExactTarget.ExactTargetClient.ExecuteRequest1 request) {
            return base.Channel.Execute(request);
        }
        
        public string Execute(ExactTarget.ExactTargetClient.ExecuteRequest[] Requests, out string RequestID, out ExactTarget.ExactTargetClient.ExecuteResponse[] Results) {
            ExactTarget.ExactTargetClient.ExecuteRequest1 inValue = new ExactTarget.ExactTargetClient.ExecuteRequest1();
            inValue.Requests = Requests;
            ExactTarget.ExactTargetClient.ExecuteResponse1 retVal = ((ExactTarget.ExactTargetClient.Soap)(this)).Execute(inValue);
            RequestID = retVal.RequestID;
            Results = retVal.Results;
            return retVal.OverallStatus;
        }
        
        public System.Threading.Tasks.Task<ExactTarget.ExactTargetClient.ExecuteResponse1> ExecuteAsync(ExactTarget.ExactTargetClient.ExecuteRequest1 request) {
            return base.Channel.ExecuteAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ExactTarget.ExactTargetClient.PerformResponse ExactTarget.ExactTargetClient.Soap.Perform(ExactTarget.ExactTargetClient.PerformRequest request) {
            return base.Channel.Perform(request);
        }
        
        public ExactTarget.ExactTargetClient.PerformResult[] Perform(ExactTarget.ExactTargetClient.PerformOptions Options, string Action, ExactTarget.ExactTargetClient.APIObject[] Definitions, out string OverallStatus, out string OverallStatusMessage, out string RequestID) {
            ExactTarget.ExactTargetClient.PerformRequest inValue = new ExactTarget.ExactTargetClient.PerformRequest();
            inValue.Options = Options;
            inValue.Action = Action;
            inValue.Definitions = Definitions;
            ExactTarget.ExactTargetClient.PerformResponse retVal = ((ExactTarget.ExactTargetClient.Soap)(this)).Perform(inValue);
            OverallStatus = retVal.OverallStatus;
            OverallStatusMessage = retVal.OverallStatusMessage;
            RequestID = retVal.RequestID;
            return retVal.Results;
        }
        
        public System.Threading.Tasks.Task<ExactTarget.ExactTargetClient.PerformResponse> PerformAsync(ExactTarget.ExactTargetClient.PerformRequest request) {
            return base.Channel.PerformAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ExactTarget.ExactTargetClient.ConfigureResponse ExactTarget.ExactTargetClient.Soap.Configure(ExactTarget.ExactTargetClient.ConfigureRequest request) {
            return base.Channel.Configure(request);
        }
        
        public ExactTarget.ExactTargetClient.ConfigureResult[] Configure(ExactTarget.ExactTargetClient.ConfigureOptions Options, string Action, ExactTarget.ExactTargetClient.APIObject[] Configurations, out string OverallStatus, out string OverallStatusMessage, out string RequestID) {
            ExactTarget.ExactTargetClient.ConfigureRequest inValue = new ExactTarget.ExactTargetClient.ConfigureRequest();
            inValue.Options = Options;
            inValue.Action = Action;
            inValue.Configurations = Configurations;
            ExactTarget.ExactTargetClient.ConfigureResponse retVal = ((ExactTarget.ExactTargetClient.Soap)(this)).Configure(inValue);
            OverallStatus = retVal.OverallStatus;
            OverallStatusMessage = retVal.OverallStatusMessage;
            RequestID = retVal.RequestID;
            return retVal.Results;
        }
        
        public System.Threading.Tasks.Task<ExactTarget.ExactTargetClient.ConfigureResponse> ConfigureAsync(ExactTarget.ExactTargetClient.ConfigureRequest request) {
            return base.Channel.ConfigureAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ExactTarget.ExactTargetClient.ScheduleResponse ExactTarget.ExactTargetClient.Soap.Schedule(ExactTarget.ExactTargetClient.ScheduleRequest request) {
            return base.Channel.Schedule(request);
        }
        
        public ExactTarget.ExactTargetClient.ScheduleResult[] Schedule(ExactTarget.ExactTargetClient.ScheduleOptions Options, string Action, ExactTarget.ExactTargetClient.ScheduleDefinition Schedule1, ExactTarget.ExactTargetClient.APIObject[] Interactions, out string OverallStatus, out string OverallStatusMessage, out string RequestID) {
            ExactTarget.ExactTargetClient.ScheduleRequest inValue = new ExactTarget.ExactTargetClient.ScheduleRequest();
            inValue.Options = Options;
            inValue.Action = Action;
            inValue.Schedule = Schedule1;
            inValue.Interactions = Interactions;
            ExactTarget.ExactTargetClient.ScheduleResponse retVal = ((ExactTarget.ExactTargetClient.Soap)(this)).Schedule(inValue);
            OverallStatus = retVal.OverallStatus;
            OverallStatusMessage = retVal.OverallStatusMessage;
            RequestID = retVal.RequestID;
            return retVal.Results;
        }
        
        public System.Threading.Tasks.Task<ExactTarget.ExactTargetClient.ScheduleResponse> ScheduleAsync(ExactTarget.ExactTargetClient.ScheduleRequest request) {
            return base.Channel.ScheduleAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ExactTarget.ExactTargetClient.VersionInfoResponse1 ExactTarget.ExactTargetClient.Soap.VersionInfo(ExactTarget.ExactTargetClient.VersionInfoRequest request) {
            return base.Channel.VersionInfo(request);
        }
        
        public ExactTarget.ExactTargetClient.VersionInfoResponse VersionInfo(bool IncludeVersionHistory, out string RequestID) {
            ExactTarget.ExactTargetClient.VersionInfoRequest inValue = new ExactTarget.ExactTargetClient.VersionInfoRequest();
            inValue.IncludeVersionHistory = IncludeVersionHistory;
            ExactTarget.ExactTargetClient.VersionInfoResponse1 retVal = ((ExactTarget.ExactTargetClient.Soap)(this)).VersionInfo(inValue);
            RequestID = retVal.RequestID;
            return retVal.VersionInfo;
        }
        
        public System.Threading.Tasks.Task<ExactTarget.ExactTargetClient.VersionInfoResponse1> VersionInfoAsync(ExactTarget.ExactTargetClient.VersionInfoRequest request) {
            return base.Channel.VersionInfoAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ExactTarget.ExactTargetClient.ExtractResponse ExactTarget.ExactTargetClient.Soap.Extract(ExactTarget.ExactTargetClient.ExtractRequest1 request) {
            return base.Channel.Extract(request);
        }
        
        public string Extract(ExactTarget.ExactTargetClient.ExtractRequest[] Requests, out string RequestID, out ExactTarget.ExactTargetClient.ExtractResult[] Results) {
            ExactTarget.ExactTargetClient.ExtractRequest1 inValue = new ExactTarget.ExactTargetClient.ExtractRequest1();
            inValue.Requests = Requests;
            ExactTarget.ExactTargetClient.ExtractResponse retVal = ((ExactTarget.ExactTargetClient.Soap)(this)).Extract(inValue);
            RequestID = retVal.RequestID;
            Results = retVal.Results;
            return retVal.OverallStatus;
        }
        
        public System.Threading.Tasks.Task<ExactTarget.ExactTargetClient.ExtractResponse> ExtractAsync(ExactTarget.ExactTargetClient.ExtractRequest1 request) {
            return base.Channel.ExtractAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ExactTarget.ExactTargetClient.GetSystemStatusResponse ExactTarget.ExactTargetClient.Soap.GetSystemStatus(ExactTarget.ExactTargetClient.GetSystemStatusRequest request) {
            return base.Channel.GetSystemStatus(request);
        }
        
        public ExactTarget.ExactTargetClient.SystemStatusResult[] GetSystemStatus(ExactTarget.ExactTargetClient.SystemStatusOptions Options, out string OverallStatus, out string OverallStatusMessage, out string RequestID) {
            ExactTarget.ExactTargetClient.GetSystemStatusRequest inValue = new ExactTarget.ExactTargetClient.GetSystemStatusRequest();
            inValue.Options = Options;
            ExactTarget.ExactTargetClient.GetSystemStatusResponse retVal = ((ExactTarget.ExactTargetClient.Soap)(this)).GetSystemStatus(inValue);
            OverallStatus = retVal.OverallStatus;
            OverallStatusMessage = retVal.OverallStatusMessage;
            RequestID = retVal.RequestID;
            return retVal.Results;
        }
        
        public System.Threading.Tasks.Task<ExactTarget.ExactTargetClient.GetSystemStatusResponse> GetSystemStatusAsync(ExactTarget.ExactTargetClient.GetSystemStatusRequest request) {
            return base.Channel.GetSystemStatusAsync(request);
        }
    }
}
#pragma warning restore 1591
