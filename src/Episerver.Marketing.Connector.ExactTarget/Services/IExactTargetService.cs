using ExactTarget.ExactTargetClient;
using System;
using System.Collections.Generic;

namespace Episerver.Marketing.Connector.ExactTarget.Services
{
	/// <summary>
	/// The SOAP service calls the connector makes, each for the connector instance whose credentials it uses.
	/// </summary>
	public interface IExactTargetService
	{
		APIObject[] GetLists(Guid instanceId);
		APIObject[] GetDataExtensions(Guid instanceId, string folderId);
		APIObject[] GetDataExtensionFields(Guid instanceId, string customerKey);
		APIObject[] GetDataExtensionFolders(Guid instanceId);
		APIObject[] GetSubscriber(Guid instanceId, Dictionary<string, object> lookupCriteria);
		string CreateDataExtensionRow(Guid instanceId, string customerKey, List<KeyValuePair<string, string>> columns);
		string SaveSubscriber(Guid instanceId, Dictionary<string, string> fields);
		IEnumerable<string> GetSubscriberDefinition(Guid instanceId);
	}
}
