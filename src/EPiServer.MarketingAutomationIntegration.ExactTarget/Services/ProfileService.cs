/*
 * Resolves the current visitor's profile, registered as the IProfileService implementation.
 * GetCurrentProfile reads an email address from the provider repository's tracking cookie and
 * looks up the matching subscriber through IExactTargetManager.GetSubscriber. It then folds the
 * returned name/value pairs into a Profile with an id, an email and all columns. The logger,
 * repository and manager are created lazily unless supplied through the internal constructor.
 */
using EPiServer.Logging;
using EPiServer.MarketingAutomation.Connectors.ExactTarget;
using EPiServer.MarketingAutomation.Connectors.Interfaces;
using EPiServer.MarketingAutomationIntegration.Core;
using EPiServer.MarketingAutomationIntegration.Domain;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts.Interfaces;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Framework;
using EPiServer.MarketingAutomationIntegration.Services;
using EPiServer.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace EPiServer.MarketingAutomationIntegration.ExactTarget.Services
{
    /// <summary>
    ///     Provides methods and properties for working with Exact Target visitor profiles.
    /// </summary>
    [ServiceConfiguration(typeof(IProfileService))]
    public class ProfileService : IProfileService
    {
        private ILogger _log;
        private IProviderRepository _providerRepository;
        private IExactTargetManager _exactTarget;

        public ProfileService()
        {
        }

        internal ProfileService(ILogger logMock, IProviderRepository providerRepositoryMock,
            IExactTargetManager exactTargetManagerMock)
        {
            _log = logMock;
            _providerRepository = providerRepositoryMock;
            _exactTarget = exactTargetManagerMock;
        }

        private ILogger Log => _log ?? (_log = LogManager.GetLogger(typeof(ProfileService)));

        private IProviderRepository ProviderRepository
            => _providerRepository ?? (_providerRepository = new ProviderRepository());

        /// <summary>
        /// A new ExactTargetManager is created lazily, which loads settings and builds the service
        /// on first use.
        /// </summary>
        private IExactTargetManager ExactTargetManager
            => _exactTarget ?? (_exactTarget = new ExactTargetManager());

        /// <summary>
        ///     Gets profile for the current user.
        /// </summary>
        /// <returns></returns>
        public Profile GetCurrentProfile()
        {
            var email = ProviderRepository.GetTrackingCookie();

            // No tracking cookie means no lookup is made and null is returned.
            if (email == null)
                return null;

            var lookupCriteria = new Dictionary<string, object>
            {
                {"email", email}
            };
            // GetSubscriber logs and rethrows on failure, so service errors propagate out of this
            // method.
            var result = ExactTargetManager.GetSubscriber(lookupCriteria);
            
            //check failed response from exact target
            if (result != null && result.Any())
            {
                var columns = new Dictionary<string, object>();
                var emailAddress = string.Empty;
                long profileId = 0;
                foreach (var attribute in result)
                {
                    // Dictionary.Add throws ArgumentException on a repeated key, which happens
                    // when GetSubscriber returns pairs for more than one subscriber.
                    columns.Add(attribute.Key, attribute.Value);
                    // Compared case-insensitively; if the key appears more than once, the last
                    // value wins.
                    if (attribute.Key.ToLower() == "email address")
                        emailAddress = attribute.Value;

                    // Matches the "ID" pair that GetSubscriber appends. A value that fails to
                    // parse leaves profileId at 0.
                    if (attribute.Key.ToLower() == "id")
                        long.TryParse(attribute.Value, out profileId);
                }

                return new Profile
                {
                    Id = profileId,
                    Email = emailAddress,
                    Columns = columns
                };
            }

            return null;
        }

        public Profile GetCurrentProfileFromSource(int sourceId)
        {
            // Delegates to GetCurrentProfile, so every sourceId gives the same result.
            return GetCurrentProfile();
        }
    }
}
