/*
 * Exposes the marketing connector and the active provider as a plain-text HTTP endpoint: the "op"
 * request value picks one operation, other named request values are its arguments, and the posted
 * form fields become the data passed along. Every operation writes its result lines into one
 * buffer that is sent once at the end. A recognised operation that throws yields status 500 with
 * the exception's type and message; an unrecognised one yields 404 with the list of known
 * operations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Xml;
using EPiServer.MarketingAutomationIntegration.Core;
using EPiServer.ServiceLocation;
using EPiServer.XForms;
using EPiServer.XForms.Util;
using Episerver.Marketing.Connector.Framework;
using Microsoft.Extensions.DependencyInjection;

namespace ExampleSite
{
    /// <summary>
    /// Does, in plain text, what the CMS does for the jobs that are no screen: the query string names the call
    /// ("op" and its arguments), a posted form's fields are the visitor's data.
    /// </summary>
    public class CmsHandler : IHttpHandler
    {
        /// <summary>
        /// All request data lives in locals, so one instance can serve every request.
        /// </summary>
        public bool IsReusable => true;

        public void ProcessRequest(HttpContext context)
        {
            var request = context.Request;
            // A field posted more than once arrives as its values joined by commas, since
            // NameValueCollection joins them.
            var fields = request.Form.AllKeys.ToDictionary(k => k, k => request.Form[k]);
            var provider = WorkingContext.Current.ActiveProvider;
            // These services are resolved before the try block, so a failure to resolve them is
            // not turned into the 500 text reply.
            var lists = ServiceLocator.Current.Container.GetInstance<IProviderServices>().ListService;
            var connector = ServiceLocator.Current.ServiceProvider.GetRequiredService<IMarketingConnector>();
            var text = new StringBuilder();
            context.Response.ContentType = "text/plain";
            try
            {
                switch (request["op"])
                {
                    case "xform":
                        provider.ProcessXFormData(this, new XFormDataEventArgs(new XFormData { Data = XForm(fields), MarketingAutomationData = request["automation"] }));
                        text.AppendLine("processed");
                        break;
                    case "save":
                        // objectType defaults to "0" and listId to 1; a listId that does not parse
                        // throws and ends in the 500 reply.
                        text.AppendLine(Convert.ToString(provider.SaveObject(fields, request["objectType"] ?? "0", int.Parse(request["listId"] ?? "1"))));
                        break;
                    case "create":
                    case "update":
                        var sources = connector.GetDataSources().ToList();
                        var entityId = request["entityId"];
                        // With "target" present the id is matched against the submission targets
                        // of all sources, otherwise "source" is matched against the sources; no
                        // match makes First throw.
                        if (request["target"] != null)
                        {
                            var target = sources.SelectMany(s => s.SubmissionTargets).First(t => t.Id == long.Parse(request["target"]));
                            // entityId is read only by update; create ignores it.
                            text.AppendLine(request["op"] == "create" ? connector.CreateEntity(target, fields) : connector.UpdateEntity(entityId, target, fields));
                        }
                        else
                        {
                            var source = sources.First(s => s.Id == long.Parse(request["source"]));
                            text.AppendLine(request["op"] == "create" ? connector.CreateEntity(source, fields) : connector.UpdateEntity(entityId, source, fields));
                        }
                        break;
                    case "lists":
                        // Databases come before lists, each line tagged with its kind.
                        foreach (var list in lists.GetDatabases()) text.AppendLine($"database {list.Id} {list.Name}");
                        foreach (var list in lists.GetLists()) text.AppendLine($"list {list.Id} {list.Name}");
                        break;
                    case "fields":
                        // A missing "list" value makes int.Parse throw, giving the 500 reply.
                        foreach (var column in lists.GetListColumns(int.Parse(request["list"]))) text.AppendLine(column);
                        break;
                    case "sources":
                        foreach (var source in connector.GetDataSources())
                        {
                            text.AppendLine($"source {source.Id} {source.Name}");
                            foreach (var target in source.SubmissionTargets) text.AppendLine($"target {target.Id} {target.Name}");
                        }
                        break;
                    case "sourcefields":
                        foreach (var field in connector.GetDataSourceFields(long.Parse(request["source"]))) text.AppendLine(field.Name);
                        break;
                    case "profile":
                        var profile = ServiceLocator.Current.Container.GetInstance<IProviderServices>().ProfileService.GetCurrentProfile();
                        if (profile == null) text.AppendLine("no profile");
                        else foreach (var column in profile.Columns.Prepend(new KeyValuePair<string, object>("Profile", $"{profile.Id} {profile.Email}"))) text.AppendLine($"{column.Key}: {column.Value}");
                        break;
                    case "entity":
                        // The lookup always uses the first data source, keyed by the "email"
                        // value.
                        var entity = connector.GetEntity(connector.GetDataSources().First(), request["email"]);
                        foreach (var field in entity.Fields.Prepend(new KeyValuePair<string, string>("Id", entity.Id))) text.AppendLine($"{field.Key}: {field.Value}");
                        break;
                    default:
                        context.Response.StatusCode = 404;
                        text.AppendLine("ops: xform, save, create, update, lists, fields, sources, sourcefields, profile, entity");
                        break;
                }
            }
            catch (Exception ex)
            {
                // Lines already appended before the exception stay in the reply, above the error
                // line.
                context.Response.StatusCode = 500;
                text.AppendLine($"{ex.GetType().Name}: {ex.Message}");
            }
            context.Response.Write(text.ToString());
        }

        /// <summary>An XForm's data: one element a field under "instance", named as XForms names them.</summary>
        private static XmlDocument XForm(Dictionary<string, string> fields)
        {
            var data = new XmlDocument();
            var instance = data.AppendChild(data.CreateElement("root")).AppendChild(data.CreateElement("instance"));
            foreach (var field in fields)
                instance.AppendChild(data.CreateElement(field.Key.Replace("_", "__").Replace(" ", "_"))).InnerText = field.Value;
            return data;
        }
    }
}
