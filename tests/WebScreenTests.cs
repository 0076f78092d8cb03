/*
 * Drives the example site's provider and connector admin screens over HTTP as a browser would,
 * using the base URL from the ExampleSiteUrl app setting. Screen.Get fetches a page; Post rebuilds
 * that page's form from its markup by regex, applies the requested changes and posts it back to
 * the same path; Text, Shows, Options and Selected then look elements up by id in the response.
 * Effects are also checked on other site pages, /Admin/Default.aspx and cms.ashx, whose output
 * Call splits into trimmed lines. The tests act on the site's saved state, so the provider
 * screen's not-ready check holds only while no other test saves the provider account.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Net;
using Xunit;

/// <summary>The two admin screens in the running example site, used as a browser would: GET, then POST back.</summary>
public class WebScreenTests
{
    private const string ProviderScreen = "/Admin/MarketingAutomation.aspx";
    private const string ConnectorScreen = "/EPiServer/Episerver.Marketing.Connector.ExactTarget/Views/Admin/Settings.aspx";

    [Fact]
    public void ProviderScreen_SavesTheAccount_ThenTheFolder()
    {
        // Only this test saves the provider's account in the site.
        var page = Screen.Get(ProviderScreen);
        Assert.Equal("User name", page.Text("lblUserName"));
        // Before an account is saved, the folder section is not rendered and the admin page
        // reports the provider as not ready.
        Assert.False(page.Shows("dDESection"));
        Assert.Equal("False", Screen.Get("/Admin/Default.aspx").Text("providerReady"));

        page = page.Post("uxSave", ("uxUserName", Host.UserName), ("uxPassword", Host.Password), ("uxInstance", Host.Instance));
        Assert.Equal("The ExactTarget settings were saved.", page.Text("pStatusMessage"));
        // Folders are offered as 2002 then 2001, the order the site renders them.
        Assert.Equal(new[] { "2002", "2001" }, page.Options("uxDataExtensionFolders"));
        Assert.Equal("True", Screen.Get("/Admin/Default.aspx").Text("providerReady"));

        // Two folder saves in a row: the later choice, 2001, wins, giving Subscriber, Contacts and
        // _SystemLog in the site's "database index name" lines.
        page = page.Post("uxDEFolderIdSave", ("uxDataExtensionFolders", "2002")).Post("uxDEFolderIdSave", ("uxDataExtensionFolders", "2001"));
        Assert.True(page.Shows("pFolderIdSavedMessage"));
        Assert.Equal(new[] { "database 0 Subscriber", "database 1 Extension - Contacts", "database 2 Extension - _SystemLog" },
            Screen.Call("/cms.ashx?op=lists").Where(l => l.StartsWith("database")));
    }

    [Fact]
    public void ProviderScreen_ShowsTheServiceError_AndStopsAnEmptyField()
    {
        var page = Screen.Get(ProviderScreen).Post("uxSave", ("uxUserName", Host.UserName), ("uxPassword", "wrong"), ("uxInstance", Host.Instance));
        Assert.Contains("Login failed", page.Text("pErrorMessage"));

        page = Screen.Get(ProviderScreen).Post("uxSave", ("uxUserName", Host.UserName), ("uxPassword", ""), ("uxInstance", Host.Instance));
        // An empty password is stopped by the field's own validator, so neither a status nor an
        // error message appears.
        Assert.Equal("*", page.Text("passwordRequired"));
        Assert.False(page.Shows("pStatusMessage") || page.Shows("pErrorMessage"));
    }

    [Fact]
    public void ConnectorScreen_SavesTheAccount_ThenTheFolder()
    {
        var page = Screen.Get(ConnectorScreen).Post("uxSave",
            ("uxConnectorName", "Marketing cloud"), ("uxUserName", Host.UserName), ("uxPassword", Host.Password), ("uxInstance", Host.Instance));
        Assert.Equal("The settings were saved.", page.Text("pStatusMessage"));
        Assert.Equal(new[] { "2002", "2001" }, page.Options("uxDataExtensionFolders"));

        page = page.Post("uxDEFolderIdSave", ("uxDataExtensionFolders", "2002"));
        Assert.Equal("The data extension folder was saved.", page.Text("pFolderIdSavedMessage"));
        // The saved folder is rendered back as the selected option.
        Assert.Equal("2002", page.Selected("uxDataExtensionFolders"));
        Assert.Equal(new[] { "source 0 Subscriber", "source 1 Extension - Signups" }, Screen.Call("/cms.ashx?op=sources").Where(l => l.StartsWith("source")));

        // Saving the account again keeps the chosen folder.
        page = Screen.Get(ConnectorScreen).Post("uxSave", ("uxConnectorName", "Marketing cloud"));
        Assert.Equal("The settings were saved.", page.Text("pStatusMessage"));
        Assert.Equal(new[] { "source 0 Subscriber", "source 1 Extension - Signups" }, Screen.Call("/cms.ashx?op=sources").Where(l => l.StartsWith("source")));
    }

    [Fact]
    public void ConnectorScreen_ShowsTheServiceError_AndMarksAnEmptyUserName()
    {
        var page = Screen.Get(ConnectorScreen).Post("uxSave",
            ("uxConnectorName", "Marketing cloud"), ("uxUserName", Host.UserName), ("uxPassword", "wrong"), ("uxInstance", Host.Instance));
        Assert.Contains("Login failed", page.Text("pErrorMessage"));

        page = Screen.Get(ConnectorScreen).Post("uxSave", ("uxConnectorName", "Marketing cloud"), ("uxUserName", ""), ("uxPassword", Host.Password), ("uxInstance", Host.Instance));
        // The connector screen marks an empty user name with its own label text instead of a bare
        // asterisk.
        Assert.Equal("* Required", page.Text("lblUserNameRequired"));
        Assert.False(page.Shows("pStatusMessage"));
    }

    /// <summary>A page of the site and its form.</summary>
    private class Screen
    {
        /// <summary>
        /// One client is shared by all screens and tests.
        /// </summary>
        private static readonly HttpClient Http = new HttpClient();
        /// <summary>
        /// Every path is appended to this base URL.
        /// </summary>
        private static readonly string Site = ConfigurationManager.AppSettings["ExampleSiteUrl"];
        private readonly string path, html;

        private Screen(string path, string html) { this.path = path; this.html = html; }

        /// <summary>
        /// Blocks on the request and keeps the path so Post can send the form back to the same
        /// page.
        /// </summary>
        public static Screen Get(string path) => new Screen(path, Http.GetStringAsync(Site + path).Result);

        /// <summary>
        /// Trimming each line also removes any trailing carriage return left after splitting on
        /// line feeds.
        /// </summary>
        public static string[] Call(string path) => Http.GetStringAsync(Site + path).Result.Split('\n').Select(l => l.Trim()).ToArray();

        /// <summary>Posts the form back as rendered, with the given fields changed, by the button with the given id.</summary>
        public Screen Post(string button, params (string Id, string Value)[] changes)
        {
            // Starts from every non-submit input as rendered, with a missing value sent as empty,
            // so hidden fields such as view state go back unchanged.
            var fields = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(html, "<input [^>]*>"))
                if (Attribute(input.Value, "type") != "submit") fields[Attribute(input.Value, "name")] = Attribute(input.Value, "value") ?? "";
            // Each select contributes its selected option, or its first one when none is marked.
            foreach (Match select in Regex.Matches(html, "<select name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
                fields[select.Groups[1].Value] = SelectedOption(select.Groups[2].Value);
            // Changes are given by control id and mapped to the full posted name, so "uxPassword"
            // overrides whatever field name ends in "$uxPassword".
            foreach (var change in changes) fields[Name(change.Id)] = change.Value;
            // Adding only the chosen button's name identifies which submit was clicked, since all
            // submit inputs were skipped above.
            fields[Name(button)] = "button";
            var response = Http.PostAsync(Site + path, new FormUrlEncodedContent(fields)).Result;
            return new Screen(path, response.Content.ReadAsStringAsync().Result);
        }

        /// <summary>
        /// Takes the first name attribute ending in "$" plus the id; when none matches the result
        /// is an empty string.
        /// </summary>
        private string Name(string id) => Regex.Match(html, $"name=\"([^\"]*\\${id})\"").Groups[1].Value;

        private static string Attribute(string tag, string name) =>
            Regex.Match(tag, $"\\s{name}=\"([^\"]*)\"") is var m && m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;

        /// <summary>
        /// Accepts the id alone or with a word-and-underscore prefix, such as "Main_lblUserName",
        /// and captures content up to the first closing tag of the same element name.
        /// </summary>
        private Match Element(string id) => Regex.Match(html, $"<(\\w+) [^>]*id=\"(\\w+_)?{id}\"[^>]*>(.*?)</\\1>", RegexOptions.Singleline);

        /// <summary>
        /// An element counts as shown whenever it appears in the markup at all.
        /// </summary>
        public bool Shows(string id) => Element(id).Success;

        /// <summary>
        /// Inner tags are stripped before trimming and decoding; a missing element gives an empty
        /// string.
        /// </summary>
        public string Text(string id) => WebUtility.HtmlDecode(Regex.Replace(Element(id).Groups[3].Value, "<[^>]*>", "").Trim());

        /// <summary>
        /// Returns option values in document order.
        /// </summary>
        public string[] Options(string id) => Regex.Matches(Element(id).Groups[3].Value, "value=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();

        public string Selected(string id) => SelectedOption(Element(id).Groups[3].Value);

        private static string SelectedOption(string options) =>
            (Regex.Match(options, "selected=\"selected\" value=\"([^\"]*)\"") is var m && m.Success ? m : Regex.Match(options, "value=\"([^\"]*)\"")).Groups[1].Value;
    }
}
