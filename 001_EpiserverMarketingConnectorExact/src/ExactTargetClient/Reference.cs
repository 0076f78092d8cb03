#pragma warning disable 1591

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
}

#pragma warning restore 1591
