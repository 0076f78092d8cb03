using EPiServer.MarketingAutomationIntegration.Domain;
using EPiServer.MarketingAutomationIntegration.Services;
using EPiServer.ServiceLocation;
using System.Diagnostics.CodeAnalysis;

namespace EPiServer.MarketingAutomationIntegration.ExactTarget.Services
{
    /// <summary>
    ///     Provides programs functionality.
    /// </summary>
    [ServiceConfiguration(typeof(IProgramService))]
    public class ProgramService : IProgramService
    {
    }
}
