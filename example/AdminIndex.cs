using System.Linq;
using System.Reflection;
using System.Web.UI;
using EPiServer.MarketingAutomationIntegration.Core;
using EPiServer.MarketingAutomationIntegration.Helpers;
using EPiServer.PlugIn;
using EPiServer.ServiceLocation;
using EPiServer.Shell.Modules;
using Episerver.Marketing.Connector.ExactTarget.Views.Admin;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace ExampleSite
{
    /// <summary>The admin index: both settings screens and the provider's status.</summary>
    public class AdminIndex : Page
    {
        /// <summary>The connector's admin plug-in, under the folder of the protected module its namespace belongs to.</summary>
        public string ConnectorSettingsUrl
        {
            get
            {
                var modules = ServiceLocator.Current.ServiceProvider.GetRequiredService<IOptions<ProtectedModuleOptions>>().Value;
                var module = modules.Items.First(m => typeof(Settings).FullName.StartsWith(m.Name + "."));
                return $"/EPiServer/{module.Name}/{typeof(Settings).GetCustomAttribute<GuiPlugInAttribute>().UrlFromModuleFolder}";
            }
        }

        public string ProviderSettingsUrl => ModuleHelper.GetConnectorSettingsUrlString();

        public IProvider Provider => WorkingContext.Current.ActiveProvider;
    }
}
