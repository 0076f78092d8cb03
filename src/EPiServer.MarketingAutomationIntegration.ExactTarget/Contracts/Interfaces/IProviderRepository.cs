/*
 * Contract exposing three members: read a tracking cookie as a string, upsert a cookie with any
 * object value, and return provider settings.
 */
using EPiServer.MarketingAutomationIntegration.Core;

namespace EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts.Interfaces
{
    public interface IProviderRepository
    {
        string GetTrackingCookie();
        void UpsertTrackingCookie(string cookie, object value);
        IProviderSettings GetProviderSettings();
    }
}
