// Stand-in for the LightSwitch client runtime: the base classes of the generated application, module factory and screens.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Details.Framework.Client;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Presentation;

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }

    // Names the module that a module factory makes.
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}

namespace Microsoft.LightSwitch.Framework.Client
{
    /// <summary>
    /// This stub has no members; LightSwitch's builder collects the validation results that a
    /// Validate method adds to it.
    /// </summary>
    public sealed class ScreenValidationResultsBuilder
    {
    }

    public abstract class ClientApplication<TApplication, TDetails> : IClientApplication, IModule
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
    {
        protected ClientApplication(IApplicationDefinition applicationDefinition)
        {
            Definition = applicationDefinition;
            Current = (TApplication)this;
        }

        // The application made last.
        public static TApplication Current { get; private set; }

        public TDetails Details { get; internal set; }

        internal IApplicationDefinition Definition { get; }

        // The open screens.
        internal List<IScreenObject> Screens { get; } = new List<IScreenObject>();

        internal abstract object CreateDataWorkspace();

        IReadOnlyList<IScreenObject> IClientApplication.OpenScreens
        {
            get { return Screens; }
        }

        void IClientApplication.Start()
        {
            Details.Start();
        }

        IScreenObject IClientApplication.OpenScreen(string screenName)
        {
            return Details.OpenScreen(screenName);
        }

        bool IClientApplication.CloseScreen(IScreenObject screen)
        {
            return screen.Close() && Screens.Remove(screen);
        }
    }

    public abstract class ClientApplication<TApplication, TDetails, TDataWorkspace> : ClientApplication<TApplication, TDetails>
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
        where TDataWorkspace : new()
    {
        protected ClientApplication(IApplicationDefinition applicationDefinition)
            : base(applicationDefinition)
        {
        }

        internal override object CreateDataWorkspace()
        {
            return new TDataWorkspace();
        }
    }

    public abstract class ScreenObject<TScreen, TDetails> : IScreenObject
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        private readonly Dictionary<string, IContentItemProxy> proxies = new Dictionary<string, IContentItemProxy>();
        private IReadOnlyList<(string Name, string Control)> contentItems = Array.Empty<(string, string)>();

        protected ScreenObject(string screenId)
        {
            Name = screenId.Substring(screenId.IndexOf(':') + 1);
        }

        public string Name { get; }

        public TDetails Details { get; internal set; }

        void IScreenObject.Open(IApplicationDefinition definition, object dataWorkspace)
        {
            contentItems = definition.ContentItems(Name);
            Details.DataWorkspace = dataWorkspace;
            Details.Open();
        }

        bool IScreenObject.Close()
        {
            return Details.Close();
        }

        // One proxy per content item of the screen.
        IContentItemProxy IScreenObject.FindContentItem(string name)
        {
            if (!contentItems.Any(item => item.Name == name))
                throw new ArgumentException("The screen " + Name + " has no content item " + name + ".", nameof(name));
            if (!proxies.TryGetValue(name, out IContentItemProxy proxy))
                proxies.Add(name, proxy = new ContentItemProxy());
            return proxy;
        }

        IEnumerable<(string Name, object Value)> IScreenObject.PropertyValues()
        {
            return Details.PropertyValues();
        }
    }
}
