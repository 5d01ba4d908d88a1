// Stand-in for the LightSwitch client runtime: the contracts between the runtime and a client application.
using System;
using System.Collections.Generic;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Model;

namespace Microsoft.LightSwitch
{
    public interface IModule
    {
    }

    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }

    public interface IDataService
    {
    }

    public interface IExecutable
    {
        void Execute();
    }

    internal sealed class Executable : IExecutable
    {
        private readonly Action execute;

        internal Executable(Action execute)
        {
            this.execute = execute;
        }

        public void Execute()
        {
            execute();
        }
    }
}

namespace Microsoft.LightSwitch.Client
{
    public interface IClientApplication
    {
        internal IReadOnlyList<IScreenObject> OpenScreens { get; }

        // Runs the application's Initialized and LoggedIn code.
        internal void Start();

        // Opens the screen of that name; null when the application has none.
        internal IScreenObject OpenScreen(string screenName);

        // Closes an open screen; false when its Closing code cancels.
        internal bool CloseScreen(IScreenObject screen);
    }

    public interface IScreenObject
    {
        string Name { get; }

        internal void Open(IApplicationDefinition definition, object dataWorkspace);

        // Runs the screen's Closing code; false when it cancels.
        internal bool Close();

        internal Presentation.IContentItemProxy FindContentItem(string name);

        internal IEnumerable<(string Name, object Value)> PropertyValues();
    }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface IDataServiceFactory
    {
        IDataService CreateDataService(Type dataServiceType);
    }

    public interface IDataServiceImplementation
    {
    }

    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }
}

namespace Microsoft.LightSwitch.ClientGenerated
{
    public interface IClientApplicationFactory
    {
        IClientApplication CreateApplication(IApplicationDefinition applicationDefinition);
    }
}

namespace Microsoft.LightSwitch.ClientGenerated.Implementation
{
    using Microsoft.LightSwitch.Internal;

    public abstract class ClientApplicationFactory : IClientApplicationFactory
    {
        protected abstract IClientApplication CreateApplication(IApplicationDefinition applicationDefinition);

        IClientApplication IClientApplicationFactory.CreateApplication(IApplicationDefinition applicationDefinition)
        {
            return CreateApplication(applicationDefinition);
        }
    }

    public abstract class DataServiceFactory : IDataServiceFactory
    {
        protected virtual IDataService CreateDataService(Type dataServiceType)
        {
            return (IDataService)Activator.CreateInstance(dataServiceType);
        }

        // A data service that is its own implementation hands itself on.
        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            return dataService as IDataServiceImplementation;
        }

        IDataService IDataServiceFactory.CreateDataService(Type dataServiceType)
        {
            return CreateDataService(dataServiceType);
        }
    }
}
