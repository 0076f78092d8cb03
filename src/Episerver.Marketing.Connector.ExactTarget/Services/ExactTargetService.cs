using Episerver.Marketing.Connector.ExactTarget.Services.Helpers;
using ExactTarget.ExactTargetClient;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Episerver.Marketing.Connector.ExactTarget.Services
{
	/// <summary>
	/// Hands each call to the SOAP service built from the given instance's credentials.
	/// </summary>
	public class ExactTargetService : IExactTargetService
	{
		private readonly IExactTargetHelper _helper;

		public ExactTargetService(IExactTargetHelper helper)
		{
			_helper = helper;
		}

		public APIObject[] GetLists(Guid instanceId) => _helper.GetExactTargetService(instanceId).GetLists();

		public APIObject[] GetDataExtensions(Guid instanceId, string folderId) => _helper.GetExactTargetService(instanceId).GetDataExtensions(folderId);

		public APIObject[] GetDataExtensionFields(Guid instanceId, string customerKey) => _helper.GetExactTargetService(instanceId).GetDataExtensionFields(customerKey);

		public APIObject[] GetDataExtensionFolders(Guid instanceId) => _helper.GetExactTargetService(instanceId).GetDataExtensionFolders();

		public APIObject[] GetSubscriber(Guid instanceId, Dictionary<string, object> lookupCriteria) => _helper.GetExactTargetService(instanceId).GetSubscriber(lookupCriteria);

		/// <summary>
		/// Returns the overall status of the update, "OK" when the row was stored.
		/// </summary>
		public string CreateDataExtensionRow(Guid instanceId, string customerKey, List<KeyValuePair<string, string>> columns) =>
			_helper.GetExactTargetService(instanceId).CreateDataExtensionRow(customerKey, columns);

		/// <summary>
		/// Returns "OK" when the service gave the subscriber an id, else an empty string.
		/// </summary>
		public string SaveSubscriber(Guid instanceId, Dictionary<string, string> fields) =>
			string.IsNullOrEmpty(_helper.GetExactTargetService(instanceId).SaveSubscriber(fields)) ? string.Empty : "OK";

		/// <summary>
		/// "Email Address" first, then the names of the subscriber's extended properties.
		/// </summary>
		public IEnumerable<string> GetSubscriberDefinition(Guid instanceId)
		{
			var definitions = _helper.GetExactTargetService(instanceId).Describe("Subscriber");
			var fields = new List<string> { "Email Address" };
			fields.AddRange(definitions.Where(d => d.ExtendedProperties != null).SelectMany(d => d.ExtendedProperties).Select(p => p.Name));
			return fields;
		}
	}
}
