/*
 * ExactTarget implementation of the marketing automation provider, registered as one shared
 * IProvider. It reports readiness from the stored credentials and registers the provider's
 * services in Init. It saves settings by first validating the credentials through
 * IExactTargetManager, then protecting them before the base class stores them. Form data arrives
 * two ways: ProcessXFormData turns an XForm instance into subscriber attributes, and SaveObject
 * writes attributes either to a data extension row or to a subscriber, depending on objectType.
 * The manager, logger and repository are created lazily, while Settings is fetched from the
 * manager on every read.
 */
using EPiServer.Framework.Localization;
using EPiServer.Logging;
using EPiServer.MarketingAutomationIntegration.Caching;
using EPiServer.MarketingAutomationIntegration.Core;
using EPiServer.MarketingAutomationIntegration.Domain;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts.DataClasses;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts.Interfaces;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Framework;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Services;
using EPiServer.MarketingAutomationIntegration.Helpers;
using EPiServer.MarketingAutomationIntegration.Services;
using EPiServer.ServiceLocation;
using EPiServer.XForms.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Web;

namespace EPiServer.MarketingAutomationIntegration
{
    /// <summary>
    /// Singleton lifecycle means one instance, with one lazily built manager and repository, serves
    /// all requests.
    /// </summary>
    [ServiceConfiguration(typeof(IProvider), Lifecycle = ServiceInstanceScope.Singleton)]
    public class ExactTargetProvider : ProviderBase
    {
        /// <summary>
        /// Used in the localization key for Name, giving "/EPiServer/ExactTarget/providername".
        /// </summary>
        private const string ProviderName = "ExactTarget";
        private const string DashboardUrl = "https://mc.exacttarget.com/";
        private ILogger _log;
        private IExactTargetManager _exactTarget;
        private IProviderRepository _providerRepository;

        public ExactTargetProvider()
            : base()
        {

        }

        /// <summary>
        /// Values set here take the place of the lazy defaults in the properties below.
        /// </summary>
        internal ExactTargetProvider(ILogger logMock, IProviderRepository providerRepositoryMock, IExactTargetManager exactTargetManagerMock)
            : this()
        {
            _log = logMock;
            _providerRepository = providerRepositoryMock;
            _exactTarget = exactTargetManagerMock;
        }

        private ILogger Log
        {
            get { return _log ?? (_log = LogManager.GetLogger(typeof(ExactTargetProvider))); }
        }

        private IExactTargetManager ExactTargetManager
        {
            get { return _exactTarget ?? (_exactTarget = new ExactTargetManager()); }
        }

        private IProviderRepository ProviderRepository
        {
            get { return _providerRepository ?? (_providerRepository = new ProviderRepository()); }
        }

        public override string GetDashboardUrl()
        {
            ExactTargetSettings settings = this.Settings as ExactTargetSettings;
            // A stored user name is enough to return the DashboardUrl constant.
            if (settings != null && !String.IsNullOrEmpty(settings.UserName))
            {
                return DashboardUrl;
            }
            // Otherwise the link points at this site's connector settings page, built from the
            // current request, so an HttpContext is required.
            Uri requestUri = new Uri(HttpContext.Current.Request.Url.ToString());
            string port = string.Empty;
            if (requestUri.Port != 80)
            {
                port = ":" + requestUri.Port;
            }
            string root = requestUri.Scheme + "://" + requestUri.Host + port;
            string settingUrl = ModuleHelper.GetConnectorSettingsUrlString();
            return String.Format("{0}{1}", root, settingUrl);
        }

        public override void Init(ServiceConfigurationContext serviceConfigurationContext)
        {
            Log.Information("Init ExactTarget provider with its Context and Services");
            // Maps each service interface to this provider's implementation, including
            // IProviderServices, which bundles the other service instances.
            serviceConfigurationContext.StructureMap().Configure(sp =>
            {
                // Register all services for ExactTarget Binding MAI Provider so that provider framework can access their instances.
                sp.For<IListService>().Use<ListService>();
                sp.For<IProfileService>().Use<ProfileService>();
                sp.For<IProgramService>().Use<ProgramService>();
                sp.For<IScoringService>().Use<ScoringService>();
                sp.For<IAuthenticationService>().Use<AuthenticationService>();
                sp.For<IProviderServices>().Use<ExactTargetProviderService>();
                sp.For<IProviderRepository>().Use<ProviderRepository>();
            });
            var settings = this.Settings;
        }

