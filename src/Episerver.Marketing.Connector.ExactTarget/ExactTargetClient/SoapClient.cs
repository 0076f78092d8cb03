using Episerver.Marketing.Connector.ExactTarget.ExactTargetClient;

namespace Episerver.Marketing.Connector.ExactTarget.ExactTargetClient
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public class SoapClient : System.ServiceModel.ClientBase<Soap>, Soap
    {

        public SoapClient()
        {
        }

        public SoapClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public SoapClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateResponse Soap.Create(CreateRequest request)
        {
            return base.Channel.Create(request);
        }

        public CreateResult[] Create(CreateOptions Options, APIObject[] Objects, out string RequestID, out string OverallStatus)
        {
            CreateRequest inValue = new CreateRequest();
            inValue.Options = Options;
            inValue.Objects = Objects;
            CreateResponse retVal = ((Soap)(this)).Create(inValue);
            RequestID = retVal.RequestID;
            OverallStatus = retVal.OverallStatus;
            return retVal.Results;
        }

        public System.Threading.Tasks.Task<CreateResponse> CreateAsync(CreateRequest request)
        {
            return base.Channel.CreateAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveResponse Soap.Retrieve(RetrieveRequest1 request)
        {
            return base.Channel.Retrieve(request);
        }

        public string Retrieve(RetrieveRequest RetrieveRequest, out string RequestID, out APIObject[] Results)
        {
            RetrieveRequest1 inValue = new RetrieveRequest1();
            inValue.RetrieveRequest = RetrieveRequest;
            RetrieveResponse retVal = ((Soap)(this)).Retrieve(inValue);
            RequestID = retVal.RequestID;
            Results = retVal.Results;
            return retVal.OverallStatus;
        }

        public System.Threading.Tasks.Task<RetrieveResponse> RetrieveAsync(RetrieveRequest1 request)
        {
            return base.Channel.RetrieveAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateResponse Soap.Update(UpdateRequest request)
        {
            return base.Channel.Update(request);
        }

        public UpdateResult[] Update(UpdateOptions Options, APIObject[] Objects, out string RequestID, out string OverallStatus)
        {
            UpdateRequest inValue = new UpdateRequest();
            inValue.Options = Options;
            inValue.Objects = Objects;
            UpdateResponse retVal = ((Soap)(this)).Update(inValue);
            RequestID = retVal.RequestID;
            OverallStatus = retVal.OverallStatus;
            return retVal.Results;
        }

        public System.Threading.Tasks.Task<UpdateResponse> UpdateAsync(UpdateRequest request)
        {
            return base.Channel.UpdateAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteResponse Soap.Delete(DeleteRequest request)
        {
            return base.Channel.Delete(request);
        }

        public DeleteResult[] Delete(DeleteOptions Options, APIObject[] Objects, out string RequestID, out string OverallStatus)
        {
            DeleteRequest inValue = new DeleteRequest();
            inValue.Options = Options;
            inValue.Objects = Objects;
            DeleteResponse retVal = ((Soap)(this)).Delete(inValue);
            RequestID = retVal.RequestID;
            OverallStatus = retVal.OverallStatus;
            return retVal.Results;
        }

        public System.Threading.Tasks.Task<DeleteResponse> DeleteAsync(DeleteRequest request)
        {
            return base.Channel.DeleteAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryResponse Soap.Query(QueryRequest1 request)
        {
            return base.Channel.Query(request);
        }

        public string Query(QueryRequest QueryRequest, out string RequestID, out APIObject[] Results)
        {
            QueryRequest1 inValue = new QueryRequest1();
            inValue.QueryRequest = QueryRequest;
            QueryResponse retVal = ((Soap)(this)).Query(inValue);
            RequestID = retVal.RequestID;
            Results = retVal.Results;
            return retVal.OverallStatus;
        }

        public System.Threading.Tasks.Task<QueryResponse> QueryAsync(QueryRequest1 request)
        {
            return base.Channel.QueryAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DescribeResponse Soap.Describe(DescribeRequest request)
        {
            return base.Channel.Describe(request);
        }

        public ObjectDefinition[] Describe(ObjectDefinitionRequest[] DescribeRequests, out string RequestID)
        {
            DescribeRequest inValue = new DescribeRequest();
            inValue.DescribeRequests = DescribeRequests;
            DescribeResponse retVal = ((Soap)(this)).Describe(inValue);
            RequestID = retVal.RequestID;
            return retVal.ObjectDefinition;
        }

        public System.Threading.Tasks.Task<DescribeResponse> DescribeAsync(DescribeRequest request)
        {
            return base.Channel.DescribeAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecuteResponse1 Soap.Execute(ExecuteRequest1 request)
        {
            return base.Channel.Execute(request);
        }

        public string Execute(ExecuteRequest[] Requests, out string RequestID, out ExecuteResponse[] Results)
        {
            ExecuteRequest1 inValue = new ExecuteRequest1();
            inValue.Requests = Requests;
            ExecuteResponse1 retVal = ((Soap)(this)).Execute(inValue);
            RequestID = retVal.RequestID;
            Results = retVal.Results;
            return retVal.OverallStatus;
        }

        public System.Threading.Tasks.Task<ExecuteResponse1> ExecuteAsync(ExecuteRequest1 request)
        {
            return base.Channel.ExecuteAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PerformResponse Soap.Perform(PerformRequest request)
        {
            return base.Channel.Perform(request);
        }

        public PerformResult[] Perform(PerformOptions Options, string Action, APIObject[] Definitions, out string OverallStatus, out string OverallStatusMessage, out string RequestID)
        {
            PerformRequest inValue = new PerformRequest();
            inValue.Options = Options;
            inValue.Action = Action;
            inValue.Definitions = Definitions;
            PerformResponse retVal = ((Soap)(this)).Perform(inValue);
            OverallStatus = retVal.OverallStatus;
            OverallStatusMessage = retVal.OverallStatusMessage;
            RequestID = retVal.RequestID;
            return retVal.Results;
        }

        public System.Threading.Tasks.Task<PerformResponse> PerformAsync(PerformRequest request)
        {
            return base.Channel.PerformAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConfigureResponse Soap.Configure(ConfigureRequest request)
        {
            return base.Channel.Configure(request);
        }

        public ConfigureResult[] Configure(ConfigureOptions Options, string Action, APIObject[] Configurations, out string OverallStatus, out string OverallStatusMessage, out string RequestID)
        {
            ConfigureRequest inValue = new ConfigureRequest();
            inValue.Options = Options;
            inValue.Action = Action;
            inValue.Configurations = Configurations;
            ConfigureResponse retVal = ((Soap)(this)).Configure(inValue);
            OverallStatus = retVal.OverallStatus;
            OverallStatusMessage = retVal.OverallStatusMessage;
            RequestID = retVal.RequestID;
            return retVal.Results;
        }

        public System.Threading.Tasks.Task<ConfigureResponse> ConfigureAsync(ConfigureRequest request)
        {
            return base.Channel.ConfigureAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ScheduleResponse Soap.Schedule(ScheduleRequest request)
        {
            return base.Channel.Schedule(request);
        }

        public ScheduleResult[] Schedule(ScheduleOptions Options, string Action, ScheduleDefinition Schedule1, APIObject[] Interactions, out string OverallStatus, out string OverallStatusMessage, out string RequestID)
        {
            ScheduleRequest inValue = new ScheduleRequest();
            inValue.Options = Options;
            inValue.Action = Action;
            inValue.Schedule = Schedule1;
            inValue.Interactions = Interactions;
            ScheduleResponse retVal = ((Soap)(this)).Schedule(inValue);
            OverallStatus = retVal.OverallStatus;
            OverallStatusMessage = retVal.OverallStatusMessage;
            RequestID = retVal.RequestID;
            return retVal.Results;
        }

        public System.Threading.Tasks.Task<ScheduleResponse> ScheduleAsync(ScheduleRequest request)
        {
            return base.Channel.ScheduleAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VersionInfoResponse1 Soap.VersionInfo(VersionInfoRequest request)
        {
            return base.Channel.VersionInfo(request);
        }

        public VersionInfoResponse VersionInfo(bool IncludeVersionHistory, out string RequestID)
        {
            VersionInfoRequest inValue = new VersionInfoRequest();
            inValue.IncludeVersionHistory = IncludeVersionHistory;
            VersionInfoResponse1 retVal = ((Soap)(this)).VersionInfo(inValue);
            RequestID = retVal.RequestID;
            return retVal.VersionInfo;
        }

        public System.Threading.Tasks.Task<VersionInfoResponse1> VersionInfoAsync(VersionInfoRequest request)
        {
            return base.Channel.VersionInfoAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExtractResponse Soap.Extract(ExtractRequest1 request)
        {
            return base.Channel.Extract(request);
        }

        public string Extract(ExtractRequest[] Requests, out string RequestID, out ExtractResult[] Results)
        {
            ExtractRequest1 inValue = new ExtractRequest1();
            inValue.Requests = Requests;
            ExtractResponse retVal = ((Soap)(this)).Extract(inValue);
            RequestID = retVal.RequestID;
            Results = retVal.Results;
            return retVal.OverallStatus;
        }

        public System.Threading.Tasks.Task<ExtractResponse> ExtractAsync(ExtractRequest1 request)
        {
            return base.Channel.ExtractAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSystemStatusResponse Soap.GetSystemStatus(GetSystemStatusRequest request)
        {
            return base.Channel.GetSystemStatus(request);
        }

        public SystemStatusResult[] GetSystemStatus(SystemStatusOptions Options, out string OverallStatus, out string OverallStatusMessage, out string RequestID)
        {
            GetSystemStatusRequest inValue = new GetSystemStatusRequest();
            inValue.Options = Options;
            GetSystemStatusResponse retVal = ((Soap)(this)).GetSystemStatus(inValue);
            OverallStatus = retVal.OverallStatus;
            OverallStatusMessage = retVal.OverallStatusMessage;
            RequestID = retVal.RequestID;
            return retVal.Results;
        }

        public System.Threading.Tasks.Task<GetSystemStatusResponse> GetSystemStatusAsync(GetSystemStatusRequest request)
        {
            return base.Channel.GetSystemStatusAsync(request);
        }
    }
}

#pragma warning restore 1591
