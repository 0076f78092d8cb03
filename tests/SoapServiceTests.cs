/*
 * Calls ExactTargetService directly, through a new instance for the account check and through
 * Host.Service() for everything else, and checks results with Host.FindSubscriber and Host.Rows.
 * Covers the account check, subscriber create-then-update keyed by address, address validation,
 * data extension upserts by primary key, and reading lists, folders, extensions, fields and the
 * Subscriber description. Each test works with fresh addresses from Host.NewEmail or a GUID so
 * subscribers saved by other tests on the same account do not interfere.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Authentication;
using EPiServer.MarketingAutomation.Connectors.ExactTarget;
using ExactTarget.ExactTargetClient;
using Xunit;

/// <summary>The SOAP service against the SOAP stand-in.</summary>
public class SoapServiceTests
{
    [Fact]
    public void CheckAccount_PassesForTheAccount_FailsForAWrongPasswordOrABlankField()
    {
        // Passing means returning without an exception; the status value is not inspected.
        new ExactTargetService().GetSystemStatus(Host.UserName, Host.Password, Host.Instance);

        Assert.ThrowsAny<Exception>(() => new ExactTargetService().GetSystemStatus(Host.UserName, "wrong", Host.Instance));
        // A whitespace-only instance must fail with AuthenticationException specifically, whereas
        // a wrong password only has to throw something.
        Assert.Throws<AuthenticationException>(() => new ExactTargetService().GetSystemStatus(Host.UserName, Host.Password, " "));
    }

    [Fact]
    public void SaveSubscriber_CreatesInTheList_ThenUpdatesTheSameSubscriber()
    {
        var email = Host.NewEmail();
        // Keys without spaces still land where expected: "FullName" becomes the "Full Name"
        // attribute and "ListID" puts the subscriber in list 1002.
        var fields = new Dictionary<string, string> { { "Email Address", email }, { "FullName", "Ann Lee" }, { "ListID", "1002" }, { "City", "Oslo" } };

        var id = Host.Service().SaveSubscriber(fields);
        var saved = Host.FindSubscriber(email);
        Assert.Equal(id, saved.ID.ToString());
        Assert.Equal("Ann Lee", saved.Attribute("Full Name"));
        Assert.Contains(saved.Lists, l => l.ID == 1002);

        fields["City"] = "Bergen";
        // Saving the same address again returns the same id, so the second call updates rather
        // than creates.
        Assert.Equal(id, Host.Service().SaveSubscriber(fields));
        Assert.Equal("Bergen", Host.FindSubscriber(email).Attribute("City"));

        // A plus-tagged address must be accepted and findable under its full form.
        var tagged = $"ann+{Guid.NewGuid():N}@mail.example.info";
        Assert.Equal(Host.Service().SaveSubscriber(new Dictionary<string, string> { { "Email Address", tagged } }), Host.FindSubscriber(tagged).ID.ToString());
    }

    [Fact]
    public void SaveSubscriber_WithAnInvalidAddress_SavesNothing()
    {
        var email = "not-an-address" + Guid.NewGuid().ToString("N");
        // The key is lower case here, and the bad address must still be rejected before anything
        // is stored.
        Assert.Throws<ArgumentException>(() => Host.Service().SaveSubscriber(new Dictionary<string, string> { { "email address", email } }));
        Assert.Null(Host.FindSubscriber(email));
    }

    [Fact]
    public void GetSubscriber_ReturnsIdAndAttributes_OrNoneForAnUnknownAddress()
    {
        var email = Host.NewEmail();
        var id = Host.Service().SaveSubscriber(new Dictionary<string, string> { { "Email Address", email }, { "First Name", "Bo" } });

        var found = Host.FindSubscriber(email);
        Assert.Equal(id, found.ID.ToString());
        Assert.Equal(email, found.Attribute("Email Address"));
        Assert.Equal("Bo", found.Attribute("First Name"));
        // An unknown address under the "email" key yields an empty result, not null or an
        // exception.
        Assert.Empty(Host.Service().GetSubscriber(new Dictionary<string, object> { { "email", Host.NewEmail() } }));
    }

    [Fact]
    public void CreateDataExtensionRow_StoresOrUpdatesByPrimaryKey_AndRejectsAnUnknownColumn()
    {
        var email = Host.NewEmail();
        Assert.Equal("OK", Host.Service().CreateDataExtensionRow("DE-CONTACTS", Columns(("email", email), ("firstname", "Cy"))));
        Assert.Equal("OK", Host.Service().CreateDataExtensionRow("DE-CONTACTS", Columns(("email", email), ("firstname", "Di"))));
        // Two writes with the same email key leave a single row carrying the later value, so email
        // acts as the primary key.
        Assert.Equal("Di", Assert.Single(Host.Rows("DE-CONTACTS"), r => r["email"] == email)["firstname"]);

        // An unknown column is reported through a status other than "OK" rather than by throwing.
        Assert.NotEqual("OK", Host.Service().CreateDataExtensionRow("DE-CONTACTS", Columns(("email", Host.NewEmail()), ("shoe size", "42"))));
    }

    [Fact]
    public void ReadTheAccount_ListsFoldersExtensionsFieldsDefinitionAndSubscribers()
    {
        var service = Host.Service();
        Assert.Equal(new[] { "All Subscribers", "Newsletter", "Events" }, service.GetLists().Cast<List>().Select(l => l.ListName));
        // Folder ids come back as 2001 then 2002; passing "2002" to GetDataExtensions narrows the
        // three extensions to Signups, the same filter the provider applies.
        Assert.Equal(new[] { 2001, 2002 }, service.GetDataExtensionFolders().Cast<DataFolder>().Select(f => f.ID));
        Assert.Equal(new[] { "Contacts", "Signups", "_SystemLog" }, service.GetDataExtensions().Cast<DataExtension>().Select(d => d.Name));
        Assert.Equal(new[] { "Signups" }, service.GetDataExtensions("2002").Cast<DataExtension>().Select(d => d.Name));
        var fields = service.GetDataExtensionFields("DE-SIGNUPS").Cast<DataExtensionField>().ToList();
        Assert.Equal(new[] { "email", "campaign" }, fields.Select(f => f.Name));
        Assert.True(fields[0].IsPrimaryKey);
        // These extended properties are the attribute columns that follow the fixed subscriber
        // columns in the provider's column list.
        Assert.Equal(new[] { "Full Name", "First Name", "Last Name", "City" }, service.Describe("Subscriber")[0].ExtendedProperties.Select(p => p.Name));

        var email = Host.NewEmail();
        service.SaveSubscriber(new Dictionary<string, string> { { "Email Address", email } });
        Assert.Contains(service.Retrieve().Cast<Subscriber>(), s => s.EmailAddress == email);
    }

    /// <summary>
    /// Keeps the given order, so the first pair is the primary key column.
    /// </summary>
    private static List<KeyValuePair<string, string>> Columns(params (string Name, string Value)[] columns) =>
        columns.Select(c => new KeyValuePair<string, string>(c.Name, c.Value)).ToList();
}
