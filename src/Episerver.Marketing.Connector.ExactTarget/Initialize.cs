/*
 * Registers the connector's data source adapter, helper and service as singletons in the EPiServer
 * service container, and adds a protected shell module entry named after the connector assembly.
 * Initialize and Uninitialize are empty, so all setup happens during container configuration.
 */
using EPiServer.Framework;
using EPiServer.Framework.Initialization;
using EPiServer.ServiceLocation;
using Episerver.Marketing.Connector.ExactTarget.Services;
using Episerver.Marketing.Connector.ExactTarget.Services.Adapters;
using Episerver.Marketing.Connector.ExactTarget.Services.Helpers;
using Episerver.Marketing.Connector.Framework;
using EPiServer.Shell.Modules;
using Microsoft.Extensions.DependencyInjection;
using System.Linq;

namespace Episerver.Marketing.Connector.ExactTarget
{
	/// <summary>
	/// The dependency makes this module initialize after MarketingConnectorInitialization.
	/// </summary>
	[ModuleDependency(typeof(MarketingConnectorInitialization))]
	[InitializableModule]
	public class Initialize : IConfigurableModule, IInitializableModule
	{
		public void ConfigureContainer(ServiceConfigurationContext context)
		{
			context.Services.AddSingleton<IExactTargetDataSourceAdapter, ExactTargetDataSourceAdapter>();
			context.Services.AddSingleton<IExactTargetHelper, ExactTargetHelper>();
			context.Services.AddSingleton<IExactTargetService, ExactTargetService>();

			context.Services.Configure<ProtectedModuleOptions>(
				options =>
				{
					// Checking the name first keeps the entry from being added twice when another
					// configuration step has already registered the module.
					if (!options.Items.Any(x => x.Name.Equals("Episerver.Marketing.Connector.ExactTarget")))
					{
						var moduleDetails = new ModuleDetails
						{
							Name = "Episerver.Marketing.Connector.ExactTarget"
						};

						options.Items.Add(moduleDetails);
					}
				});
		}

		public void Uninitialize(InitializationEngine context)
		{

		}

		void IInitializableModule.Initialize(InitializationEngine context)
		{

		}
	}
}
