// Stand-in for the remote SOAP API that the SOAP client calls. It serves one in-memory account loaded from
// account.xml: it checks the WS-Security user name token, answers GetSystemStatus, Create (subscribers),
// Update (data-extension rows), Retrieve (filtered by a SimpleFilterPart; a subscriber's attributes begin with its
// "Email Address"; "DataExtensionObject[key]" gives a data extension's rows) and Describe from that store, keeps
// what is created and updated, and puts a wsse:Security timestamp header on every reply.
// Usage: SoapApi <port> <cert.pem> <key.pem> [account.xml]
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Linq;

var port = int.Parse(args[0]);
// State lives only in this process's memory and starts again from the account file on each start,
// unlike the real service, which keeps what is created and updated.
var account = Account.Load(args.Length > 3 ? args[3] : Path.Combine(AppContext.BaseDirectory, "account.xml"));
var builder = WebApplication.CreateBuilder();
builder.Logging.ClearProviders();
builder.WebHost.ConfigureKestrel(kestrel => kestrel.ListenLocalhost(port, listen =>
    listen.UseHttps(X509Certificate2.CreateFromPemFile(args[1], args[2]))));
var app = builder.Build();
app.MapPost("/{**path}", async (HttpContext context) =>
{
    var request = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
    var (status, body) = Soap.Handle(account, request);
    context.Response.StatusCode = status;
    context.Response.ContentType = "text/xml; charset=utf-8";
    await context.Response.WriteAsync(body);
});
app.Run();

static class Soap
{
    public static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";
    public static readonly XNamespace Api = "http://exacttarget.com/wsdl/partnerAPI";
    public static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
    static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
    static readonly XNamespace Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

    public static (int, string) Handle(Account account, XDocument request)
    {
        var token = request.Descendants(Wsse + "UsernameToken").FirstOrDefault();
        if (token?.Element(Wsse + "Username")?.Value != account.UserName || token?.Element(Wsse + "Password")?.Value != account.Password)
            return (500, Envelope(Fault("Login failed: the user name or password is not valid.")));
        var operation = request.Root.Element(Env + "Body")?.Elements().FirstOrDefault();
        lock (account)
        {
            // Only these five request kinds are answered; any other operation gets a fault here,
            // although the real API also offers others such as Delete, Perform and Configure.
            var reply = operation?.Name.LocalName switch
            {
                "SystemStatusRequestMsg" => account.SystemStatus(),
                "CreateRequest" => account.Create(operation),
                "UpdateRequest" => account.Update(operation),
                "RetrieveRequestMsg" => account.Retrieve(operation.Element(Api + "RetrieveRequest")),
                "DefinitionRequestMsg" => account.Describe(operation),
                _ => null
            };
            return reply == null
                ? (500, Envelope(Fault("Operation not supported: " + operation?.Name.LocalName)))
                : (200, Envelope(reply));
        }
    }

    static XElement Fault(string message) =>
        new XElement(Env + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", message));

    static string Envelope(XElement body)
    {
        var now = DateTime.UtcNow;
        var envelope = new XElement(Env + "Envelope",
            new XAttribute(XNamespace.Xmlns + "soap", Env), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
            new XElement(Env + "Header",
                new XElement(Wsse + "Security", new XAttribute(XNamespace.Xmlns + "wsse", Wsse), new XAttribute(XNamespace.Xmlns + "wsu", Wsu),
                    new XElement(Wsu + "Timestamp", new XAttribute(Wsu + "Id", "_0"),
                        new XElement(Wsu + "Created", now.ToString("yyyy-MM-ddTHH:mm:ss.fffZ")),
                        new XElement(Wsu + "Expires", now.AddMinutes(5).ToString("yyyy-MM-ddTHH:mm:ss.fffZ"))))),
            new XElement(Env + "Body", body));
        return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting);
    }

    /// <summary>A reply element in the API's namespace, the default namespace so that xsi:type names resolve.</summary>
    public static XElement Message(string name, params object[] content) =>
        new XElement(Api + name, new XAttribute("xmlns", Api.NamespaceName), content);

    public static XElement E(string name, object value) => value == null ? null : new XElement(Api + name, value);

    public static XElement Typed(string element, string type, params object[] content) =>
        new XElement(Api + element, new XAttribute(Xsi + "type", type), content);

    public static string Value(XElement parent, string name) => parent?.Element(Api + name)?.Value;

    public static string Status(IEnumerable<bool> results) =>
        results.All(ok => ok) ? "OK" : results.Any(ok => ok) ? "Has Errors" : "Error";
}

