/*
 * Tests the connector as the started host resolves it: each test takes the connector from the
 * shared engine and, when it needs an account, first saves credentials through the connector
 * manager, after which the connector's calls reach the SOAP service. Results are read back through
 * the service client in Host, not only through the connector. The constructor clears the stored
 * credentials so no test sees another's saved configuration. Subscribers and rows written to the
 * service are not cleared, so tests make fresh addresses with Host.NewEmail instead of reusing
 * fixed ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EPiServer.Data.Dynamic;
using EPiServer.Framework.Initialization;
using EPiServer.ServiceLocation;
using EPiServer.Shell.Modules;
using Episerver.Marketing.Common.Exceptions;
using Episerver.Marketing.Connector.ExactTarget;
using Episerver.Marketing.Connector.ExactTarget.Services;
using Episerver.Marketing.Connector.ExactTarget.Services.Adapters;
using Episerver.Marketing.Connector.ExactTarget.Services.Helpers;
using Episerver.Marketing.Connector.Framework;
using Episerver.Marketing.Connector.Framework.Data;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Xunit;

/// <summary>The connector as the host stand-in creates it, against the SOAP stand-in.</summary>
public class ConnectorTests
{
    private readonly ExactTargetConnector connector;

    public ConnectorTests()
    {
        // The credential store outlives each test class instance because the host is started once,
        // so it must be emptied here or an earlier test's Store call would leak into later tests.
        DynamicDataStoreFactory.Instance.GetStore(typeof(MarketingConnectorManager.StoredCredentials)).DeleteAll();
        connector = Host.Engine.ServiceProvider.GetRequiredService<ExactTargetConnector>();
    }

    /// <summary>
    /// Saves credentials under this connector's Id and InstanceId, which is how the connector finds
    /// its configuration; DataExtensionFolderId is set only when a folder is given.
    /// </summary>
    private void Store(string password = Host.Password, string folderId = null)
    {
        var fields = new Dictionary<string, object> { { "UserName", Host.UserName }, { "Password", password }, { "Instance", Host.Instance } };
        if (folderId != null) fields["DataExtensionFolderId"] = folderId;
        Host.Engine.GetInstance<IMarketingConnectorManager>().SaveConnectorCredentials(new ConnectorCredentials
        {
            ConnectorName = "Marketing cloud", ConnectorId = connector.Id, ConnectorInstanceId = connector.InstanceId, CredentialFields = fields
        });
    }

    [Fact]
    public void Registration_SingletonServices_AndTheProtectedModuleOnce()
    {
        var services = Host.Engine.ServiceProvider;
        Assert.IsType<ExactTargetDataSourceAdapter>(services.GetService<IExactTargetDataSourceAdapter>());
        Assert.IsType<ExactTargetHelper>(services.GetService<IExactTargetHelper>());
        Assert.Same(services.GetService<IExactTargetService>(), services.GetService<IExactTargetService>());
        Assert.Contains(services.GetServices<IMarketingConnector>(), c => c is ExactTargetConnector);

        // Running ConfigureContainer twice on one collection checks that a second initialization
        // does not register the protected module again.
        var twice = new ServiceCollection();
        var context = new ServiceConfigurationContext(twice, new StructureMap.Container());
        new Initialize().ConfigureContainer(context);
        new Initialize().ConfigureContainer(context);
        foreach (var options in new[] { services, twice.BuildServiceProvider() }.Select(s => s.GetRequiredService<IOptions<ProtectedModuleOptions>>().Value))
            Assert.Single(options.Items, m => m.Name == "Episerver.Marketing.Connector.ExactTarget");
    }

    [Fact]
    public void TestCredentials_PassesForTheAccount_ThrowsForAWrongPassword()
    {
        connector.TestCredentials(Credentials(Host.Password));
        Assert.ThrowsAny<Exception>(() => connector.TestCredentials(Credentials("wrong")));
    }

    private static ConnectorCredentials Credentials(string password) => new ConnectorCredentials
    {
        CredentialFields = new Dictionary<string, object> { { "UserName", Host.UserName }, { "Password", password }, { "Instance", Host.Instance } }
    };

    [Fact]
    public void DataSources_SubscriberWithListsThenTheFolderExtensionsWithoutUnderscoreNames()
    {
        // With no stored credentials, listing data sources fails with
        // ConfigurationInvalidException instead of returning an empty list.
        Assert.Throws<ConfigurationInvalidException>(() => connector.GetDataSources().ToList());

        Store();
        var sources = connector.GetDataSources().ToList();
        // The subscriber source always comes first with Id 0, and the extensions follow with ids 1
        // and 2 in the order shown.
        Assert.Equal(new[] { (0L, "Subscriber"), (1L, "Extension - Contacts"), (2L, "Extension - Signups") }, sources.Select(s => (s.Id, s.Name)));
        Assert.Equal(new[] { (1001L, "All Subscribers"), (1002L, "Newsletter"), (1003L, "Events") }, sources[0].SubmissionTargets.Select(t => (t.Id, t.Name)));

        // Saving again with folder 2002 replaces the earlier credentials, and the list then keeps
        // only the extension from that folder.
        Store(folderId: "2002");
        Assert.Equal(new[] { "Subscriber", "Extension - Signups" }, connector.GetDataSources().Select(s => s.Name));
    }

    [Fact]
    public void Fields_OfTheSubscriberAndOfADataExtension()
    {
        Store();
        var sources = connector.GetDataSources().ToList();
        Assert.Equal(new[] { "Email Address", "Full Name", "First Name", "Last Name", "City" }, connector.GetDataSourceFields(0).Select(f => f.Name));
        // The extension's Id is looked up by name, since the ids come from the listing order and
        // not from the extension.
        Assert.Equal(new[] { "email", "campaign" }, connector.GetDataSourceFields(sources.Single(s => s.Name == "Extension - Signups").Id).Select(f => f.Name));
    }

    [Fact]
    public void CreateAndUpdate_SubscriberDataExtensionRowAndListMember()
    {
        Store();
        var sources = connector.GetDataSources().ToList();
        var email = Host.NewEmail();

        Assert.Equal(email, connector.CreateEntity(sources[0], new Dictionary<string, string> { { "Email Address", email }, { "City", "Oslo" } }));
        // UpdateEntity is called with the address returned by CreateEntity as the entity id, and
        // the change of City is then checked on the service.
        Assert.Equal(email, connector.UpdateEntity(email, sources[0], new Dictionary<string, string> { { "Email Address", email }, { "City", "Bergen" } }));
        Assert.Equal("Bergen", Host.FindSubscriber(email).Attribute("City"));

        Assert.Equal(email, connector.CreateEntity(sources[1], new Dictionary<string, string> { { "email", email }, { "firstname", "Eva" } }));
        Assert.Equal("Eva", Host.Rows("DE-CONTACTS").Single(r => r["email"] == email)["firstname"]);

        var events = sources[0].SubmissionTargets.Single(t => t.Name == "Events");
        // A submission target of the subscriber source carries a list's id, so updating through it
        // adds the subscriber to that list.
        Assert.Equal(email, connector.UpdateEntity(email, events, new Dictionary<string, string> { { "Email Address", email } }));
        Assert.Contains(Host.FindSubscriber(email).Lists, l => l.ID == events.Id);

        // The service answers a field that the account does not define with an error result.
        Assert.Equal("", connector.CreateEntity(events, new Dictionary<string, string> { { "Email Address", Host.NewEmail() }, { "Nickname", "Bo" } }));
    }

    [Fact]
    public void GetEntity_ReturnsIdAndFields_OrThrowsForAnUnknownAddress()
    {
        Store();
        var email = Host.NewEmail();
        // The subscriber is saved straight through the service client so GetEntity is tested
        // without going through CreateEntity.
        var id = Host.Service().SaveSubscriber(new Dictionary<string, string> { { "Email Address", email }, { "City", "Oslo" } });
        // Only the Id is set because Id 0 names the subscriber source, as the listing in the
        // data-source test shows.
        var source = new ConnectorDataSource { Id = 0 };

        var entity = connector.GetEntity(source, email);
        Assert.Equal(id, entity.Id);
        Assert.Equal("Oslo", entity.Fields["City"]);
        Assert.Throws<EntityNotFoundException>(() => connector.GetEntity(source, Host.NewEmail()));
    }

    [Fact]
    public void DataExtensionFolders_SortedByName()
    {
        Store();
        // Order is by folder name, so Campaigns comes first although its id, 2002, is higher than
        // 2001.
        Assert.Equal(new[] { new KeyValuePair<string, string>("2002", "Campaigns"), new KeyValuePair<string, string>("2001", "Data Extensions") },
            connector.GetDataExtensionFolders());
    }
}
