/*
 * Exercises the ExactTarget provider resolved from Host.Engine: saving and protecting account
 * settings, narrowing data extensions by folder, reporting status, turning XForm and plain form
 * posts into subscribers or data extension rows, and reading visitor profiles from the tracking
 * cookie. The constructor empties the settings store and calls Host.Request without a cookie, so
 * each test begins with no saved account, and most tests call Connect first. Results are read back
 * through Host.FindSubscriber, Host.Rows and the IProviderServices registry, so the provider's
 * write path and those lookups work on the same account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using EPiServer.Data.Dynamic;
using EPiServer.MarketingAutomationIntegration;
using EPiServer.MarketingAutomationIntegration.Core;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Contracts.DataClasses;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Framework;
using EPiServer.MarketingAutomationIntegration.ExactTarget.Services;
using EPiServer.MarketingAutomationIntegration.Helpers;
using EPiServer.XForms;
using EPiServer.XForms.Util;
using Xunit;

/// <summary>The provider as the host stand-in starts it, against the SOAP stand-in.</summary>
public class ProviderTests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so this field and the constructor's cleanup are
    /// renewed per test.
    /// </summary>
    private readonly ExactTargetProvider provider;

    public ProviderTests()
    {
        provider = (ExactTargetProvider)Host.Engine.GetInstance<IProvider>();
        // The engine's instance must be the one WorkingContext treats as active, otherwise
        // settings saved here would not reach the services the tests query.
        Assert.Same(provider, WorkingContext.Current.ActiveProvider);
        // Emptying the store lets ConnectTheAccount expect exactly one record and lets
        // ProviderStatus expect IsReady to be false before Connect.
        DynamicDataStoreFactory.Instance.GetStore(typeof(ExactTargetSettings)).DeleteAll();
        Host.Request();
    }

    /// <summary>
    /// A null folder id means no folder filter, which is why the first listing in ChooseTheFolder
    /// shows all three extensions.
    /// </summary>
    private void Connect(string folderId = null) => provider.SaveSettings(new ExactTargetSettings
    {
        UserName = Host.UserName, Password = Host.Password, Instance = Host.Instance, DataExtensionFolderId = folderId
    });

    /// <summary>
    /// Resolved on each access, so every use sees whatever settings were saved last.
    /// </summary>
    private static IProviderServices Services => Host.Engine.GetInstance<IProviderServices>();

    [Fact]
    public void ConnectTheAccount_StoresProtectedCredentials_AndIsReady()
    {
        Connect();

        var stored = DynamicDataStoreFactory.Instance.GetStore(typeof(ExactTargetSettings)).LoadAll<ExactTargetSettings>().Single();
        // The stored record holds encrypted values while provider.Settings yields the plain ones,
        // so encryption happens on save and decryption on read.
        Assert.True(SecurityHelper.IsEncrypted(stored.UserName) && SecurityHelper.IsEncrypted(stored.Password) && SecurityHelper.IsEncrypted(stored.Instance));
        var settings = (ExactTargetSettings)provider.Settings;
        Assert.Equal((Host.UserName, Host.Password, Host.Instance), (settings.UserName, settings.Password, settings.Instance));
        Assert.True(provider.IsReady());
    }

    [Fact]
    public void ConnectTheAccount_WithAWrongPasswordOrABlankField_ThrowsAndStoresNothing()
    {
        Assert.ThrowsAny<Exception>(() => provider.SaveSettings(new ExactTargetSettings { UserName = Host.UserName, Password = "wrong", Instance = Host.Instance }));
        // A blank field fails with a validation message, whereas the wrong password only has to
        // throw something.
        var blank = Assert.ThrowsAny<Exception>(() => provider.SaveSettings(new ExactTargetSettings { UserName = Host.UserName, Password = "", Instance = Host.Instance }));
        Assert.Contains("Password is required", blank.Message);
        // Both failures leave the store empty and Settings null, so validation and the login check
        // run before anything is persisted.
        Assert.Empty(DynamicDataStoreFactory.Instance.GetStore(typeof(ExactTargetSettings)).LoadAll<ExactTargetSettings>());
        Assert.Null(provider.Settings);
    }

    [Fact]
    public void ChooseTheFolder_LimitsTheDatabaseListsToItsDataExtensions()
    {
        Connect();
        // The index order of this list is what SaveObject and GetListColumns use: 0 Subscriber, 1
        // Contacts, 2 Signups, 3 _SystemLog.
        Assert.Equal(new[] { "Subscriber", "Extension - Contacts", "Extension - Signups", "Extension - _SystemLog" },
            Services.ListService.GetDatabaseLists().Select(l => l.Name));

        var settings = (ExactTargetSettings)provider.Settings;
        // Changing the folder on the object returned by Settings and saving it again is enough to
        // refilter: 2002 keeps only Signups.
        settings.DataExtensionFolderId = "2002";
        provider.SaveSettings(settings);
        Assert.Equal(new[] { "Subscriber", "Extension - Signups" }, Services.ListService.GetDatabaseLists().Select(l => l.Name));

        // Connect replaces the whole settings record, so folder 2001 yields Contacts and
        // _SystemLog with no trace of 2002.
        Connect("2001");
        Assert.Equal(new[] { "Subscriber", "Extension - Contacts", "Extension - _SystemLog" }, Services.ListService.GetDatabaseLists().Select(l => l.Name));
    }

    [Fact]
    public void ProviderStatus_NameReadinessAndDashboardUrl()
    {
        Assert.Equal("ExactTarget", provider.Name);
        Assert.False(provider.IsReady());
        // Before an account exists the dashboard link points back to the connector settings page
        // on the site's own host; after Connect it points to the marketing cloud.
        Assert.Equal("http://cms.example.com:8080" + ModuleHelper.ConnectorSettingsUrl, provider.GetDashboardUrl());

        Connect();
        Assert.Equal("https://mc.exacttarget.com/", provider.GetDashboardUrl());
    }

    [Fact]
    public void XFormPost_SavesTheSubscriberAndSetsTheTrackingCookie()
    {
        Connect();
        var email = Host.NewEmail();

        // The automation data "ExactTarget/Subscriber" routes the post to a subscriber save; the
        // First_Name element ends up as the "First Name" attribute.
        provider.ProcessXFormData(this, XForm("ExactTarget/Subscriber", email));

        Assert.Equal("Ann", Host.FindSubscriber(email).Attribute("First Name"));
        Assert.Equal(email, System.Web.HttpContext.Current.Response.Cookies["_etmai_trk"].Value);

        // The second post arrives with the tracking cookie already set, and the response cookie
        // must then expire more than 300 days ahead.
        Host.Request(trackingCookie: email);
        provider.ProcessXFormData(this, XForm("ExactTarget/Subscriber", email));
        Assert.True(System.Web.HttpContext.Current.Response.Cookies["_etmai_trk"].Expires > DateTime.Now.AddDays(300));
    }

    [Fact]
    public void XFormPost_WithAnInvalidAddressThrows_AndOtherFormsSendNothing()
    {
        Connect();
        Assert.Throws<ArgumentException>(() => provider.ProcessXFormData(this, XForm("ExactTarget/Subscriber", "not-an-address")));

        var email = Host.NewEmail();
        // Automation data of just "ExactTarget" saves no subscriber and sets no cookie.
        provider.ProcessXFormData(this, XForm("ExactTarget", email));
        Assert.Null(Host.FindSubscriber(email));
        Assert.DoesNotContain("_etmai_trk", System.Web.HttpContext.Current.Response.Cookies.AllKeys);
    }

    /// <summary>
    /// Builds form data whose instance element carries the address and a fixed first name "Ann",
    /// which the tests later read back.
    /// </summary>
    private static XFormDataEventArgs XForm(string automationData, string email)
    {
        var data = new XmlDocument();
        data.LoadXml($"<root><instance><Email_Address>{email}</Email_Address><First_Name>Ann</First_Name></instance></root>");
        return new XFormDataEventArgs(new XFormData { Data = data, MarketingAutomationData = automationData });
    }

    [Fact]
    public void FormPost_SavesASubscriberInTheList_OrAddsADataExtensionRow()
    {
        Connect();
        var email = Host.NewEmail();
        var fields = new Dictionary<string, string> { { "Email Address", email }, { "City", "Oslo" } };

        // "0" selects the Subscriber database and 1003 the list; the returned value is the address
        // itself, not the subscriber id.
        Assert.Equal(email, provider.SaveObject(fields, "0", 1003));
        Assert.Contains(Host.FindSubscriber(email).Lists, l => l.ID == 1003);

        // "2" selects the third database, Signups, so the fields become a row in DE-SIGNUPS
        // instead of a subscriber.
        provider.SaveObject(new Dictionary<string, string> { { "email", email }, { "campaign", "Spring" } }, "2");
        Assert.Equal("Spring", Host.Rows("DE-SIGNUPS").Single(r => r["email"] == email)["campaign"]);
    }

    [Fact]
    public void FormMapping_ListsAndFieldsThroughTheProviderServices()
    {
        Connect();
        var lists = Services.ListService;
        Assert.Equal(lists.GetDatabaseLists().Select(l => l.Name), lists.GetDatabases().Select(l => l.Name));
        // The All Subscribers list returned by the SOAP service is not among these lists.
        Assert.Equal(new[] { "Newsletter", "Events" }, lists.GetLists().Select(l => l.Name));
        // Columns for database 0 come from the Subscriber description; database 2 gives the
        // Signups fields in their defined order.
        Assert.Equal(new[] { "Email Address", "Full Name", "List ID", "Full Name", "First Name", "Last Name", "City" }, lists.GetListColumns(0));
        Assert.Equal(new[] { "email", "campaign" }, lists.GetListColumns(2));
        Assert.Equal(lists.GetListColumns(1), lists.GetFilteredListColumns(1));
        Assert.Equal(lists.GetListColumns(0), lists.GetListColumnRecords(0).Select(r => r.Key));
    }

    [Fact]
    public void VisitorProfile_FromTheTrackingCookie()
    {
        Connect();
        var email = Host.NewEmail();
        var id = Host.Service().SaveSubscriber(new Dictionary<string, string> { { "Email Address", email }, { "City", "Oslo" } });

        Host.Request(trackingCookie: email);
        var profile = Services.ProfileService.GetCurrentProfile();
        // The profile id, address and City match the subscriber named by the cookie's address.
        Assert.Equal((id, email, "Oslo"), (profile.Id.ToString(), profile.Email, profile.Columns["City"]));

        // A request without the tracking cookie has no current profile.
        Host.Request();
        Assert.Null(Services.ProfileService.GetCurrentProfile());
    }

    [Fact]
    public void ServiceRegistry_HoldsTheFiveServices()
    {
        var services = Assert.IsType<ExactTargetProviderService>(Services);
        Assert.IsType<ListService>(services.ListService);
        Assert.IsType<ProfileService>(services.ProfileService);
        Assert.IsType<ProgramService>(services.ProgramService);
        Assert.IsType<ScoringService>(services.ScoringService);
        // Of the registered services, authentication is the one that refuses to issue an OAuth
        // token.
        Assert.Throws<NotSupportedException>(() => services.AuthenticationService.GetOAuthToken(false));
    }

    [Fact]
    public void AllSubscribersAttributes_FromTheManager()
    {
        Connect();
        var email = Host.NewEmail();
        Host.Service().SaveSubscriber(new Dictionary<string, string> { { "Email Address", email }, { "Last Name", "Lund" } });

        // The manager is built directly rather than through the engine, and its attribute pairs
        // span subscribers, so the new one's values appear among them.
        var attributes = new ExactTargetManager().RetrieveAllObjectInstances();
        Assert.Contains(new KeyValuePair<string, string>("Email Address", email), attributes);
        Assert.Contains(new KeyValuePair<string, string>("Last Name", "Lund"), attributes);
    }
}
