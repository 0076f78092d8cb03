/*
 * Builds a new SOAP service client on each call from the credentials the connector manager holds
 * for one instance, so nothing is cached and every call repeats the lookup.
 */
using Episerver.Marketing.Common.Exceptions;
using Episerver.Marketing.Connector.Framework;
using Episerver.Marketing.Connector.Internal;
using System;

namespace Episerver.Marketing.Connector.ExactTarget.Services.Helpers
{
	public class ExactTargetHelper : IExactTargetHelper
	{
		private readonly IMarketingConnectorManager _mcManager;

		public ExactTargetHelper(IMarketingConnectorManager manager)
		{
			_mcManager = manager;
		}

		/// <summary>
		/// Reads the instance's UserName, Password and Instance credentials; an instance without
		/// stored credentials throws ConfigurationInvalidException.
		/// </summary>
		public EPiServer.MarketingAutomation.Connectors.Interfaces.IExactTargetService GetExactTargetService(Guid instanceId)
		{
			// Credentials are keyed by the connector's constant id and the instance guid, both as
			// strings.
			var credentials = _mcManager.GetConnectorCredentials(Constants.ExtactTargetConnectorId.ToString(), instanceId.ToString());
			if (credentials == null)
			{
				throw new ConfigurationInvalidException("ExactTarget credentials not found.");
			}
			// The ?. turns a stored null value into a null argument rather than an exception.
			return new EPiServer.MarketingAutomation.Connectors.ExactTarget.ExactTargetService(
				credentials.CredentialFields["UserName"]?.ToString(),
				credentials.CredentialFields["Password"]?.ToString(),
				credentials.CredentialFields["Instance"]?.ToString());
		}
	}
}