class Subscriber
{
    public int Id;
    public string Key, Email;
    public DateTime Created = DateTime.UtcNow;
    public readonly Dictionary<string, string> Attributes = new(StringComparer.OrdinalIgnoreCase);
    public readonly List<int> Lists = new();
}

class DataExtension
{
    public string CustomerKey, Name;
    public long FolderId;
    public DateTime Created;
    public List<(string Name, bool PrimaryKey, bool Required)> Fields = new();
    public readonly List<Dictionary<string, string>> Rows = new();
}

class Account
{
    public string UserName, Password;
    readonly List<string> _attributes = new();
    readonly List<(int Id, string Name, DateTime Created)> _lists = new();
    readonly List<(int Id, string Name, string ContentType)> _folders = new();
    readonly List<DataExtension> _extensions = new();
    readonly List<Subscriber> _subscribers = new();
    int _nextId = 5001;

    public IReadOnlyList<DataExtension> Extensions => _extensions;

    public static Account Load(string path)
    {
        var root = XDocument.Load(path).Root;
        var account = new Account { UserName = (string)root.Attribute("userName"), Password = (string)root.Attribute("password") };
        account._attributes.AddRange(root.Descendants("attribute").Select(a => a.Value));
        account._lists.AddRange(root.Descendants("list").Select(l => ((int)l.Attribute("id"), (string)l.Attribute("name"), (DateTime)l.Attribute("created"))));
        account._folders.AddRange(root.Descendants("folder").Select(f => ((int)f.Attribute("id"), (string)f.Attribute("name"), (string)f.Attribute("contentType"))));
        account._extensions.AddRange(root.Descendants("dataExtension").Select(d => new DataExtension
        {
            CustomerKey = (string)d.Attribute("customerKey"), Name = (string)d.Attribute("name"),
            FolderId = (long)d.Attribute("folder"), Created = (DateTime)d.Attribute("created"),
            Fields = d.Elements("field").Select(f => ((string)f.Attribute("name"), (bool?)f.Attribute("primaryKey") ?? false, (bool?)f.Attribute("required") ?? false)).ToList()
        }));
        return account;
    }

    public XElement SystemStatus() => Soap.Message("SystemStatusResponseMsg",
        new XElement(Soap.Api + "Results", new XElement(Soap.Api + "Result",
            Soap.E("StatusCode", "OK"), Soap.E("StatusMessage", "System available"), Soap.E("SystemStatus", "OK"))),
        Soap.E("OverallStatus", "OK"), Soap.E("OverallStatusMessage", "System available"), Soap.E("RequestID", Guid.NewGuid()));

    /// <summary>Creates subscribers; with the UpdateAdd save action an existing subscriber key is updated.</summary>
    public XElement Create(XElement request)
    {
        var upsert = request.Descendants(Soap.Api + "SaveAction").Any(a => a.Value == "UpdateAdd");
        var results = request.Elements(Soap.Api + "Objects").Select(o => CreateOne(o, upsert)).ToList();
        return Soap.Message("CreateResponse", results.Select(r => r.Element),
            Soap.E("RequestID", Guid.NewGuid()), Soap.E("OverallStatus", Soap.Status(results.Select(r => r.Ok))));
    }

    (XElement Element, bool Ok) CreateOne(XElement item, bool upsert)
    {
        (XElement, bool) Fail(string message) => (Result("CreateResult", "Error", message, 12000), false);
        // Create accepts only Subscriber objects in this stub, while the real API's Create takes
        // many object types.
        if (item.Attribute(Soap.Xsi + "type")?.Value.Split(':').Last() != "Subscriber") return Fail("Only Subscriber objects can be created.");
        var email = Soap.Value(item, "EmailAddress");
        var key = Soap.Value(item, "SubscriberKey") ?? email;
        if (string.IsNullOrWhiteSpace(email)) return Fail("The EmailAddress is required.");
        var attributes = item.Elements(Soap.Api + "Attributes").Select(a => (Name: Soap.Value(a, "Name"), Value: Soap.Value(a, "Value"))).ToList();
        var unknown = attributes.FirstOrDefault(a => !_attributes.Contains(a.Name, StringComparer.OrdinalIgnoreCase));
        if (unknown.Name != null) return Fail($"The subscriber attribute {unknown.Name} is not defined.");
        var lists = item.Elements(Soap.Api + "Lists").Select(l => int.Parse(Soap.Value(l, "ID"))).ToList();
        if (lists.Any(id => _lists.All(l => l.Id != id))) return Fail("The list does not exist.");
        var subscriber = _subscribers.FirstOrDefault(s => string.Equals(s.Key, key, StringComparison.OrdinalIgnoreCase));
        if (subscriber != null && !upsert) return Fail("The subscriber already exists.");
        var created = subscriber == null;
        if (created) _subscribers.Add(subscriber = new Subscriber { Id = _nextId++, Key = key });
        subscriber.Email = email;
        foreach (var attribute in attributes) subscriber.Attributes[attribute.Name] = attribute.Value ?? "";
        subscriber.Lists.AddRange(lists.Except(subscriber.Lists));
        return (Result("CreateResult", "OK", created ? "Created Subscriber." : "Updated Subscriber.", null, Soap.E("NewID", subscriber.Id)), true);
    }

