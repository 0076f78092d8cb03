// Stand-in for the CMS host's marketing-connector framework: connector contracts and data classes, its
// start-up module (registers the manager, the cache helper and each [ConnectorDefinition] connector), and a
// manager that keeps credentials keyed by connector id and instance id in the data store.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using EPiServer.Data;
using EPiServer.Data.Dynamic;
using EPiServer.Framework;
using EPiServer.Framework.Initialization;
using EPiServer.ServiceLocation;
using Episerver.Marketing.Connector.Framework.Data;
using Episerver.Marketing.Connector.Framework.Helpers;
using Microsoft.Extensions.DependencyInjection;

namespace Episerver.Marketing.Connector.Framework
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ConnectorDefinitionAttribute : Attribute
    {
        public string FormUrl { get; set; }
    }

    public interface IMarketingConnector
    {
        Guid Id { get; }
        Guid InstanceId { get; set; }
        string Name { get; set; }
        IEnumerable<ConnectorDataSource> GetDataSources();
        IEnumerable<Field> GetDataSourceFields(long id);
        string CreateEntity(ConnectorDataSource dataSource, Dictionary<string, string> entityFields);
        string CreateEntity(SubmissionTarget submissionTarget, Dictionary<string, string> entityFields);
        string UpdateEntity(string entityId, ConnectorDataSource dataSource, Dictionary<string, string> entityFields);
        string UpdateEntity(string entityId, SubmissionTarget submissionTarget, Dictionary<string, string> entityFields);
        EntityProfile GetEntity(ConnectorDataSource dataSource, string entityId);
    }

    public interface IMarketingConnectorManager
    {
        ConnectorCredentials GetConnectorCredentials(string connectorId, string instanceId);
        bool SaveConnectorCredentials(ConnectorCredentials credentials);
    }

    public class MarketingConnectorManager : IMarketingConnectorManager
    {
        private static DynamicDataStore Store => DynamicDataStoreFactory.Instance.GetStore(typeof(StoredCredentials));

        public ConnectorCredentials GetConnectorCredentials(string connectorId, string instanceId) =>
            GetAll().FirstOrDefault(c => c.ConnectorId.ToString() == connectorId && c.ConnectorInstanceId.ToString() == instanceId);

        public bool SaveConnectorCredentials(ConnectorCredentials credentials)
        {
            var stored = Store.LoadAll<StoredCredentials>().FirstOrDefault(c => c.ConnectorId == credentials.ConnectorId && c.InstanceId == credentials.ConnectorInstanceId)
                ?? new StoredCredentials { ConnectorId = credentials.ConnectorId, InstanceId = credentials.ConnectorInstanceId };
            stored.ConnectorName = credentials.ConnectorName;
            stored.Fields = new Dictionary<string, object>(credentials.CredentialFields);
            Store.Save(stored);
            return true;
        }

        /// <summary>The credentials of every connector instance.</summary>
        public IEnumerable<ConnectorCredentials> GetAll() => Store.LoadAll<StoredCredentials>().Select(c => new ConnectorCredentials
        {
            ConnectorId = c.ConnectorId,
            ConnectorInstanceId = c.InstanceId,
            ConnectorName = c.ConnectorName,
            CredentialFields = new Dictionary<string, object>(c.Fields)
        });

        public class StoredCredentials : IDynamicData
        {
            public Identity Id { get; set; }
            public Guid ConnectorId { get; set; }
            public Guid InstanceId { get; set; }
            public string ConnectorName { get; set; }
            public Dictionary<string, object> Fields { get; set; }
        }
    }

    [InitializableModule]
    public class MarketingConnectorInitialization : IConfigurableModule
    {
        public void ConfigureContainer(ServiceConfigurationContext context)
        {
            context.Services.AddSingleton<IMarketingConnectorManager, MarketingConnectorManager>();
            context.Services.AddSingleton<ICacheHelper, CacheHelper>();
            foreach (var connector in context.Types.Where(t => t.IsClass && t.IsDefined(typeof(ConnectorDefinitionAttribute), false)))
            {
                context.Services.AddTransient(connector);
                context.Services.AddTransient(typeof(IMarketingConnector), connector);
            }
        }

        public void Initialize(InitializationEngine context) { }
        public void Uninitialize(InitializationEngine context) { }
    }
}

namespace Episerver.Marketing.Connector.Framework.Data
{
    public class ConnectorCredentials
    {
        public string ConnectorName { get; set; }
        public Guid ConnectorId { get; set; }
        public Guid ConnectorInstanceId { get; set; }
        public Dictionary<string, object> CredentialFields { get; set; }
    }

    public class SubmissionTarget
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }

    public class ConnectorDataSource
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public IEnumerable<SubmissionTarget> SubmissionTargets { get; set; }
    }

    /// <summary>A data source that forms can submit to but that holds no readable profiles.</summary>
    public class SubmitOnlyDataSource : ConnectorDataSource { }

    public class Field
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }

    public class EntityProfile
    {
        public string Id { get; set; }
        public Dictionary<string, string> Fields { get; set; }
    }
}

namespace Episerver.Marketing.Connector.Framework.Helpers
{
    public interface ICacheHelper
    {
        void SetCacheValue(string key, object value);
        object GetCachedValue(string key, Func<object> getValue);
    }

    public class CacheHelper : ICacheHelper
    {
        private readonly ConcurrentDictionary<string, object> _items = new ConcurrentDictionary<string, object>();
        public void SetCacheValue(string key, object value) => _items[key] = value;
        public object GetCachedValue(string key, Func<object> getValue) => _items.GetOrAdd(key, k => getValue());
    }
}

namespace Episerver.Marketing.Connector.Internal
{
    public static class Constants
    {
        public static readonly Guid ExtactTargetConnectorId = new Guid("5a0e6c1b-2f43-4f7e-9a55-0c3e6d8b7a21");
    }
}

namespace Episerver.Marketing.Common.Exceptions
{
    public class EntityNotFoundException : Exception
    {
        public EntityNotFoundException() : base("The entity was not found.") { }
    }

    public class ConfigurationInvalidException : Exception
    {
        public ConfigurationInvalidException(string message) : base(message) { }
    }
}