        public override bool IsReady()
        {
            ExactTargetSettings settings = this.Settings as ExactTargetSettings;
            // Ready only when user name, password and instance all hold non-whitespace text.
            return (settings != null && !String.IsNullOrWhiteSpace(settings.UserName) && !String.IsNullOrWhiteSpace(settings.Password) && !String.IsNullOrWhiteSpace(settings.Instance));
        }

        public override string Name
        {
            get
            {
                // The name is localized, so it can differ by culture; it is also the first
                // argument to SecurityHelper.Protect in SaveSettings.
                return LocalizationService.Current.GetString(String.Format("/EPiServer/{0}/providername", ProviderName));
            }
        }

        public override void ProcessXFormData(object sender, XFormDataEventArgs e)
        {
            var formData = e.FormData;
            var automationData = GetAutomationData(formData);
            // The automation data must contain '/' after at least one character: "12/form" is
            // processed, while "form" or "/form" is ignored.
            if (String.IsNullOrEmpty(automationData) || automationData.IndexOf('/') <= 0)
            {
                Log.Debug("Current XForm post does not belong to ExactTarget, do nothing");
                return;
            }

            string email = string.Empty;
            Dictionary<string, string> profileAttribDictionary = new Dictionary<string, string>();
            // Each child of the first instance node becomes one attribute; without an instance
            // node, nothing is pushed.
            var instance = formData.Data.SelectSingleNode("//instance");
            if (instance != null)
            {
                foreach (System.Xml.XmlNode node in instance.ChildNodes)
                {
                    // Node names are decoded so that "__" becomes "_" and a single "_" becomes a
                    // space: "email_address" gives "email address" and "first__name" gives
                    // "first_name". The "~" step stops double underscores from turning into
                    // spaces.
                    string sKey = node.Name.Replace("__", "~").Replace("_", " ").Replace("~", "_");
                    // Add throws ArgumentException if two nodes decode to the same key.
                    profileAttribDictionary.Add(sKey, node.InnerText);
                }
                // The email field is found ignoring case. When it is missing, FirstOrDefault
                // yields a default pair, which the next check detects.
                var emailField = profileAttribDictionary.FirstOrDefault(kv => kv.Key.Equals("email address", StringComparison.InvariantCultureIgnoreCase));
                if (!emailField.Equals(default(KeyValuePair<string, string>))) {
                    if (string.IsNullOrEmpty(emailField.Value.ToString()))
                    {
                        // An empty email is dropped from the attributes, and the cookie then gets
                        // an empty value.
                        profileAttribDictionary.Remove(emailField.Key);
                    }
                    else
                    {
                        if (!StringHelper.IsValidEmail(emailField.Value.ToString()))
                        {
                            // An invalid email stops the whole post before anything is sent.
                            throw new ArgumentException("Could not submit form, email provided is invalid.", nameof(email));
                        }
                        email = emailField.Value;
                    }
                }
                // A present, valid email becomes the tracking cookie value.
                PushDataToConnector(profileAttribDictionary, email);
            }
        }

        /// <summary>
        /// Not cached here: every read, including those in IsReady and GetDashboardUrl, calls the
        /// manager.
        /// </summary>
        public override IProviderSettings Settings { get { return ExactTargetManager.GetExactTargetSettings(); } }

        public override IProviderSettings SaveSettings(IProviderSettings settings)
        {
            Log.Information("ExactTarget settings has been submitted by user.");
            ExactTargetSettings exactTargetSettings = settings as ExactTargetSettings;
            if (exactTargetSettings == null)
            {
                // A wrong or null settings type is reported as a NullReferenceException naming the
                // provider.
                throw new NullReferenceException(String.Format("Invalid settings type for {0} settings", Name));
            }
            // Credentials are checked in plain form before protection; if the check throws,
            // nothing is changed or saved.
            ValidateProviderSettings(exactTargetSettings);

            exactTargetSettings.LastUpdated = DateTime.Now;
            // The passed object itself is changed, so after the call its UserName, Password and
            // Instance hold the protected values.
            exactTargetSettings.UserName = SecurityHelper.Protect(Name, exactTargetSettings.UserName);
            exactTargetSettings.Password = SecurityHelper.Protect(Name, exactTargetSettings.Password);
            exactTargetSettings.Instance = SecurityHelper.Protect(Name, exactTargetSettings.Instance);
            Log.Information("ExactTarget settings has been passed to base Save settings. And Saved.");
            return SaveProviderSettings(exactTargetSettings);
        }

