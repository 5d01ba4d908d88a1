// Stand-in for the LightSwitch client runtime: the application definition, built from the model fragments
// that the application's loader returns: its module, the navigation, and each screen's content items.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.LightSwitch.Model
{
    internal sealed class ApplicationDefinition : IApplicationDefinition
    {
        private readonly Dictionary<string, IReadOnlyList<(string Name, string Control)>> screens = new Dictionary<string, IReadOnlyList<(string Name, string Control)>>();
        private readonly List<string> navigation = new List<string>();

        internal ApplicationDefinition(IEnumerable<Stream> fragments)
        {
            // Only module names, navigation items and screens with their content items are read
            // here; a LightSwitch model also holds entities, data sources and more, which this
            // stub skips.
            foreach (Stream fragment in fragments)
                foreach (XElement module in XDocument.Load(fragment).Root.Elements("Module"))
                {
                    Module = new ModuleDefinition((string)module.Attribute("Name"));
                    navigation.AddRange(module.Elements("Navigation").Elements("NavigationItem").Select(item => (string)item.Attribute("Screen")));
                    foreach (XElement screen in module.Elements("Screen"))
                        screens.Add((string)screen.Attribute("Name"), screen.Elements("ContentItem").Select(item => ((string)item.Attribute("Name"), (string)item.Attribute("Control"))).ToList());
                }
        }

        public IModuleDefinition Module { get; }

        public IReadOnlyList<string> Navigation
        {
            get { return navigation; }
        }

        public IReadOnlyList<(string Name, string Control)> ContentItems(string screenName)
        {
            return screens[screenName];
        }

        private sealed class ModuleDefinition : IModuleDefinition
        {
            internal ModuleDefinition(string name)
            {
                Name = name;
            }

            public string Name { get; }
        }
    }
}
