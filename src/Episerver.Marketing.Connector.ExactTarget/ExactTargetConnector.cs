using Episerver.Marketing.Common.Exceptions;
using ExactTarget.ExactTargetClient;
using Episerver.Marketing.Connector.ExactTarget.Services;
using Episerver.Marketing.Connector.ExactTarget.Services.Adapters;
using Episerver.Marketing.Connector.Framework;
using Episerver.Marketing.Connector.Framework.Data;
using Episerver.Marketing.Connector.Framework.Helpers;
using Episerver.Marketing.Connector.Internal;
using System;
using System.Collections.Generic;
using System.Linq;
using Attribute = ExactTarget.ExactTargetClient.Attribute;

namespace Episerver.Marketing.Connector.ExactTarget
{
	/// <summary>
	/// The main class for the connector.
	/// </summary>
	[ConnectorDefinition(FormUrl = "Episerver.Marketing.Connector.ExactTarget/ExactTargetConnector/getconnectorform")]
	public class ExactTargetConnector : IMarketingConnector
	{
		// interfaces
		private readonly IExactTargetService _exactTargetService;

		private readonly IMarketingConnectorManager _mcManager;

		private readonly ICacheHelper _cacheHelper;

		private readonly IExactTargetDataSourceAdapter _exactTargetDataSourceAdapter;

		internal const string CustomerKeyCacheKey = ":ExactTargetCustomerKeys";

		/// <summary>
		/// Returns the unique ID for connector. 
		/// </summary>
		public Guid Id => Constants.ExtactTargetConnectorId;

        /// <summary>
        /// Returns the unique Instance ID for connector. 
        /// </summary>
        public Guid InstanceId { get; set; } = Constants.ExtactTargetConnectorId;

		/// <summary>
		/// Returns the service system name for the connector. 
		/// </summary>
		public string Name { get; set; } = "Salesforce Marketing Cloud (ExactTarget)";

		/// <summary>
		/// Initializes a new instance of the <see cref="ExactTargetConnector"/> class.
		/// </summary>
		public ExactTargetConnector(IExactTargetService service, IExactTargetDataSourceAdapter adapter, IMarketingConnectorManager manager, ICacheHelper cacheHelper)
		{
			_mcManager = manager;
			_cacheHelper = cacheHelper;
			_exactTargetDataSourceAdapter = adapter;
			_exactTargetService = service;
		}

        /// <summary>
        /// Get a list of the data sources for the connector.
        /// </summary>
        public IEnumerable<ConnectorDataSource> GetDataSources()
		{
			// Get the subscriber lists
			var lists = _exactTargetService.GetLists(InstanceId);
			var listResults = _exactTargetDataSourceAdapter.GetListResults(lists);
			var result = new List<ConnectorDataSource>
			{
				 new ConnectorDataSource
            {
                Id = 0,
                Name = "Subscriber",
                SubmissionTargets = listResults,
            }
			};

			// The customer keys are cached here so that later lookups by data source id avoid
			// another fetch. The cache key is scoped per InstanceId, so each connector instance
			// keeps its own keys.
			var extensions = GetDataExtensions();
			// Get the data extensions
			var customerKeys = _exactTargetDataSourceAdapter.GetCustomerKeys(extensions);
			// cache off the customer keys, because we don't have access to the name from the DataExtension class.  This information is only available when retrieving the extension names.
			_cacheHelper.SetCacheValue(InstanceId.ToString() + CustomerKeyCacheKey, customerKeys);

			// Extension ids start at 1 and follow the order of GetDataExtensions. GetCustomerKey
			// looks keys up by these same ids, so the two must keep the same order and filtering.
			var id = 1;
			foreach (var extension in extensions)
			{
				result.Add(
					new SubmitOnlyDataSource
					{
						Id = id,
						Name = $"Extension - {extension.Value}",
						SubmissionTargets = new List<SubmissionTarget>()
					});
				id++;
			}

			return result;
		}

