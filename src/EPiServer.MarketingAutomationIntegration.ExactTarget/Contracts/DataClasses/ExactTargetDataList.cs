/*
 * A plain data holder for one list: an integer id, a name, a parent name and a FeatureSupport
 * value, all freely settable.
 */
using EPiServer.MarketingAutomationIntegration.Domain;

namespace EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts.DataClasses
{
    public class ExactTargetDataList : IDataList
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ParentName { get; set; }
        public FeatureSupport FeatureSupport { get; set; }
    }
}
