namespace ExactTarget.ExactTargetClient {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum SaveAction {

        AddOnly,

        Default,

        Nothing,

        UpdateAdd,

        UpdateOnly,

        Delete,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum SendClassificationTypeEnum {

        Operational,

        Marketing,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum SendDefinitionListTypeEnum {

        SourceList,

        ExclusionList,

        DomainExclusion,

        OptOutList,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum SendPriorityEnum {

        Burst,

        Normal,

        Low,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum SimpleOperators {

        equals,

        notEquals,

        greaterThan,

        lessThan,

        isNull,

        isNotNull,

        greaterThanOrEqual,

        lessThanOrEqual,

        between,

        IN,

        like,

        existsInString,

        existsInStringAsAWord,

        notExistsInString,

        beginsWith,

        endsWith,

        contains,

        notContains,

        isAnniversary,

        isNotAnniversary,

        greaterThanAnniversary,

        lessThanAnniversary,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum SubscriberAddressStatus {
        
        OptedIn,
        
        OptedOut,
        
        InActive,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum SubscriberStatus {
        
        Active,
        
        Bounced,
        
        Held,
        
        Unsubscribed,
        
        Deleted,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum SuppressionListContextEnum {
        
        Enterprise,
        
        BusinessUnit,
        
        SendClassification,
        
        Send,
        
        Global,
        
        SenderProfile,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum SystemStatusType {
        
        OK,
        
        UnplannedOutage,
        
        InMaintenance,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum TriggeredSendStatusEnum {
        
        New,
        
        Inactive,
        
        Active,
        
        Canceled,
        
        Deleted,
        
        Moved,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum TriggeredSendTypeEnum {
        
        Continuous,
        
        Batched,
        
        Scheduled,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum UnsubscribeBehaviorEnum {
        
        ENTIRE_ENTERPRISE,
        
        BUSINESS_UNIT_ONLY,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum WeekOfMonthEnum {
        
        first,
        
        second,
        
        third,
        
        fourth,
        
        last,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum WeeklyRecurrencePatternTypeEnum {
        
        ByDay,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum YearlyRecurrencePatternTypeEnum {
        
        ByDay,
        
        ByWeek,
        
        ByMonth,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI", ConfigurationName="ExactTargetClient.Soap")]
    public interface Soap {
        
        [System.ServiceModel.OperationContractAttribute(Action="Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParameterDescription))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SaveOption[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PermissionSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Permission[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Role[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PicklistItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TrackingUser[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FieldMap[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTaskInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTask[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BusinessUnit[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SsoIdentity[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Subscriber[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttributeSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationResult[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Request[]))]
        CreateResponse Create(CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Create", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateResponse> CreateAsync(CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Retrieve", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParameterDescription))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SaveOption[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PermissionSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Permission[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Role[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PicklistItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TrackingUser[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FieldMap[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTaskInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTask[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BusinessUnit[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SsoIdentity[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Subscriber[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttributeSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationResult[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Request[]))]
        RetrieveResponse Retrieve(RetrieveRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Retrieve", ReplyAction="*")]
        System.Threading.Tasks.Task<RetrieveResponse> RetrieveAsync(RetrieveRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParameterDescription))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SaveOption[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PermissionSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Permission[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Role[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PicklistItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TrackingUser[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FieldMap[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTaskInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTask[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BusinessUnit[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SsoIdentity[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Subscriber[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttributeSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationResult[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Request[]))]
        UpdateResponse Update(UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Update", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateResponse> UpdateAsync(UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParameterDescription))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SaveOption[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PermissionSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Permission[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Role[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PicklistItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TrackingUser[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FieldMap[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTaskInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTask[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BusinessUnit[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SsoIdentity[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Subscriber[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttributeSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationResult[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Request[]))]
        DeleteResponse Delete(DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteResponse> DeleteAsync(DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Query", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParameterDescription))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SaveOption[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PermissionSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Permission[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Role[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PicklistItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TrackingUser[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FieldMap[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTaskInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTask[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BusinessUnit[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SsoIdentity[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Subscriber[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttributeSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationResult[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Request[]))]
        QueryResponse Query(QueryRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Query", ReplyAction="*")]
        System.Threading.Tasks.Task<QueryResponse> QueryAsync(QueryRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Describe", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParameterDescription))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SaveOption[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PermissionSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Permission[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Role[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PicklistItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TrackingUser[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FieldMap[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTaskInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTask[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BusinessUnit[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SsoIdentity[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Subscriber[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttributeSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationResult[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Request[]))]
        DescribeResponse Describe(DescribeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Describe", ReplyAction="*")]
        System.Threading.Tasks.Task<DescribeResponse> DescribeAsync(DescribeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Execute", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParameterDescription))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SaveOption[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PermissionSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Permission[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Role[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PicklistItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TrackingUser[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FieldMap[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTaskInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTask[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BusinessUnit[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SsoIdentity[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Subscriber[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttributeSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationResult[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Request[]))]
        ExecuteResponse1 Execute(ExecuteRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Execute", ReplyAction="*")]
        System.Threading.Tasks.Task<ExecuteResponse1> ExecuteAsync(ExecuteRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Perform", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParameterDescription))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SaveOption[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PermissionSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Permission[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Role[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PicklistItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TrackingUser[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FieldMap[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTaskInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTask[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BusinessUnit[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SsoIdentity[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Subscriber[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttributeSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationResult[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Request[]))]
        PerformResponse Perform(PerformRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Perform", ReplyAction="*")]
        System.Threading.Tasks.Task<PerformResponse> PerformAsync(PerformRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Configure", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParameterDescription))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SaveOption[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PermissionSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Permission[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Role[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PicklistItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TrackingUser[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FieldMap[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTaskInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTask[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BusinessUnit[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SsoIdentity[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Subscriber[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttributeSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationResult[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Request[]))]
        ConfigureResponse Configure(ConfigureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Configure", ReplyAction="*")]
        System.Threading.Tasks.Task<ConfigureResponse> ConfigureAsync(ConfigureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Schedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParameterDescription))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SaveOption[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PermissionSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Permission[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Role[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PicklistItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TrackingUser[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FieldMap[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTaskInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTask[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BusinessUnit[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SsoIdentity[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Subscriber[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttributeSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationResult[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Request[]))]
        ScheduleResponse Schedule(ScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Schedule", ReplyAction="*")]
        System.Threading.Tasks.Task<ScheduleResponse> ScheduleAsync(ScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="VersionInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParameterDescription))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SaveOption[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PermissionSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Permission[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Role[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PicklistItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TrackingUser[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FieldMap[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTaskInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTask[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BusinessUnit[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SsoIdentity[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Subscriber[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttributeSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationResult[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Request[]))]
        VersionInfoResponse1 VersionInfo(VersionInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="VersionInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<VersionInfoResponse1> VersionInfoAsync(VersionInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Extract", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParameterDescription))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SaveOption[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PermissionSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Permission[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Role[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PicklistItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TrackingUser[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FieldMap[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTaskInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTask[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BusinessUnit[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SsoIdentity[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Subscriber[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttributeSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationResult[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Request[]))]
        ExtractResponse Extract(ExtractRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Extract", ReplyAction="*")]
        System.Threading.Tasks.Task<ExtractResponse> ExtractAsync(ExtractRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSystemStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParameterDescription))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SaveOption[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PermissionSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Permission[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Role[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PicklistItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TrackingUser[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FieldMap[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTaskInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationTask[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BusinessUnit[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SsoIdentity[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Subscriber[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AutomationInstance[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AttributeSet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidationResult[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Request[]))]
        GetSystemStatusResponse GetSystemStatus(GetSystemStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSystemStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<GetSystemStatusResponse> GetSystemStatusAsync(GetSystemStatusRequest request);
    }
}
