/*
 * Declares three conversions: lists to submission targets, data extensions to key and name pairs,
 * and those pairs to numbered customer keys.
 */
using Episerver.Marketing.Connector.Framework.Data;
using ExactTarget.ExactTargetClient;
using System.Collections.Generic;

namespace Episerver.Marketing.Connector.ExactTarget.Services.Adapters
{
	/// <summary>
	/// Turns SOAP objects into the connector framework's data.
	/// </summary>
	public interface IExactTargetDataSourceAdapter
	{
		List<SubmissionTarget> GetListResults(APIObject[] lists);
		List<KeyValuePair<string, string>> GetExtensions(APIObject[] extensions);
		/// <summary>
		/// Numbers start at 1 in ExactTargetDataSourceAdapter.
		/// </summary>
		List<KeyValuePair<int, string>> GetCustomerKeys(List<KeyValuePair<string, string>> extensions);
	}
}
