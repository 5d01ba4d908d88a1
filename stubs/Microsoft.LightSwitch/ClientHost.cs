// Stand-in for the LightSwitch client runtime: the host's part, as the runtime does it for a client
// application: compose the exports of its client assembly, load its definition, create the application and
// its module, and open and close its screens.
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.ClientGenerated;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Model;

namespace Microsoft.LightSwitch.Hosting
{
    public sealed class ClientHost
    {
        private ClientHost(IApplicationDefinition definition, IClientApplication application, IModule module)
        {
            Definition = definition;
            Application = application;
            Module = module;
        }

        public IApplicationDefinition Definition { get; }

        public IClientApplication Application { get; }

        public IModule Module { get; }

        public IReadOnlyList<IScreenObject> OpenScreens
        {
            get { return Application.OpenScreens; }
        }

        public static ClientHost Start(string clientAssemblyName)
        {
            Assembly clientAssembly = Assembly.Load(clientAssemblyName);
            CompositionContainer container = new CompositionContainer(new AssemblyCatalog(clientAssembly));
            // The loader names the definition relative to the application's own folder.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(clientAssembly.Location));
            IApplicationDefinition definition = new ApplicationDefinition(container.GetExportedValue<IApplicationDefinitionLoaderService>().LoadModelFragments());
            IClientApplication application = container.GetExportedValue<IClientApplicationFactory>().CreateApplication(definition);
            IModuleFactory moduleFactory = container.GetExportedValues<IModuleFactory>().Single(factory => factory.GetType().GetCustomAttribute<ModuleFactoryAttribute>().Name == definition.Module.Name);
            ClientHost host = new ClientHost(definition, application, moduleFactory.GetModule(definition.Module));
            application.Start();
            return host;
        }

        // Opens the screen of that name; null when the application has none.
        public IScreenObject OpenScreen(string screenName)
        {
            return Application.OpenScreen(screenName);
        }

        // Closes an open screen; false when its Closing code cancels.
        public bool CloseScreen(IScreenObject screen)
        {
            return Application.CloseScreen(screen);
        }

        public IEnumerable<(string Name, object Value)> PropertyValues(IScreenObject screen)
        {
            return screen.PropertyValues();
        }
    }
}
