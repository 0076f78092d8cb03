/*
 * Declares the ExactTarget operations the connector relies on: credential properties read by every
 * call, a status check that also stores credentials, subscriber create, save and lookup, and
 * generic and typed retrieves. It also covers object description and data extension row writes.
 * ExactTargetService implements it over SOAP.
 */
using System.Collections.Generic;
using ExactTarget.ExactTargetClient;
using System;

namespace EPiServer.MarketingAutomation.Connectors.Interfaces
{
    public interface IExactTargetService
    {
        string UserName { get; set; }
        string Password { get; set; }
        string Instance { get; set; }
        void GetSystemStatus(string username, string password, string instance);
        CreateResult[] Create(Subscriber subscriber);
        CreateResult[] Create(Dictionary<string, string> subscriber, Action<Dictionary<string, string>, Subscriber> setSubscriberParameters);
        string SaveSubscriber(Dictionary<string, string> subscriber);
        APIObject[] Retrieve();
        APIObject[] Retrieve(RetrieveRequest retrieveRequest);
        ObjectDefinition[] Describe(string objectType);
        APIObject[] GetSubscriber(Dictionary<string, object> lookupCriteria);
        string CreateDataExtensionRow(string customerKey, List<KeyValuePair<string, string>> columns);
        APIObject[] GetDataExtensions();
        APIObject[] GetDataExtensions(string folderId);
        APIObject[] GetDataExtensionFields(string customerKey);

        APIObject[] GetLists();
        APIObject[] GetDataExtensionFolders();
    }
}
