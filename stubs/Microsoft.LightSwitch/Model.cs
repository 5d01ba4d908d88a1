// Stand-in for the LightSwitch client runtime: the application's model, as the runtime loads it.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.LightSwitch.Model
{
    public interface IApplicationDefinitionLoaderService
    {
        IEnumerable<Stream> LoadModelFragments();
    }

    public interface IApplicationDefinition
    {
        IModuleDefinition Module { get; }

        // The screens of the navigation, in order.
        IReadOnlyList<string> Navigation { get; }

        // A screen's content items, in order, each with the control that shows it.
        IReadOnlyList<(string Name, string Control)> ContentItems(string screenName);
    }

    public interface IModuleDefinition
    {
        string Name { get; }
    }
}
