/*
 * Bundles the five provider services into one IProviderServices object, so callers reach the list,
 * profile, program, scoring and authentication services through a single registration. The
 * container passes each service to the constructor, and the properties only hand back those
 * instances. Their setters are private, so nothing outside the class can replace them.
 */
using EPiServer.MarketingAutomationIntegration.Core;
using EPiServer.MarketingAutomationIntegration.Services;
using EPiServer.ServiceLocation;

namespace EPiServer.MarketingAutomationIntegration.ExactTarget.Services
{
    /// <summary>
    /// Class providing service registry.
    /// </summary>
    [ServiceConfiguration(typeof(IProviderServices))]
    public class ExactTargetProviderService : IProviderServices
    {
        public IListService ListService { get; private set; }

        public IProfileService ProfileService { get; private set; }

        public IProgramService ProgramService { get; private set; }

        public IScoringService ScoringService { get; private set; }

        public IAuthenticationService AuthenticationService { get; private set; }

        /// <summary>
        /// Each argument is stored as given, so a null argument leaves the matching property null.
        /// </summary>
        public ExactTargetProviderService(IListService listService, IProfileService profileService, IProgramService programService, IScoringService scoringService, IAuthenticationService authenticationService)
        {
            this.ListService = listService;
            this.ProfileService = profileService;
            this.ProgramService = programService;
            this.ScoringService = scoringService;
            this.AuthenticationService = authenticationService;
        }
    }
}