        public virtual string GetAutomationData(XForms.XFormData formData)
        {
            return GetMarketingAutomationDataFromXForm(formData);
        }

        /// <summary>
        /// Saves the subscriber first, then writes the tracking cookie; cookieValue defaults to
        /// null.
        /// </summary>
        public virtual void PushDataToConnector(Dictionary<string, string> profileAttributes, string cookieValue = null)
        {
            ExactTargetManager.SaveSubscriber(profileAttributes);
            ProviderRepository.UpsertTrackingCookie(ETConstants.CookieName, cookieValue);
        }

        public virtual void ValidateProviderSettings(IProviderSettings settings)
        {
            ExactTargetManager.ValidateCredentials(settings as ExactTargetSettings);
        }

        [ExcludeFromCodeCoverage]
        public virtual IProviderSettings SaveProviderSettings(IProviderSettings settings)
        {
            // Calls the base implementation directly, so this class's SaveSettings override, with
            // its validation and protection, is not entered again.
            return base.SaveSettings(settings);
        }

        /// <summary>
        /// No tracking code is produced for this provider.
        /// </summary>
        public override string GetWebTrackingCode()
        {
            return string.Empty;
        }

        public override object SaveObject(Dictionary<string, string> profileAttributes, string objectType, int listId = 1, string formName = "")
        {
            int objTypeInt;
            // A non-numeric objectType parses to 0 and, like any value of 0 or below, takes the
            // subscriber path; "5" targets the data extension with id 5.
            int.TryParse(objectType, out objTypeInt);
            string status = string.Empty;
            string contactKey = string.Empty;
            string postResult = string.Empty;
            // Adding this to compensate the Marketo issue to allow case insensitive. Valid for ExactTarget also
            profileAttributes = new Dictionary<string, string>(profileAttributes, StringComparer.OrdinalIgnoreCase);

            // Because of the copy above, adding ListID later never changes the caller's
            // dictionary. Keys that differ only by case make that copy throw ArgumentException.
            try
            {
                if (objTypeInt > 0) // To push data into Data Extension
                {
                    // The database lists are looked up in the runtime cache under a key ending in
                    // the provider name. On a miss they are fetched but not stored back.
                    IEnumerable<IDataList> extensionTable = new RuntimeCacheHelper().Get<IEnumerable<IDataList>>("forms_MAI_Integration_Databases_" + this.Name);
                    if (extensionTable == null)
                    {
                        extensionTable = ExactTargetManager.GetDatabaseLists();
                    }
                    if (extensionTable != null && extensionTable.Any())
                    {
                        IDataList dataextension = extensionTable.Where(db => db.Id == objTypeInt).FirstOrDefault();
                        string folderName = dataextension != null ? dataextension.ParentName : string.Empty;
                        // Rows are written only for a data extension whose ParentName carries the
                        // "ExactTarget.DataExtensions." prefix; "ExactTarget.DataExtensions.Leads"
                        // writes to "Leads". Otherwise nothing is written and no error is raised.
                        if (!string.IsNullOrWhiteSpace(folderName) && folderName.StartsWith("ExactTarget.DataExtensions."))
                        {
                            folderName = folderName.Replace("ExactTarget.DataExtensions.", "");
                            postResult = ExactTargetManager.CreateDataExtensionRow(folderName, profileAttributes.ToList());
                        }
                        if (!string.IsNullOrWhiteSpace(postResult) && postResult.ToLower() == "ok")
                        {
                        }
                    }
                }
                else
                {
                    // With the default listId of 1, no ListID is added, and an existing ListID in
                    // any case is kept.
                    if (listId > 1 && !profileAttributes.ContainsKey("ListID"))
                    {
                        profileAttributes.Add("ListID", listId.ToString());
                    }

                    // The email becomes the returned contact key only when SaveSubscriber gives a
                    // non-blank result and an "email address" value is present. The data extension
                    // path always returns an empty string.
                    if (!string.IsNullOrWhiteSpace(ExactTargetManager.SaveSubscriber(profileAttributes)))
                    {
                        if (profileAttributes.ContainsKey("email address") && profileAttributes["email address"].ToString() != string.Empty)
                        {
                            contactKey = profileAttributes["email address"].ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return contactKey;
        }

        public override void UpsertTrackingCookie(string cookieValue, string objectType = "")
        {
            // The value is always stored under the ETConstants.CookieName cookie; objectType does not
            // change it.
            ProviderRepository.UpsertTrackingCookie(ETConstants.CookieName, cookieValue);
        }
    }
}
