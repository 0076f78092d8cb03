// Stand-in for the CMS host's marketing-automation framework: provider contracts, its start-up module
// (registers [ServiceConfiguration] types, calls each provider's Init and makes it the active provider),
// the settings store behind ProviderBase.SaveSettings, and the helpers providers call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using EPiServer.Data.Dynamic;
using EPiServer.Framework;
using EPiServer.Framework.Initialization;
using EPiServer.MarketingAutomationIntegration.Services;
using EPiServer.ServiceLocation;
using EPiServer.XForms;
using EPiServer.XForms.Util;

namespace EPiServer.MarketingAutomationIntegration.Core
{
    public interface IProviderSettings { }

    public interface IProvider
    {
        string Name { get; }
        IProviderSettings Settings { get; }
        bool IsReady();
        string GetDashboardUrl();
        void Init(ServiceConfigurationContext serviceConfigurationContext);
        void ProcessXFormData(object sender, XFormDataEventArgs e);
        IProviderSettings SaveSettings(IProviderSettings settings);
        string GetWebTrackingCode();
        object SaveObject(Dictionary<string, string> profileAttributes, string objectType, int listId = 1, string formName = "");
        void UpsertTrackingCookie(string cookieValue, string objectType = "");
    }

    public abstract class ProviderBase : IProvider
    {
        public abstract string Name { get; }
        public abstract IProviderSettings Settings { get; }
        public abstract bool IsReady();
        public abstract string GetDashboardUrl();
        public abstract void Init(ServiceConfigurationContext serviceConfigurationContext);
        public abstract void ProcessXFormData(object sender, XFormDataEventArgs e);
        public abstract string GetWebTrackingCode();
        public abstract object SaveObject(Dictionary<string, string> profileAttributes, string objectType, int listId = 1, string formName = "");
        public abstract void UpsertTrackingCookie(string cookieValue, string objectType = "");

        /// <summary>Stores the settings object in the data store and returns it.</summary>
        public virtual IProviderSettings SaveSettings(IProviderSettings settings)
        {
            DynamicDataStoreFactory.Instance.GetStore(settings.GetType()).Save(settings);
            return settings;
        }

        protected string GetMarketingAutomationDataFromXForm(XFormData formData) => formData?.MarketingAutomationData;
    }

    public interface IProviderServices
    {
        IListService ListService { get; }
        IProfileService ProfileService { get; }
        IProgramService ProgramService { get; }
        IScoringService ScoringService { get; }
        IAuthenticationService AuthenticationService { get; }
    }

    public interface IWorkingContext
    {
        IProvider ActiveProvider { get; set; }
    }

    public class WorkingContext : IWorkingContext
    {
        public static IWorkingContext Current { get; set; } = new WorkingContext();
        public IProvider ActiveProvider { get; set; }
    }

    [InitializableModule]
    public class MarketingAutomationInitialization : IConfigurableModule
    {
        public void ConfigureContainer(ServiceConfigurationContext context)
        {
            var container = context.StructureMap();
            container.Configure(registry =>
            {
                foreach (var type in context.Types.Where(t => t.IsClass && !t.IsAbstract && t.IsDefined(typeof(ServiceConfigurationAttribute), false)))
                foreach (var attribute in type.GetCustomAttributes<ServiceConfigurationAttribute>())
                    registry.For(attribute.ServiceType, attribute.Lifecycle == ServiceInstanceScope.Singleton ? StructureMap.Pipeline.Lifecycles.Singleton : null).Use(type);
            });
            var providers = container.GetAllInstances<IProvider>().ToList();
            foreach (var provider in providers) provider.Init(context);
            WorkingContext.Current.ActiveProvider = providers.FirstOrDefault();
        }

        public void Initialize(InitializationEngine context) { }
        public void Uninitialize(InitializationEngine context) { }
    }
}

