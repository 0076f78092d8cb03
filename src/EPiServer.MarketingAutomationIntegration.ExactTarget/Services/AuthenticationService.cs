/*
 * Registers itself as this provider's IAuthenticationService but never returns a token:
 * GetOAuthToken always throws NotSupportedException, whatever ignoreCache is.
 */
using EPiServer.MarketingAutomationIntegration.Services;
using EPiServer.ServiceLocation;
using System.Diagnostics.CodeAnalysis;

namespace EPiServer.MarketingAutomationIntegration.ExactTarget.Services
{
    /// <summary>
    /// Class providing implementation of <see cref="IAuthenticationService"/>.
    /// </summary>
    [ServiceConfiguration(typeof(IAuthenticationService))]
    public class AuthenticationService : IAuthenticationService
    {
        [ExcludeFromCodeCoverage]
        public string GetOAuthToken(bool ignoreCache)
        {
            throw new System.NotSupportedException();
        }
    }
}