    /// <summary>Adds or updates data-extension rows, matched by the extension's primary key.</summary>
    public XElement Update(XElement request)
    {
        var results = request.Elements(Soap.Api + "Objects").Select(UpdateOne).ToList();
        return Soap.Message("UpdateResponse", results.Select(r => r.Element),
            Soap.E("RequestID", Guid.NewGuid()), Soap.E("OverallStatus", Soap.Status(results.Select(r => r.Ok))));
    }

    (XElement Element, bool Ok) UpdateOne(XElement item)
    {
        (XElement, bool) Fail(string message) => (Result("UpdateResult", "Error", message, 10000), false);
        var extension = _extensions.FirstOrDefault(d => d.CustomerKey == Soap.Value(item, "CustomerKey"));
        if (extension == null) return Fail("The data extension does not exist.");
        var row = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (var property in item.Descendants(Soap.Api + "Property"))
        {
            var name = Soap.Value(property, "Name");
            if (extension.Fields.All(f => !f.Name.Equals(name, StringComparison.OrdinalIgnoreCase)))
                return Fail($"The column {name} is not in the data extension {extension.Name}.");
            row[name] = Soap.Value(property, "Value") ?? "";
        }
        var missing = extension.Fields.FirstOrDefault(f => f.Required && string.IsNullOrEmpty(row.GetValueOrDefault(f.Name)));
        if (missing.Name != null) return Fail($"The column {missing.Name} is required.");
        var keys = extension.Fields.Where(f => f.PrimaryKey).Select(f => f.Name).ToList();
        var existing = extension.Rows.FirstOrDefault(r => keys.All(k => string.Equals(r.GetValueOrDefault(k), row[k], StringComparison.OrdinalIgnoreCase)));
        if (existing == null) extension.Rows.Add(row);
        else foreach (var pair in row) existing[pair.Key] = pair.Value;
        return (Result("UpdateResult", "OK", existing == null ? "Created DataExtensionObject" : "Updated DataExtensionObject", null), true);
    }

    static XElement Result(string type, string code, string message, int? error, params object[] more) =>
        new XElement(Soap.Api + "Results", Soap.E("StatusCode", code), Soap.E("StatusMessage", message), Soap.E("ErrorCode", error), more);

    /// <summary>Returns the objects of the requested type that pass the request's filter.</summary>
    public XElement Retrieve(XElement request)
    {
        var type = Soap.Value(request, "ObjectType");
        var filter = request.Element(Soap.Api + "Filter");
        IEnumerable<(Dictionary<string, string> Fields, XElement Element)> objects = type switch
        {
            "Subscriber" => _subscribers.Select(SubscriberObject),
            "List" => _lists.Select(l => (Fields("ID", l.Id, "ListName", l.Name),
                Soap.Typed("Results", "List", Soap.E("CreatedDate", l.Created), Soap.E("ID", l.Id), Soap.E("ListName", l.Name)))),
            "DataFolder" => _folders.Select(f => (Fields("ID", f.Id, "Name", f.Name, "DataFolder.ContentType", f.ContentType, "ContentType", f.ContentType),
                Soap.Typed("Results", "DataFolder", Soap.E("ID", f.Id), Soap.E("CustomerKey", "folder-" + f.Id), Soap.E("Name", f.Name), Soap.E("ContentType", f.ContentType)))),
            "DataExtension" => _extensions.Select(d => (Fields("CustomerKey", d.CustomerKey, "Name", d.Name, "CategoryID", d.FolderId),
                Soap.Typed("Results", "DataExtension", Soap.E("CreatedDate", d.Created), Soap.E("CustomerKey", d.CustomerKey), Soap.E("Name", d.Name), Soap.E("CategoryID", d.FolderId)))),
            "DataExtensionField" => _extensions.SelectMany(d => d.Fields.Select(f => (Fields("DataExtension.CustomerKey", d.CustomerKey, "Name", f.Name),
                Soap.Typed("Results", "DataExtensionField", Soap.E("Name", f.Name), Soap.E("IsRequired", f.Required), Soap.E("IsPrimaryKey", f.PrimaryKey))))),
            _ when type?.StartsWith("DataExtensionObject[") == true => _extensions.Where(d => type == $"DataExtensionObject[{d.CustomerKey}]").SelectMany(d => d.Rows)
                .Select(r => (r, Soap.Typed("Results", "DataExtensionObject", new XElement(Soap.Api + "Properties",
                    r.Select(c => new XElement(Soap.Api + "Property", Soap.E("Name", c.Key), Soap.E("Value", c.Value))))))),
            _ => null
        };
        if (objects == null)
            return Soap.Message("RetrieveResponseMsg", Soap.E("OverallStatus", "Error: the object type " + type + " cannot be retrieved."), Soap.E("RequestID", Guid.NewGuid()));
        var matches = objects.Where(o => Matches(o.Fields, filter)).Select(o => o.Element);
        // Every match goes back in one reply with OverallStatus OK; the real Retrieve returns
        // large results in batches and reports MoreDataAvailable when more remain.
        return Soap.Message("RetrieveResponseMsg", Soap.E("OverallStatus", "OK"), Soap.E("RequestID", Guid.NewGuid()), matches);
    }