		/// <summary>
		/// The method returns a list of fields associated with a data source. In most cases this
		/// will only be necessary for subscriber or list type data sources.  
		/// </summary>
		public IEnumerable<Field> GetDataSourceFields(long id)
		{
			var fields = new List<Field>();
			// Id 0 is the subscriber data source created in GetDataSources. Any other id is
			// treated as a data extension.
			if (id == 0)
			{
				int count = 0;
				// Field ids are positional and restart at 0 on every call, so they stay stable
				// only while the remote definition keeps its order.
				_exactTargetService.GetSubscriberDefinition(InstanceId).ToList().ForEach(field => fields.Add(new Field { Id = count++, Name = field }));
			}
			else
			{
				var count = 0;
				var customerKey = GetCustomerKey(id);
				fields.AddRange(_exactTargetService.GetDataExtensionFields(InstanceId, customerKey).Cast<DataExtensionField>().Select(def => new Field() { Id = count++, Name = def.Name })); // get the result of fields
			}

			return fields;
		}

		/// <summary>
		/// Creates a subscriber, list subscriber, or a data extension row. In the case of subscriber and data extension, the entity is created in the dataSource.
		/// In the case of list subscribers, they are created in the submissionTarget and the email address is returned.
		/// </summary>
		/// <returns>The email address of the entity</returns>
		public string CreateEntity(ConnectorDataSource dataSource, Dictionary<string, string> entityFields)
		{
			var entityEmail = string.Empty;
			// data source is either a subscriber, or a data extension
			if (dataSource.Id == 0)
			{
				var result = _exactTargetService.SaveSubscriber(InstanceId, entityFields);
				// Only an "OK" result, compared without regard to case, returns the email. Any
				// other result returns an empty string. The "Email Address" field must be present
				// or the indexer throws KeyNotFoundException.
				entityEmail = string.Equals(result, "OK", StringComparison.OrdinalIgnoreCase) ? entityFields["Email Address"] : entityEmail;
			}
			else
			{
				var customerKey = GetCustomerKey(dataSource.Id);
				var result = _exactTargetService.CreateDataExtensionRow(InstanceId, customerKey, entityFields.ToList());
				// Extension rows read the lowercase "email" field, not "Email Address". A missing
				// "email" key throws KeyNotFoundException after the row was already sent.
				entityEmail = string.Equals(result, "OK", StringComparison.OrdinalIgnoreCase) ? entityFields["email"] : entityEmail;
			}

			return entityEmail;
		}

		/// <summary>
		/// Creates a subscriber, list subscriber, or a data extension row. In the case of subscriber and data extension, the entity is created in the dataSource.
		/// In the case of list subscribers, they are created in the submissionTarget and the email address is returned.
		/// </summary>
		/// <returns>The email address of the entity</returns>
		public string CreateEntity(SubmissionTarget submissionTarget, Dictionary<string, string> entityFields)
		{
			// This changes the caller's dictionary. Add throws ArgumentException if "ListID" is
			// already present, for example when the same dictionary is submitted twice.
			entityFields.Add("ListID", submissionTarget.Id.ToString());
			var result = _exactTargetService.SaveSubscriber(InstanceId, entityFields);
			// As for a subscriber data source, only an "OK" result returns the submitted
			// "Email Address"; any other result returns an empty string.
			return string.Equals(result, "OK", StringComparison.OrdinalIgnoreCase) ? entityFields["Email Address"] : string.Empty;
		}

		/// <summary>
		/// Update a subscriber, list subscriber, or attributes of a data extension row. In the case of subscriber and data extension, the entity is updated in the dataSource.
		/// In the case of list subscribers, they are updated in the submissionTarget and the email address is returned. Updating is the same as creating in exact target. Simply create the object 
		/// with the specific email address, and it will be updated.
		/// </summary>
		/// <returns>The email address of the entity</returns>
		public string UpdateEntity(string entityId, ConnectorDataSource dataSource, Dictionary<string, string> entityFields)
		{
			return CreateEntity(dataSource, entityFields);
		}

		/// <summary>
		/// Update a subscriber, list subscriber, or attributes of a data extension row. In the case of subscriber and data extension, the entity is updated in the dataSource.
		/// In the case of list subscribers, they are updated in the submissionTarget and the email address is returned. Updating is the same as creating in exact target. Simply create the object 
		/// with the specific email address, and it will be updated.
		/// </summary>
		/// <returns>The email address of the entity</returns>
		public string UpdateEntity(string entityId, SubmissionTarget submissionTarget, Dictionary<string, string> entityFields)
		{
			return CreateEntity(submissionTarget, entityFields);
		}

