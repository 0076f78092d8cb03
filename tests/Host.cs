using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.IO;
using System.Linq;
using System.Web;
using EPiServer.Framework.Initialization;
using EPiServer.MarketingAutomation.Connectors.ExactTarget;
using Episerver.Marketing.Connector.ExactTarget;
using ExactTarget.ExactTargetClient;

/// <summary>
/// Starts the host stand-in once, as the CMS does, and reads the SOAP stand-in's account (stubs/SoapApi/account.xml).
/// </summary>
static class Host
{
    public const string UserName = "api.user", Password = "Sandbox-Pass-1", Instance = "s7";

    static Host()
    {
        // Under Mono the first request context makes System.Web take over the configuration system: it is given
        // an application path to read, and the tests keep reading their own App.config.
        var configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
        var own = configSystem.GetValue(null);
        AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
        AppDomain.CurrentDomain.SetData(".appVPath", "/");
        new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
        configSystem.SetValue(null, own);
    }

    private static readonly Lazy<InitializationEngine> engine = new Lazy<InitializationEngine>(() =>
    {
        var started = new InitializationEngine();
        started.Initialize(typeof(ExactTargetConnector).Assembly, typeof(InitializationEngine).Assembly);
        return started;
    });

    public static InitializationEngine Engine => engine.Value;

    public static string NewEmail() => $"t{Guid.NewGuid():N}@example.com";

    public static ExactTargetService Service() => new ExactTargetService(UserName, Password, Instance);

    public static Subscriber FindSubscriber(string email) =>
        Service().GetSubscriber(new Dictionary<string, object> { { "email", email } }).Cast<Subscriber>().SingleOrDefault();

    public static string Attribute(this Subscriber subscriber, string name) =>
        subscriber.Attributes.SingleOrDefault(a => a.Name == name)?.Value;

    public static List<Dictionary<string, string>> Rows(string customerKey) =>
        Service().Retrieve(new RetrieveRequest { ObjectType = $"DataExtensionObject[{customerKey}]" }).Cast<DataExtensionObject>()
            .Select(o => o.Properties.ToDictionary(p => p.Name, p => p.Value)).ToList();

    /// <summary>Makes the current web request, with the tracking cookie when one is given.</summary>
    public static HttpContext Request(string url = "http://cms.example.com:8080/admin", string trackingCookie = null)
    {
        HttpContext.Current = new HttpContext(new HttpRequest("", url, ""), new HttpResponse(new StringWriter()));
        if (trackingCookie != null) HttpContext.Current.Request.Cookies.Add(new HttpCookie("_etmai_trk", trackingCookie));
        return HttpContext.Current;
    }
}
