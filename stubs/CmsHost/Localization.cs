// Stand-in for the CMS host: translations from the XML lang files that loaded assemblies embed,
// looked up by path without regard to case.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace EPiServer.Framework.Localization
{
    public class LocalizationService
    {
        private Dictionary<string, string> _strings;
        public static LocalizationService Current { get; set; } = new LocalizationService();

        public string GetString(string path)
        {
            if (_strings == null) _strings = Load();
            return _strings.TryGetValue(path.TrimEnd('/'), out var text) ? text : path;
        }

        private static Dictionary<string, string> Load()
        {
            var strings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
            foreach (var name in assembly.GetManifestResourceNames().Where(n => n.EndsWith(".xml", StringComparison.OrdinalIgnoreCase)))
            {
                var root = XDocument.Load(assembly.GetManifestResourceStream(name)).Root;
                if (root?.Name.LocalName != "languages") continue;
                foreach (var language in root.Elements("language"))
                foreach (var leaf in language.Descendants().Where(e => !e.HasElements))
                {
                    var path = string.Concat(leaf.AncestorsAndSelf().TakeWhile(e => e != language).Reverse().Select(e => "/" + e.Name.LocalName));
                    // Paths from all language elements share one dictionary, so a later language
                    // overwrites an earlier one for the same path, whereas the host picks the text
                    // for the current UI culture.
                    strings[path] = leaf.Value;
                }
            }
            return strings;
        }
    }
}
