namespace ExactTarget.ExactTargetClient {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum FileType {
        
        /// <remarks/>
        CSV,
        
        /// <remarks/>
        TAB,
        
        /// <remarks/>
        Other,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum AsyncResponseType {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        email,
        
        /// <remarks/>
        FTP,
        
        /// <remarks/>
        HTTPPost,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum CompressionEncoding {
        
        /// <remarks/>
        base64,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum CompressionType {
        
        /// <remarks/>
        gzip,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum EventType {
        
        /// <remarks/>
        Open,
        
        /// <remarks/>
        Click,
        
        /// <remarks/>
        HardBounce,
        
        /// <remarks/>
        SoftBounce,
        
        /// <remarks/>
        OtherBounce,
        
        /// <remarks/>
        Unsubscribe,
        
        /// <remarks/>
        Sent,
        
        /// <remarks/>
        NotSent,
        
        /// <remarks/>
        Survey,
        
        /// <remarks/>
        ForwardedEmail,
        
        /// <remarks/>
        ForwardedEmailOptIn,
        
        /// <remarks/>
        DeliveredEvent,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum DataExtensionFieldType {
        
        /// <remarks/>
        Text,
        
        /// <remarks/>
        Number,
        
        /// <remarks/>
        Date,
        
        /// <remarks/>
        Boolean,
        
        /// <remarks/>
        EmailAddress,
        
        /// <remarks/>
        Phone,
        
        /// <remarks/>
        Decimal,
        
        /// <remarks/>
        Locale,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum ExtractParameterDataType {
        
        /// <remarks/>
        datetime,
        
        /// <remarks/>
        @bool,
        
        /// <remarks/>
        @string,
        
        /// <remarks/>
        integer,
        
        /// <remarks/>
        dropdown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum AccountTypeEnum {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        EXACTTARGET,
        
        /// <remarks/>
        PRO_CONNECT,
        
        /// <remarks/>
        CHANNEL_CONNECT,
        
        /// <remarks/>
        CONNECT,
        
        /// <remarks/>
        PRO_CONNECT_CLIENT,
        
        /// <remarks/>
        LP_MEMBER,
        
        /// <remarks/>
        DOTO_MEMBER,
        
        /// <remarks/>
        ENTERPRISE_2,
        
        /// <remarks/>
        BUSINESS_UNIT,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum DailyRecurrencePatternTypeEnum {
        
        /// <remarks/>
        Interval,
        
        /// <remarks/>
        EveryWeekDay,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum DateTimeUnitOfMeasure {
        
        /// <remarks/>
        Days,
        
        /// <remarks/>
        Weeks,
        
        /// <remarks/>
        Months,
        
        /// <remarks/>
        Years,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum DataSourceTypeEnum {
        
        /// <remarks/>
        List,
        
        /// <remarks/>
        CustomObject,
        
        /// <remarks/>
        DomainExclusion,
        
        /// <remarks/>
        SalesForceReport,
        
        /// <remarks/>
        SalesForceCampaign,
        
        /// <remarks/>
        FilterDefinition,

        /// <remarks/>
        OptOutList,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum DayOfWeekEnum {
        
        /// <remarks/>
        Sunday,
        
        /// <remarks/>
        Monday,
        
        /// <remarks/>
        Tuesday,
        
        /// <remarks/>
        Wednesday,
        
        /// <remarks/>
        Thursday,
        
        /// <remarks/>
        Friday,
        
        /// <remarks/>
        Saturday,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum DeliveryProfileDomainTypeEnum {
        
        /// <remarks/>
        DefaultDomain,
        
        /// <remarks/>
        CustomDomain,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum DeliveryProfileSourceAddressTypeEnum {
        
        /// <remarks/>
        DefaultPrivateIPAddress,
        
        /// <remarks/>
        CustomPrivateIPAddress,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum EmailType {
        
        /// <remarks/>
        Text,
        
        /// <remarks/>
        HTML,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum HourlyRecurrencePatternTypeEnum {
        
        /// <remarks/>
        Interval,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum ImportDefinitionColumnBasedActionType {
        
        /// <remarks/>
        AddAndUpdate,
        
        /// <remarks/>
        AddButDoNotUpdate,
        
        /// <remarks/>
        Delete,
        
        /// <remarks/>
        Skip,
        
        /// <remarks/>
        UpdateButDoNotAdd,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum ImportDefinitionFieldMappingType {
        
        /// <remarks/>
        InferFromColumnHeadings,
        
        /// <remarks/>
        MapByOrdinal,
        
        /// <remarks/>
        ManualMap,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum ImportDefinitionSubscriberImportType {
        
        /// <remarks/>
        Email,
        
        /// <remarks/>
        SMS,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum ImportDefinitionUpdateType {
        
        /// <remarks/>
        AddAndUpdate,
        
        /// <remarks/>
        AddAndDoNotUpdate,
        
        /// <remarks/>
        UpdateButDoNotAdd,
        
        /// <remarks/>
        Merge,
        
        /// <remarks/>
        Overwrite,
        
        /// <remarks/>
        ColumnBased,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exacttarget.com/wsdl/partnerAPI")]
    public enum LayoutType {
        
        /// <remarks/>
        HTMLWrapped,
        
        /// <remarks/>
        RawText,
        
        /// <remarks/>
        SMS,
    }
}
