/*
 * Registers ScoringService as the IScoringService implementation through ServiceConfiguration. Its
 * only members are a private default scoring model name and id.
 */
using EPiServer.MarketingAutomationIntegration.Domain;
using EPiServer.MarketingAutomationIntegration.Services;
using EPiServer.ServiceLocation;
using System.Diagnostics.CodeAnalysis;

namespace EPiServer.MarketingAutomationIntegration.ExactTarget.Services
{
    /// <summary>
    /// Provides scoring information.
    /// </summary>
    [ServiceConfiguration(typeof(IScoringService))]
    public class ScoringService: IScoringService
    {
        private const string ScoringModelName = "Default";
        private const int ScoringModelId = 1;
    }
}
