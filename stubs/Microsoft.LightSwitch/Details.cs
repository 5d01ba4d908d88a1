// Stand-in for the LightSwitch client runtime: the details of the generated application and screens. Each
// generated DetailsClass makes its entries in its static constructor; an entry records itself there. A
// details object's state stays in its generated Data fields, reached through the entry's stub.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Details.Client;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Details.Framework.Client;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch.Details.Client
{
    public interface IScreenDetails
    {
        object DataWorkspace { get; }
    }

    public interface IClientApplicationDetails
    {
        void InvokeMethod(object method, ReadOnlyCollection<object> args);
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object state);

    internal delegate TResult DataFunc<TData, TResult>(ref TData data);

    public abstract class DetailsEntry<TDetails>
    {
        // The entries of a details type, in the order its static constructor makes them.
        internal static readonly List<DetailsEntry<TDetails>> All = new List<DetailsEntry<TDetails>>();

        internal DetailsEntry(string name)
        {
            Name = name;
            All.Add(this);
        }

        internal string Name { get; }

        // The details object's item for this entry, made once.
        internal abstract object GetItem(TDetails details);

        internal virtual bool TryGetValue(TDetails details, out object value)
        {
            value = null;
            return false;
        }
    }

    public abstract class DetailsEntry<TDetails, TData> : DetailsEntry<TDetails>
    {
        private readonly Action<DetailsCallback<TDetails, TData>, TDetails, object> stub;

        internal DetailsEntry(string name, Action<DetailsCallback<TDetails, TData>, TDetails, object> stub)
            : base(name)
        {
            this.stub = stub;
        }

        // Calls use on the details object's own Data field of this entry.
        internal TResult Use<TResult>(TDetails details, DataFunc<TData, TResult> use)
        {
            TResult result = default(TResult);
            stub((TDetails d, ref TData data, object state) => result = use(ref data), details, null);
            return result;
        }
    }

    public abstract class DetailsSet<TDetails>
    {
        internal TDetails Details { get; private set; }

        internal static TSet Create<TSet>(TDetails details) where TSet : DetailsSet<TDetails>, new()
        {
            return new TSet { Details = details };
        }

        protected object GetItem(DetailsEntry<TDetails> entry)
        {
            return entry.GetItem(Details);
        }
    }

    public abstract class ApplicationDetails<TApplication, TDetails>
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
    {
        private static Entry entry;

        internal TApplication Application { get; private set; }

        public static void Initialize(TApplication application)
        {
            TDetails details = new TDetails();
            details.Application = application;
            application.Details = details;
        }

        internal void Start()
        {
            entry.Initialized(Application);
            entry.LoggedIn(Application);
        }

        public sealed class Entry
        {
            internal readonly Action<TApplication> Initialized;
            internal readonly Action<TApplication> LoggedIn;

            public Entry(Action<TApplication> initialized, Action<TApplication> loggedIn)
            {
                Initialized = initialized;
                LoggedIn = loggedIn;
                entry = this;
            }
        }
    }

    public sealed class ApplicationCommand<TApplication, TDetails>
    {
        private readonly TDetails details;
        private readonly Entry entry;

        private ApplicationCommand(TDetails details, Entry entry)
        {
            this.details = details;
            this.entry = entry;
        }

        // Runs the executable that the command's entry creates.
        public void Execute()
        {
            entry.CreateExecutable(details).Execute();
        }

        public struct Data
        {
            internal ApplicationCommand<TApplication, TDetails> Item;
        }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            internal readonly Func<TDetails, IExecutable> CreateExecutable;

            public Entry(string name, Action<DetailsCallback<TDetails, Data>, TDetails, object> stub, Func<TDetails, IExecutable> createExecutable)
                : base(name, stub)
            {
                CreateExecutable = createExecutable;
            }

            internal override object GetItem(TDetails details)
            {
                return Use(details, (ref Data data) => data.Item ??= new ApplicationCommand<TApplication, TDetails>(details, this));
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class ApplicationMethod<TApplication, TDetails>
    {
        private readonly TDetails details;
        private readonly Entry entry;

        private ApplicationMethod(TDetails details, Entry entry)
        {
            this.details = details;
            this.entry = entry;
        }

        public IExecutable CreateInvocation(object[] args)
        {
            ReadOnlyCollection<object> arguments = new ReadOnlyCollection<object>(args);
            return new Executable(() => Invoke(arguments));
        }

        // Runs the method when its can-invoke code gives no error; else throws that error.
        internal void Invoke(ReadOnlyCollection<object> args)
        {
            Exception error = entry.CanInvoke(details, args, null);
            if (error != null)
                throw error;
            entry.InvokeMethod(details, args);
        }

        public struct Data
        {
            internal ApplicationMethod<TApplication, TDetails> Item;
        }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            internal readonly Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> CanInvoke;
            internal readonly Action<TDetails, ReadOnlyCollection<object>> InvokeMethod;

            public Entry(string name, Action<DetailsCallback<TDetails, Data>, TDetails, object> stub, Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> canInvoke, Action<TDetails, ReadOnlyCollection<object>> invokeMethod)
                : base(name, stub)
            {
                CanInvoke = canInvoke;
                InvokeMethod = invokeMethod;
            }

            internal override object GetItem(TDetails details)
            {
                return Use(details, (ref Data data) => data.Item ??= new ApplicationMethod<TApplication, TDetails>(details, this));
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Client
{
    public abstract class ClientApplicationDetails<TApplication, TDetails> : ApplicationDetails<TApplication, TDetails>, IClientApplicationDetails
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
    {
        // The screen of that name; null when the application has none.
        protected virtual IScreenObject CreateScreen(string screenName, params object[] args)
        {
            return null;
        }

        protected void ShowScreen(string screenId, Func<IScreenObject> createScreen, ReadOnlyCollection<object> args)
        {
            Show(createScreen());
        }

        internal IScreenObject OpenScreen(string screenName)
        {
            IScreenObject screen = CreateScreen(screenName);
            if (screen != null)
                Show(screen);
            return screen;
        }

        private void Show(IScreenObject screen)
        {
            screen.Open(Application.Definition, Application.CreateDataWorkspace());
            Application.Screens.Add(screen);
        }

        void IClientApplicationDetails.InvokeMethod(object method, ReadOnlyCollection<object> args)
        {
            ((ApplicationMethod<TApplication, TDetails>)method).Invoke(args);
        }
    }

    public abstract class ClientApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet> : ClientApplicationDetails<TApplication, TDetails>
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
        where TPropertySet : ClientApplicationPropertySet<TApplication, TDetails>, new()
        where TCommandSet : ClientApplicationCommandSet<TApplication, TDetails>, new()
        where TMethodSet : ClientApplicationMethodSet<TApplication, TDetails>, new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TPropertySet Properties
        {
            get { return properties ??= DetailsSet<TDetails>.Create<TPropertySet>((TDetails)(object)this); }
        }

        public TCommandSet Commands
        {
            get { return commands ??= DetailsSet<TDetails>.Create<TCommandSet>((TDetails)(object)this); }
        }

        public TMethodSet Methods
        {
            get { return methods ??= DetailsSet<TDetails>.Create<TMethodSet>((TDetails)(object)this); }
        }
    }

    public abstract class ClientApplicationPropertySet<TApplication, TDetails> : DetailsSet<TDetails>
    {
    }

    public abstract class ClientApplicationCommandSet<TApplication, TDetails> : DetailsSet<TDetails>
    {
    }

    public abstract class ClientApplicationMethodSet<TApplication, TDetails> : DetailsSet<TDetails>
    {
    }

    public abstract class ScreenDetails<TScreen, TDetails> : IScreenDetails
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        private static Entry entry;
        private readonly LogicDispatcher dispatcher = new LogicDispatcher();

        internal TScreen Screen { get; private set; }

        public object DataWorkspace { get; internal set; }

        // The screen's logic thread.
        public IDispatcher Dispatcher
        {
            get { return dispatcher; }
        }

        public static void Initialize(TScreen screen)
        {
            TDetails details = new TDetails();
            details.Screen = screen;
            screen.Details = details;
        }

        public static T GetValue<T>(TScreen screen, ScreenLocalProperty<TScreen, TDetails, T>.Entry property)
        {
            return property.Use(screen.Details, (ref ScreenLocalProperty<TScreen, TDetails, T>.Data data) => data.Value);
        }

        // Screen data is changed on the screen's logic thread only.
        public static void SetValue<T>(TScreen screen, ScreenLocalProperty<TScreen, TDetails, T>.Entry property, T value)
        {
            if (!screen.Details.dispatcher.CheckAccess())
                throw new InvalidOperationException("The screen " + screen.Name + " is changed on its logic thread only: hand the change to its Details.Dispatcher.");
            property.Use(screen.Details, (ref ScreenLocalProperty<TScreen, TDetails, T>.Data data) => data.Value = value);
            property.ValueChanged(screen);
        }

        internal void Open()
        {
            dispatcher.Invoke(() =>
            {
                // The list that the screen's InitializeDataWorkspace code fills is dropped once
                // this call returns; in LightSwitch that list names the data services whose
                // changes the screen's Save commits.
                entry.InitializeDataWorkspace(Screen, new List<IDataService>());
                entry.Created(Screen);
                entry.Activated(Screen);
            });
        }

        // Runs the screen's Closing code, and stops its logic thread unless that code cancels; false when it cancels.
        internal bool Close()
        {
            bool cancel = false;
            dispatcher.Invoke(() => cancel = entry.Closing(Screen));
            if (!cancel)
                dispatcher.Stop();
            return !cancel;
        }

        internal IEnumerable<(string Name, object Value)> PropertyValues()
        {
            foreach (DetailsEntry<TDetails> property in DetailsEntry<TDetails>.All)
                if (property.TryGetValue((TDetails)this, out object value))
                    yield return (property.Name, value);
        }

        // The screen's code for its events; Saving, Saved and SaveError are not kept: nothing saves.
        public sealed class Entry
        {
            internal readonly Action<TScreen, List<IDataService>> InitializeDataWorkspace;
            internal readonly Func<TScreen, bool> Closing;
            internal readonly Action<TScreen> Created;
            internal readonly Action<TScreen> Activated;

            public Entry(Action<TScreen, List<IDataService>> initializeDataWorkspace, Func<TScreen, bool> saving, Action<TScreen> saved, Func<TScreen, bool> closing, Action<TScreen> created, Action<TScreen> activated, Func<TScreen, Exception, bool> saveError)
            {
                InitializeDataWorkspace = initializeDataWorkspace;
                Closing = closing;
                Created = created;
                Activated = activated;
                entry = this;
            }
        }
    }

    public abstract class ScreenDetails<TScreen, TDetails, TPropertySet, TCommandSet, TMethodSet> : ScreenDetails<TScreen, TDetails>
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
        where TPropertySet : ScreenPropertySet<TScreen, TDetails>, new()
        where TCommandSet : ScreenCommandSet<TScreen, TDetails>, new()
        where TMethodSet : ScreenMethodSet<TScreen, TDetails>, new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TPropertySet Properties
        {
            get { return properties ??= DetailsSet<TDetails>.Create<TPropertySet>((TDetails)(object)this); }
        }

        public TCommandSet Commands
        {
            get { return commands ??= DetailsSet<TDetails>.Create<TCommandSet>((TDetails)(object)this); }
        }

        public TMethodSet Methods
        {
            get { return methods ??= DetailsSet<TDetails>.Create<TMethodSet>((TDetails)(object)this); }
        }
    }

    public abstract class ScreenPropertySet<TScreen, TDetails> : DetailsSet<TDetails>
    {
    }

    public abstract class ScreenCommandSet<TScreen, TDetails> : DetailsSet<TDetails>
    {
    }

    public abstract class ScreenMethodSet<TScreen, TDetails> : DetailsSet<TDetails>
    {
    }

    public sealed class ScreenLocalProperty<TScreen, TDetails, T>
    {
        private ScreenLocalProperty()
        {
        }

        public struct Data
        {
            internal T Value;
            internal ScreenLocalProperty<TScreen, TDetails, T> Item;
        }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            internal readonly Action<TScreen> ValueChanged;

            /// <summary>
            /// The validate argument is ignored in this stub, so a property's Validate code never
            /// runs; LightSwitch runs that code to report validation results for the property.
            /// </summary>
            public Entry(string name, bool isParameter, Action<DetailsCallback<TDetails, Data>, TDetails, object> stub, Action<TScreen, ScreenValidationResultsBuilder> validate, Action<TScreen> valueChanged)
                : base(name, stub)
            {
                ValueChanged = valueChanged;
            }

            internal override object GetItem(TDetails details)
            {
                return Use(details, (ref Data data) => data.Item ??= new ScreenLocalProperty<TScreen, TDetails, T>());
            }

            internal override bool TryGetValue(TDetails details, out object value)
            {
                value = Use(details, (ref Data data) => data.Value);
                return true;
            }
        }
    }
}
