/*
 * Contract for the provider's remote operations: reading settings, validating credentials, saving
 * and looking up subscribers, and listing databases, contact lists, data extensions, their fields
 * and folders. Results are mostly name/value pair lists or IDataList sequences.
 */
using System.Collections.Generic;
using EPiServer.MarketingAutomationIntegration.Domain;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts.DataClasses;

namespace EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts.Interfaces
{
    public interface IExactTargetManager
    {
        ExactTargetSettings GetExactTargetSettings();
        string SaveSubscriber(Dictionary<string, string> subscriber);
        /// <summary>
        /// The listId parameter defaults to 0 when callers omit it.
        /// </summary>
        List<KeyValuePair<string, string>> GetSubscriberDefinition(int listId = 0);
        List<KeyValuePair<string, string>> RetrieveAllObjectInstances(int listId = 0);
        /// <summary>
        /// Lookup criteria values are typed as object here, while SaveSubscriber takes string
        /// values.
        /// </summary>
        List<KeyValuePair<string, string>> GetSubscriber(Dictionary<string, object> lookupCriteria);
        IEnumerable<IDataList> GetDatabaseLists();
        IEnumerable<IDataList> GetContactLists();
        void ValidateCredentials(ExactTargetSettings settings);
        /// <summary>
        /// Takes a data extension's customer key and the row as ordered column name/value pairs.
        /// </summary>
        string CreateDataExtensionRow(string customerKey, List<KeyValuePair<string, string>> columns);
        List<KeyValuePair<string, string>> GetDataExtensions();
        List<string> GetDataExtensionFields(string customerKey);
        List<KeyValuePair<string, string>> GetLists();
        List<KeyValuePair<string, string>> GetDataExtensionFolders();
    }
}