namespace EPiServer.MarketingAutomationIntegration.Domain
{
    public class FeatureSupport
    {
        public bool IsSupportedInVisitorGroups { get; set; }
        public bool IsSupportedInDynamicContent { get; set; }
    }

    public interface IDataList
    {
        int Id { get; set; }
        string Name { get; set; }
        string ParentName { get; set; }
        FeatureSupport FeatureSupport { get; set; }
    }

    public class Profile
    {
        public long Id { get; set; }
        public string Email { get; set; }
        public Dictionary<string, object> Columns { get; set; }
    }
}

namespace EPiServer.MarketingAutomationIntegration.Services
{
    using EPiServer.MarketingAutomationIntegration.Domain;

    public interface IListService
    {
        IEnumerable<IDataList> GetDatabaseLists();
        IEnumerable<KeyValuePair<string, string>> GetListColumnRecords(int listId);
        IEnumerable<string> GetListColumns(int listId);
        IEnumerable<IDataList> GetDatabases();
        IEnumerable<string> GetFilteredListColumns(int listId);
        IEnumerable<IDataList> GetLists();
    }

    public interface IProfileService
    {
        Profile GetCurrentProfile();
        Profile GetCurrentProfileFromSource(int sourceId);
    }

    public interface IProgramService { }

    public interface IScoringService { }

    public interface IAuthenticationService
    {
        string GetOAuthToken(bool ignoreCache);
    }
}

namespace EPiServer.MarketingAutomationIntegration.Caching
{
    /// <summary>Reads the web application's runtime cache.</summary>
    public class RuntimeCacheHelper
    {
        public T Get<T>(string key) where T : class => System.Web.HttpRuntime.Cache[key] as T;
    }
}

namespace EPiServer.MarketingAutomationIntegration.Helpers
{
    public static class SecurityHelper
    {
        private const string Prefix = "protected:";

        public static bool IsEncrypted(string text) => text != null && text.StartsWith(Prefix, StringComparison.Ordinal);

        public static string Protect(string purpose, string text)
        {
            if (text == null) return null;
            using (var aes = Create(purpose))
            using (var encryptor = aes.CreateEncryptor())
            {
                var data = Encoding.UTF8.GetBytes(text);
                return Prefix + Convert.ToBase64String(aes.IV.Concat(encryptor.TransformFinalBlock(data, 0, data.Length)).ToArray());
            }
        }

        public static string Unprotect(string purpose, string text)
        {
            var data = Convert.FromBase64String(text.Substring(Prefix.Length));
            using (var aes = Create(purpose))
            {
                aes.IV = data.Take(16).ToArray();
                using (var decryptor = aes.CreateDecryptor())
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 16, data.Length - 16));
            }
        }

        private static Aes Create(string purpose)
        {
            var aes = Aes.Create();
            using (var sha = SHA256.Create())
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes("cms-host:" + purpose));
            return aes;
        }
    }

    public static class StringHelper
    {
        public static bool IsValidEmail(string text) => text != null && Regex.IsMatch(text.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
    }

    public static class ModuleHelper
    {
        /// <summary>The host's page that shows the active provider's settings control.</summary>
        public const string ConnectorSettingsUrl = "/Admin/MarketingAutomation.aspx";
        public static string GetConnectorSettingsUrlString() => ConnectorSettingsUrl;
    }
}

namespace EPiServer.XForms
{
    public class XFormData
    {
        /// <summary>The posted form: an XML document whose instance element holds one element per field.</summary>
        public System.Xml.XmlDocument Data { get; set; }
        /// <summary>The form's marketing-automation mapping, e.g. "ExactTarget/Subscriber".</summary>
        public string MarketingAutomationData { get; set; }
    }
}

namespace EPiServer.XForms.Util
{
    public class XFormDataEventArgs : EventArgs
    {
        public XFormDataEventArgs(XFormData formData) { FormData = formData; }
        public XFormData FormData { get; }
    }
}