		/// <summary>
		/// Retrieves a subscriber based on the email address. In ExactTarget, only subscribers can retrieved.
		/// </summary>
		/// <exception cref="EntityNotFoundException"></exception>
		public EntityProfile GetEntity(ConnectorDataSource dataSource, string entityId)
		{
			var entityProfile = new EntityProfile();
			var properties = new Dictionary<string, object>
			{
				{"email", entityId }
			};
			var sub = _exactTargetService.GetSubscriber(InstanceId, properties);
			if(sub.Any())
			{
				var fields = sub.Cast<Subscriber>().SelectMany(objt => objt.Attributes, (objt, att) => new KeyValuePair<string, string>(att.Name, att.Value));
				// The profile id comes from the first match. Attributes are flattened across all
				// matches, so ToDictionary throws on a repeated attribute name.
				entityProfile.Id = sub[0].ID.ToString();
				entityProfile.Fields = fields.ToDictionary(t => t.Key, tt => tt.Value);
			}
			else{
				// An empty result always ends in EntityNotFoundException and never in an empty
				// profile.
				throw new EntityNotFoundException();
			}

			return entityProfile;
		}
		
		/// <summary>
		/// This method get data extensions folders
		/// </summary>
		public List<KeyValuePair<string, string>> GetDataExtensionFolders() 
		{
			List<KeyValuePair<string, string>> retVal = new List<KeyValuePair<string, string>>();
			var dataFolders = _exactTargetService.GetDataExtensionFolders(InstanceId);

			retVal.AddRange(dataFolders.Cast<DataFolder>().Select(df => new KeyValuePair<string, string>(df.ID.ToString(), df.Name)));

			// Folders are sorted by name. Their ids are kept as strings.
			return retVal.OrderBy(r => r.Value).ToList();
		}

		/// <summary>
		/// Checks the user name, password and instance of the given credentials with the service;
		/// its exception passes to the caller when they fail.
		/// </summary>
		public void TestCredentials(ConnectorCredentials credentials)
		{
			new EPiServer.MarketingAutomation.Connectors.ExactTarget.ExactTargetService().GetSystemStatus(
				credentials.CredentialFields["UserName"]?.ToString(),
				credentials.CredentialFields["Password"]?.ToString(),
				credentials.CredentialFields["Instance"]?.ToString());
		}

		/// <summary>
		/// Gets the customer key from the cache. 
		/// </summary>
		internal string GetCustomerKey(long id)
		{
			// Both the cached list and the fallback list from the adapter are cast to
			// List<KeyValuePair<int, string>>. First throws InvalidOperationException when no key
			// matches the id, and the result is null when the cached value is of another type.
			return (_cacheHelper.GetCachedValue(InstanceId.ToString() + CustomerKeyCacheKey, () => _exactTargetDataSourceAdapter.GetCustomerKeys(GetDataExtensions())) as List<KeyValuePair<int, string>>).First(k => k.Key == id).Value;
		}

		/// <summary>
		/// Gets the data extensions.
		/// </summary>
		private List<KeyValuePair<string, string>> GetDataExtensions()
		{
			ConnectorCredentials credentials = _mcManager.GetConnectorCredentials(Id.ToString(), InstanceId.ToString());
			// Without credentials no extensions can be listed. Both GetDataSources and a cache
			// miss in GetCustomerKey end up throwing here.
			if(credentials == null)
			{
				throw new ConfigurationInvalidException("ExactTarget credentials not found.");
			}
			// If no DataExtensionFolderId credential is set, an empty folder id is passed to the
			// service.
			string folderID = credentials.CredentialFields.ContainsKey("DataExtensionFolderId") ? credentials.CredentialFields["DataExtensionFolderId"].ToString() : string.Empty;
			var extensions = _exactTargetDataSourceAdapter.GetExtensions(_exactTargetService.GetDataExtensions(InstanceId, folderID));
			// Extensions whose name starts with an underscore are dropped. They get no data source
			// id and cannot be submitted to.
			return extensions.Where(result => !result.Value.StartsWith("_")).ToList();
		}
	}
}
