/*
 * One saved settings record: user name, password, instance, data extension folder id and save
 * time, kept in a Dynamic Data Store that is created and remapped automatically.
 */
using System;
using EPiServer.Data;
using EPiServer.Data.Dynamic;
using EPiServer.MarketingAutomationIntegration.Core;

namespace EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts.DataClasses
{    
    [EPiServerDataStore(AutomaticallyCreateStore = true, AutomaticallyRemapStore = true)]
    public class ExactTargetSettings : IProviderSettings, IDynamicData
    {
        /// <summary>
        /// The store identity of the record, which DeleteProviderSettings takes to remove it.
        /// </summary>
        public Identity Id { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Instance { get; set; }
        public string DataExtensionFolderId { get; set; }
        /// <summary>
        /// GetProviderSettings sorts on this value, so the newest record with an Instance is
        /// returned.
        /// </summary>
        public DateTime LastUpdated { get; set; }
    }
}
