using System;

namespace Episerver.Marketing.Connector.ExactTarget.Services.Helpers
{
	/// <summary>
	/// Builds the SOAP service for a connector instance from that instance's stored credentials.
	/// </summary>
	public interface IExactTargetHelper
	{
		EPiServer.MarketingAutomation.Connectors.Interfaces.IExactTargetService GetExactTargetService(Guid instanceId);
	}
}
