using Episerver.Marketing.Connector.Framework.Data;
using ExactTarget.ExactTargetClient;
using System.Collections.Generic;
using System.Linq;

namespace Episerver.Marketing.Connector.ExactTarget.Services.Adapters
{
	public class ExactTargetDataSourceAdapter : IExactTargetDataSourceAdapter
	{
		/// <summary>
		/// One submission target (list ID, list name) per list.
		/// </summary>
		public List<SubmissionTarget> GetListResults(APIObject[] lists)
		{
			return lists.Cast<List>().Select(list => new SubmissionTarget { Id = list.ID, Name = list.ListName }).ToList();
		}

		/// <summary>
		/// One (CustomerKey, Name) pair per data extension.
		/// </summary>
		public List<KeyValuePair<string, string>> GetExtensions(APIObject[] extensions)
		{
			return extensions.Cast<DataExtension>().Select(de => new KeyValuePair<string, string>(de.CustomerKey, de.Name)).ToList();
		}

		/// <summary>
		/// Pairs each customer key with its 1-based position, the data source id GetDataSources gives it.
		/// </summary>
		public List<KeyValuePair<int, string>> GetCustomerKeys(List<KeyValuePair<string, string>> extensions)
		{
			return extensions.Select((extension, index) => new KeyValuePair<int, string>(index + 1, extension.Key)).ToList();
		}
	}
}