    (Dictionary<string, string>, XElement) SubscriberObject(Subscriber s) =>
        (Fields("ID", s.Id, "SubscriberKey", s.Key, "EmailAddress", s.Email),
         Soap.Typed("Results", "Subscriber", Soap.E("CreatedDate", s.Created), Soap.E("ID", s.Id), Soap.E("EmailAddress", s.Email),
             s.Attributes.Prepend(new("Email Address", s.Email)).Select(a => new XElement(Soap.Api + "Attributes", Soap.E("Name", a.Key), Soap.E("Value", a.Value))),
             Soap.E("SubscriberKey", s.Key), Soap.E("Status", "Active"),
             s.Lists.Select(id => new XElement(Soap.Api + "Lists", Soap.E("ID", id), Soap.E("Status", "Active")))));

    static Dictionary<string, string> Fields(params object[] pairs)
    {
        var fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        for (var i = 0; i < pairs.Length; i += 2) fields[(string)pairs[i]] = Convert.ToString(pairs[i + 1], System.Globalization.CultureInfo.InvariantCulture);
        return fields;
    }

    /// <summary>A SimpleFilterPart with equals or notEquals on one of the object's filterable properties.</summary>
    static bool Matches(Dictionary<string, string> fields, XElement filter)
    {
        // Only a single SimpleFilterPart is read, and any operator other than notEquals is treated
        // as equals; the real API also takes ComplexFilterPart filters and operators such as
        // greaterThan and like.
        if (filter == null) return true;
        var property = Soap.Value(filter, "Property");
        var values = filter.Elements(Soap.Api + "Value").Select(v => v.Value).ToList();
        var found = fields.TryGetValue(property ?? "", out var actual) && values.Contains(actual, StringComparer.OrdinalIgnoreCase);
        return Soap.Value(filter, "SimpleOperator") == "notEquals" ? !found : found;
    }

    /// <summary>Describes an object type; a subscriber's extended properties are the account's attributes.</summary>
    public XElement Describe(XElement request)
    {
        var definitions = request.Descendants(Soap.Api + "ObjectType").Select(t => t.Value).Select(type =>
        {
            var properties = type switch
            {
                "Subscriber" => new[] { "ID", "EmailAddress", "SubscriberKey", "Status", "EmailTypePreference" },
                "List" => new[] { "ID", "ListName", "CreatedDate" },
                "DataExtension" => new[] { "CustomerKey", "Name", "CategoryID", "CreatedDate" },
                _ => new string[0]
            };
            return new XElement(Soap.Api + "ObjectDefinition", Soap.E("ObjectType", type),
                properties.Select(p => new XElement(Soap.Api + "Properties", Soap.E("Name", p))),
                type == "Subscriber" ? new XElement(Soap.Api + "ExtendedProperties",
                    _attributes.Select(a => new XElement(Soap.Api + "ExtendedProperty", Soap.E("Name", a)))) : null);
        }).ToList();
        return Soap.Message("DefinitionResponseMsg", definitions, Soap.E("RequestID", Guid.NewGuid()));
    }
}
