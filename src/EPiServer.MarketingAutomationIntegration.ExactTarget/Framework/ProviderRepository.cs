/*
 * Registered as the IProviderRepository service. It reads and writes the visitor tracking cookie
 * through Utilities and loads or deletes ExactTargetSettings records in the Dynamic Data Store.
 * Every GetTrackingCookie overload returns the same value, read from the fixed cookie name in
 * ETConstants.
 */
using System.Linq;
using EPiServer.Data;
using EPiServer.Data.Dynamic;
using EPiServer.MarketingAutomationIntegration.Core;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts.DataClasses;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts.Interfaces;
using EPiServer.ServiceLocation;
using System.Diagnostics.CodeAnalysis;

namespace EPiServer.MarketingAutomationIntegration.ExactTarget.Framework
{
    [ExcludeFromCodeCoverage]
    [ServiceConfiguration(typeof(IProviderRepository))]
    public class ProviderRepository : IProviderRepository
    {
        public string GetTrackingCookie()
        {
            // Gives null when there is no current request, or when the cookie is missing or empty.
            return Utilities.GetTrackingCookie(ETConstants.CookieName);
        }

        /// <summary>
        /// The objectId argument is ignored; the result matches the parameterless overload.
        /// </summary>
        public string GetTrackingCookie(int objectId)
        {
            return GetTrackingCookie();
        }

        /// <summary>
        /// The objectType argument is ignored as well.
        /// </summary>
        public string GetTrackingCookie(string objectType)
        {
            return GetTrackingCookie();
        }

        /// <summary>
        /// The cookie name comes from the caller here, not from ETConstants.CookieName.
        /// </summary>
        public void UpsertTrackingCookie(string cookie, object value)
        {
            Utilities.UpsertTrackingCookie(cookie, value);
        }

        public IProviderSettings GetProviderSettings()
        {
            // Settings are sorted newest-first by LastUpdated, so when several rows have an
            // Instance the latest saved one wins. Returns null if the store is empty or no row
            // has an Instance.
            return DynamicDataStoreFactory.Instance.GetStore(typeof (ExactTargetSettings)).LoadAll<ExactTargetSettings>()
                .OrderByDescending(x => x.LastUpdated)
                .Where(x => x.Instance != null)
                .FirstOrDefault();
        }

        /// <summary>
        /// Removes the record with this store identity from the ExactTargetSettings store.
        /// </summary>
        public void DeleteProviderSettings(Identity Id)
        {
            DynamicDataStoreFactory.Instance.GetStore(typeof (ExactTargetSettings)).Delete(Id);
        }
    }
}
