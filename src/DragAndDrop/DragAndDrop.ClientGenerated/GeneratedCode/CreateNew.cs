/*
 * Defines a screen whose one string property, BasicMessage, is set to "Ball Dropped" each time a
 * custom drag arena control raises BallDropped, along with the client application class that opens
 * that screen. When the screen is created, it looks up the DragArena content item and subscribes
 * to the proxy's availability events. The arena's BallDropped event is hooked when the control
 * becomes available and unhooked when it goes away, and the screen's Closing handler detaches the
 * proxy events. Screen and application state live in nested DetailsClass types, whose static
 * entries bind named properties, commands and methods to backing fields through ref callbacks.
 * Opening the screen runs from Application.ShowCreateNew, or from the ShowCreateNew command,
 * through the method entry to ShowScreen, which builds the instance with CreateInstance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Presentation;
using Microsoft.LightSwitch.Presentation.Extensions;
using LightSwitchApplicationLogic = LightSwitchApplication;
using IO = System.IO;
using System.Windows;
using System.Windows.Controls;

namespace LightSwitchApplication
{
    #region Screens
    /// <summary>
    /// Screen object whose Created and Closing handlers manage the DragArena subscriptions. Its
    /// state is held by DetailsClass, and because the constructor is private, instances come only
    /// from CreateInstance.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class CreateNew : global::Microsoft.LightSwitch.Framework.Client.ScreenObject<CreateNew, CreateNew.DetailsClass>
    {
        /// <summary>
        /// Proxy for the DragArena content item, set in CreateNew_Created and read again in
        /// CreateNew_Closing. It stays null until Created runs, so Closing depends on Created
        /// having run first.
        /// </summary>
        IContentItemProxy _arenaProxy = null;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void CreateNew_Created()
        {
            // FindControl looks up the content item by the name DragArena, so this string must
            // match the item's name in the screen layout. The proxy is kept so that Closing can
            // detach from the same object.
            _arenaProxy = this.FindControl("DragArena");
            // BallDropped is hooked only once ControlAvailable supplies the control instance in
            // e.Control, and it is unhooked when ControlUnavailable supplies that instance again.
            _arenaProxy.ControlAvailable += OnDragArenaControlAvailable;
            _arenaProxy.ControlUnavailable += OnDragArenaControlUnavailable;
        }

        /// <summary>
        /// The control behind DragArena must be a CustomControls.DragaArena for the subscription
        /// below to take effect.
        /// </summary>
        void OnDragArenaControlAvailable(object sender, ControlAvailableEventArgs e)
        {
            CustomControls.DragaArena arena = e.Control as CustomControls.DragaArena;
            arena.BallDropped += arena_BallDropped;
        }

        /// <summary>
        /// Mirrors the available handler by removing the same delegate. An unloaded control then no
        /// longer holds a delegate pointing back at this screen, and a later ControlAvailable adds
        /// one subscription rather than a second.
        /// </summary>
        void OnDragArenaControlUnavailable(object sender, ControlUnavailableEventArgs e)
        {
            CustomControls.DragaArena arena = e.Control as CustomControls.DragaArena;
            arena.BallDropped -= arena_BallDropped;
        }

        /// <summary>
        /// Runs on whatever thread the control raises BallDropped on. Sender and e are ignored, so
        /// every drop writes the same text.
        /// </summary>
        void arena_BallDropped(object sender, EventArgs e)
        {
            // BeginInvoke queues the assignment on the screen's Details.Dispatcher and returns at
            // once. BasicMessage is therefore written on that dispatcher rather than on the
            // raising thread, and the value changes after this handler has returned.
            this.Details.Dispatcher.BeginInvoke(() =>
            {
                this.BasicMessage = "Ball Dropped";
            });
        }

        /// <summary>
        /// Called through __CreateNew_InvokeClosingEvent. Cancel is left false, so the screen goes
        /// on closing. Only the proxy handlers are removed here; BallDropped itself is unhooked
        /// only in OnDragArenaControlUnavailable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void CreateNew_Closing(ref bool cancel)
        {
            _arenaProxy.ControlAvailable -= OnDragArenaControlAvailable;
            _arenaProxy.ControlUnavailable -= OnDragArenaControlUnavailable;
        }

        #region Constructors

        /// <summary>
        /// Because this constructor is private, screens are built only through CreateInstance. The
        /// string passed to the base matches the qualified name that ShowScreen uses in
        /// MethodSetProperties, and Initialize(this) attaches the DetailsClass state that
        /// BasicMessage and Details read through.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        private CreateNew()
            : base("LightSwitchApplication:CreateNew")
        {
            global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CreateNew, CreateNew.DetailsClass>.Initialize(this);
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Factory used by Application.DetailsClass.CreateScreen and by the ShowScreen lambda; each
        /// call returns a new screen.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static CreateNew CreateInstance()
        {
            return new CreateNew();
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Shortcut to the running client application through Application.Current.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private Application Application
        {
            get { return global::LightSwitchApplication.Application.Current; }
        }

        /// <summary>
        /// Reaches the screen's data workspace through the IScreenDetails interface and casts it to
        /// this application's DataWorkspace type. An explicit cast like this throws
        /// InvalidCastException if the workspace is of another type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private DataWorkspace DataWorkspace
        {
            get { return (DataWorkspace)((global::Microsoft.LightSwitch.Details.Client.IScreenDetails)this.Details).DataWorkspace; }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Screen-local string with no backing field on the screen itself. Get and set go through
        /// ScreenDetails using the BasicMessage entry, which reaches DetailsClass._BasicMessage by
        /// ref. Writes come from arena_BallDropped via the dispatcher.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public string BasicMessage
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CreateNew, CreateNew.DetailsClass>.GetValue(this, CreateNew.DetailsClass.PropertySetProperties.BasicMessage);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CreateNew, CreateNew.DetailsClass>.SetValue(this, CreateNew.DetailsClass.PropertySetProperties.BasicMessage, value);
            }
        }

        #endregion

        #region Details Class

        /// <summary>
        /// Holds the screen's runtime state. It ties the screen events, the BasicMessage property
        /// and the empty command and method sets to the framework through static entries.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CreateNew, CreateNew.DetailsClass, CreateNew.DetailsClass.PropertySet, CreateNew.DetailsClass.CommandSet, CreateNew.DetailsClass.MethodSet>
        {
            #region Static Fields

            /// <summary>
            /// Event table built once in the static constructor and shared by every CreateNew
            /// screen.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CreateNew, CreateNew.DetailsClass>.Entry __CreateNewEntry;

            #endregion

            #region Private Fields

            /// <summary>
            /// Per-screen backing data for BasicMessage, reached by ref from
            /// PropertySetProperties._BasicMessage_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<CreateNew, CreateNew.DetailsClass, string>.Data _BasicMessage;

            #endregion

            #region Static Constructor

            static DetailsClass()
            {
                // The seven delegates are given by position: data workspace initialization,
                // saving, saved, closing, created, activated and save error. Of these, only the
                // closing and created stubs call into CreateNew; the others do nothing or return
                // false.
                __CreateNewEntry = new global::Microsoft.LightSwitch.Details.Framework.Client.ScreenDetails<CreateNew, CreateNew.DetailsClass>.Entry(
                    __CreateNew_InvokeInitializeDataWorkspace,
                    __CreateNew_InvokeSavingEvent,
                    __CreateNew_InvokeSavedEvent,
                    __CreateNew_InvokeClosingEvent,
                    __CreateNew_InvokeCreated,
                    __CreateNew_InvokeActivated,
                    __CreateNew_InvokeSaveErrorEvent);
                // Reading this static field forces PropertySetProperties to initialize, so the
                // BasicMessage entry exists by the time DetailsClass is first used.
                global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<CreateNew, CreateNew.DetailsClass, string>.Entry entry = CreateNew.DetailsClass.PropertySetProperties.BasicMessage;
            }

            #endregion

            #region Screen Event Stubs

            /// <summary>
            /// Adds no data services to saveChangesTo, so the list is left as it was passed in.
            /// </summary>
            private static void __CreateNew_InvokeInitializeDataWorkspace(CreateNew s, global::System.Collections.Generic.List<global::Microsoft.LightSwitch.IDataService> saveChangesTo)
            {
            }

            /// <summary>
            /// Returns false for every call, so the saving event is reported as not handled.
            /// </summary>
            private static bool __CreateNew_InvokeSavingEvent(CreateNew s)
            {
                bool handled = false;
                return handled;
            }

            private static void __CreateNew_InvokeSavedEvent(CreateNew s)
            {
            }

            /// <summary>
            /// Bridges the framework's closing call to CreateNew_Closing. Cancel starts false, the
            /// handler may set it through ref, and the result is passed back. Because
            /// CreateNew_Closing never sets it, false is returned and the close proceeds.
            /// </summary>
            private static bool __CreateNew_InvokeClosingEvent(CreateNew s)
            {
                bool cancel = false;
                s.CreateNew_Closing(ref cancel);
                return cancel;
            }

            /// <summary>
            /// Runs CreateNew_Created, which sets _arenaProxy; Closing relies on this step having
            /// happened.
            /// </summary>
            private static void __CreateNew_InvokeCreated(CreateNew s)
            {
                s.CreateNew_Created();
            }

            private static void __CreateNew_InvokeActivated(CreateNew s)
            {
            }

            /// <summary>
            /// The exception is not inspected and false is returned, so save errors are reported as
            /// not handled here.
            /// </summary>
            private static bool __CreateNew_InvokeSaveErrorEvent(CreateNew s, global::System.Exception ex)
            {
                bool handled = false;
                return handled;
            }

            #endregion

            #region Constructor

            public DetailsClass()
            {
            }

            #endregion

            #region Public Properties
            /// <summary>
            /// These new properties hide the base members with the concrete set types. The generic
            /// arguments already type base.Properties, base.Commands and base.Methods as these
            /// sets, so no cast is needed.
            /// </summary>
            new public CreateNew.DetailsClass.PropertySet Properties
            {
                get { return base.Properties; }
            }
            new public CreateNew.DetailsClass.CommandSet Commands
            {
                get { return base.Commands; }
            }
            new public CreateNew.DetailsClass.MethodSet Methods
            {
                get { return base.Methods; }
            }
            #endregion

            #region Stub Methods

            #region PropertySet
            /// <summary>
            /// Typed view of the screen's properties, in which each property fetches its item from
            /// the base set by entry.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0"), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Client.ScreenPropertySet<CreateNew, CreateNew.DetailsClass>
            {
                #region Public Properties
                public global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<CreateNew, CreateNew.DetailsClass, string> BasicMessage
                {
                    // GetItem looks up the item by the static BasicMessage entry, and the result
                    // is cast to the string local-property type that the entry declares.
                    get { return ((global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<CreateNew, CreateNew.DetailsClass, string>)(base.GetItem(CreateNew.DetailsClass.PropertySetProperties.BasicMessage))); }
                }
                #endregion

                #region Constructor

                public PropertySet()
                {
                }

                #endregion
            }
            #endregion

            #region CommandSet
            /// <summary>
            /// Empty, because the screen has no commands to expose.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public sealed class CommandSet : global::Microsoft.LightSwitch.Details.Framework.Client.ScreenCommandSet<CreateNew, CreateNew.DetailsClass>
            {
                #region Constructor

                public CommandSet()
                {
                }

                #endregion
            }
            #endregion

            #region MethodSet
            /// <summary>
            /// Empty, because the screen has no methods to expose.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            public sealed class MethodSet : global::Microsoft.LightSwitch.Details.Framework.Client.ScreenMethodSet<CreateNew, CreateNew.DetailsClass>
            {
                #region Constructor

                public MethodSet()
                {
                }

                #endregion
            }
            #endregion

            #endregion

            #region Internal Classes

            #region PropertySetProperties
            /// <summary>
            /// Holds the static BasicMessage entry and the callbacks it carries: the ref stub, the
            /// validator and the change handler.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class PropertySetProperties
            {
                /// <summary>
                /// Passes the callback c a ref to d._BasicMessage together with sf, so the
                /// framework can read or replace the backing data in place. Without ref, an
                /// assignment inside c would not reach the field.
                /// </summary>
                private static void _BasicMessage_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<CreateNew.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<CreateNew, CreateNew.DetailsClass, string>.Data> c, CreateNew.DetailsClass d, object sf)
                {
                    c(d, ref d._BasicMessage, sf);
                }
                /// <summary>
                /// Adds nothing to r, so BasicMessage never produces validation results.
                /// </summary>
                private static void _BasicMessage_Validate(CreateNew s, global::Microsoft.LightSwitch.Framework.Client.ScreenValidationResultsBuilder r)
                {
                }
                /// <summary>
                /// No screen code runs when BasicMessage changes.
                /// </summary>
                private static void _BasicMessage_OnValueChanged(CreateNew s)
                {
                }

                #region Constructor

                public PropertySetProperties()
                {
                }

                #endregion

                #region PropertyEntries
                /// <summary>
                /// Entry named BasicMessage that binds the name, the boolean flag and the three
                /// callbacks together. GetValue, SetValue and PropertySet.GetItem all use this
                /// entry.
                /// </summary>
                public static readonly global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<CreateNew, CreateNew.DetailsClass, string>.Entry BasicMessage
                = new global::Microsoft.LightSwitch.Details.Framework.Client.ScreenLocalProperty<CreateNew, CreateNew.DetailsClass, string>.Entry("BasicMessage", false, _BasicMessage_Stub, _BasicMessage_Validate, _BasicMessage_OnValueChanged);
                #endregion
            }
            #endregion

            #region CommandSetProperties
            /// <summary>
            /// Empty, because CreateNew registers no commands.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class CommandSetProperties
            {
                #region Constructor

                public CommandSetProperties()
                {
                }

                #endregion
            }
            #endregion

            #region MethodSetProperties
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class MethodSetProperties
            {
                #region Constructor

                public MethodSetProperties()
                {
                }

                #endregion
            }
            #endregion

            #endregion
        }

        #endregion
    }
    #endregion

    #region Root GlobalApplication
    /// <summary>
    /// Client application root. It exposes Current, opens CreateNew through ShowCreateNew, and maps
    /// screen names to instances in DetailsClass.CreateScreen.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class Application : global::Microsoft.LightSwitch.Framework.Client.ClientApplication<Application, Application.DetailsClass, DataWorkspace>
        {
        #region Constructor

        /// <summary>
        /// Initialize(this) attaches Application.DetailsClass to the new application object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public Application(global::Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition) :
                base(applicationDefinition)
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<Application, Application.DetailsClass>.Initialize(this);
            }

        #endregion

        /// <summary>
        /// Hides the base Current with the concrete type; the cast expects the running application
        /// to be this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public static new Application Current
            {
                get { return (Application)global::Microsoft.LightSwitch.Framework.Client.ClientApplication<Application, Application.DetailsClass>.Current; }
            }

            /// <summary>
            /// Invokes the ShowCreateNew method entry, whose invoke delegate is
            /// MethodSetProperties._ShowCreateNew_InvokeMethod, so calling this opens the screen.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void ShowCreateNew()
            {
                // Builds an empty read-only argument list, because CreateNew takes no parameters.
                global::System.Collections.ObjectModel.ReadOnlyCollection<object> args = new global::System.Collections.ObjectModel.ReadOnlyCollection<object>(new object[]{});
                ((global::Microsoft.LightSwitch.Details.Client.IClientApplicationDetails)this.Details).InvokeMethod(base.Details.Methods.ShowCreateNew, args);
            }

        /// <summary>
        /// Application state class. Its static entries register the application events, the
        /// ShowCreateNew command and the ShowCreateNew method, and it overrides CreateScreen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<Application, Application.DetailsClass, Application.DetailsClass.PropertySet, Application.DetailsClass.CommandSet, Application.DetailsClass.MethodSet>
            {
                #region Static Fields

                /// <summary>
                /// Application event table; readonly and set once in the static constructor.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<Application, Application.DetailsClass>.Entry __ApplicationEntry;

                #endregion

                #region Private Fields

        /// <summary>
        /// Backing data for the ShowCreateNew method, and on the next line for the command. Each is
        /// reached only by ref from its stub in MethodSetProperties or CommandSetProperties.
        /// </summary>
        private global::Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Data _ShowCreateNewMethod;
        private global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Data _ShowCreateNewCommand;
                #endregion

                #region Static Constructor

                static DetailsClass()
                {
                    // Registers the Initialized and LoggedIn callbacks. Both are empty, so
                    // application start and login run no custom code.
                    __ApplicationEntry = new global::Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<Application, Application.DetailsClass>.Entry(__Application_Initialized, __Application_LoggedIn);
                    // Reading the command entry here and the method entry on the next line forces
                    // CommandSetProperties and MethodSetProperties to initialize. Both
                    // ShowCreateNew entries therefore exist once this class is initialized.
                    global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Entry entry = Application.DetailsClass.CommandSetProperties.ShowCreateNew;
                    global::Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Entry entry2 = Application.DetailsClass.MethodSetProperties.ShowCreateNew;
                }

                #endregion

                #region Application Event Stubs

                private static void __Application_Initialized(Application a)
                {
                }

                private static void __Application_LoggedIn(Application a)
                {
                }

                #endregion

                #region Constructor

                    public DetailsClass()
                {
                }

            #endregion

            #region Public Properties
            /// <summary>
            /// Typed accessors, as on the screen. Methods is what CommandSetProperties uses to
            /// reach the ShowCreateNew method.
            /// </summary>
            new public Application.DetailsClass.PropertySet Properties
            {
                get { return base.Properties; }
            }
            new public Application.DetailsClass.CommandSet Commands
            {
                get { return base.Commands; }
            }
            new public Application.DetailsClass.MethodSet Methods
            {
                get { return base.Methods; }
            }

                #endregion

                #region Overridden Methods

                    /// <summary>
                    /// Maps a screen name to a new instance. For example, "CreateNew" yields
                    /// CreateNew.CreateInstance(), while any other name, such as "Other", falls
                    /// through to base.CreateScreen with the same args. The string switch is exact
                    /// and case-sensitive, so "createnew" also goes to the base.
                    /// </summary>
                    protected override global::Microsoft.LightSwitch.Client.IScreenObject CreateScreen(string screenName, params object[] args)
                    {
                        switch (screenName)
                        {
                            case "CreateNew":
                                return CreateNew.CreateInstance();
                        }
                        return base.CreateScreen(screenName, args);
                    }


                #endregion
                #region Stub Methods

                #region PropertySet
                /// <summary>
                /// Empty, because the application defines no global properties.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                    public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationPropertySet<Application, Application.DetailsClass>
            {
                #region Constructor

                    public PropertySet()
                    {
                    }

                    #endregion

            }
            #endregion
                #region CommandSet
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                        public sealed class CommandSet : global::Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationCommandSet<Application, Application.DetailsClass>
            {
                #region Public Properties
                /// <summary>
                /// Returns the command item for the ShowCreateNew entry, cast to the application
                /// command type.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass> ShowCreateNew
                {
                    get { return ((global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>)(base.GetItem(Application.DetailsClass.CommandSetProperties.ShowCreateNew))); }
                }

                #endregion
                #region Constructor

                    public CommandSet()
                        {
                        }
                        #endregion
            }
            #endregion
            #region MethodSet
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
                public sealed class MethodSet : global::Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationMethodSet<Application, Application.DetailsClass>
            {
                #region Public Properties
                /// <summary>
                /// Returns the method item for the ShowCreateNew entry; CommandSetProperties calls
                /// CreateInvocation on it.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass> ShowCreateNew
                {
                    get { return ((global::Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>)(base.GetItem(Application.DetailsClass.MethodSetProperties.ShowCreateNew))); }
                }

                #endregion
                #region Constructor

                public MethodSet()
                    {
                    }
                    #endregion
            }
            #endregion
                #endregion
                #region Internal Classes
            #region PropertySetProperties
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class PropertySetProperties
            {

                #region Constructor

                public PropertySetProperties()
                {
                }

                #endregion

            }

            #endregion

            #region CommandSetProperties
            /// <summary>
            /// Command side of ShowCreateNew. Running the command builds an invocation of the
            /// method of the same name, so the command and a direct call share one path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class CommandSetProperties
            {
                /// <summary>
                /// Gives the callback a ref to d._ShowCreateNewCommand so the framework can set the
                /// command data in place.
                /// </summary>
                private static void _ShowCreateNew_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Application.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Data> c, Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowCreateNewCommand, sf);
                }
                /// <summary>
                /// Builds the command's executable from d.Methods.ShowCreateNew with an empty
                /// argument array, matching the empty list that Application.ShowCreateNew passes.
                /// </summary>
                private static global::Microsoft.LightSwitch.IExecutable _ShowCreateNew_CreateExecutableObject(Application.DetailsClass d)
                {
                    return d.Methods.ShowCreateNew.CreateInvocation(new object[] { });
                }

                #region Constructor

                public CommandSetProperties()
                {
                }

                #endregion

                #region CommandEntries
                /// <summary>
                /// Command entry that pairs the name ShowCreateNew with its ref stub and its
                /// executable factory.
                /// </summary>
                public static readonly global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Entry ShowCreateNew
                = new global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationCommand<Application, Application.DetailsClass>.Entry("ShowCreateNew", _ShowCreateNew_Stub, _ShowCreateNew_CreateExecutableObject);
                #endregion

            }

            #endregion

            #region MethodSetProperties
            /// <summary>
            /// Method side of ShowCreateNew: the ref stub, the can-invoke check and the body that
            /// opens the screen.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
            internal sealed class MethodSetProperties
            {
                /// <summary>
                /// Gives the callback a ref to d._ShowCreateNewMethod so the framework can set the
                /// method data in place.
                /// </summary>
                private static void _ShowCreateNew_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Application.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Data> c, Application.DetailsClass d, object sf)
                {
                    c(d, ref d._ShowCreateNewMethod, sf);
                }
                /// <summary>
                /// Ignores args and the incoming ex, and returns null for every call, so no
                /// exception is reported against invoking ShowCreateNew.
                /// </summary>
                private static global::System.Exception _ShowCreateNew_CanInvoke(Application.DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<object> args, global::System.Exception ex)
                {
                    return null;
                }
                private static void _ShowCreateNew_InvokeMethod(Application.DetailsClass d, global::System.Collections.ObjectModel.ReadOnlyCollection<object> args)
                {
                    // callDefault starts false, so the condition holds and ShowScreen runs on
                    // every call.
                    bool callDefault = false;
                    if (!callDefault)
                    {
                        // Passes three things: the same qualified name the CreateNew constructor
                        // gives its base, a lambda that builds a new screen through
                        // CreateInstance, and the caller's args, which are empty from both
                        // ShowCreateNew and the command.
                        d.ShowScreen("LightSwitchApplication:CreateNew", () => CreateNew.CreateInstance(), args);
                    }
                }

                #region Constructor

                public MethodSetProperties()
                {
                }

                #endregion

                #region MethodEntries
                /// <summary>
                /// Method entry that binds the name ShowCreateNew to its stub, can-invoke check and
                /// invoke body. It is read by MethodSet.ShowCreateNew and by the static
                /// constructor.
                /// </summary>
                public static readonly global::Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Entry ShowCreateNew
                = new global::Microsoft.LightSwitch.Details.Framework.ApplicationMethod<Application, Application.DetailsClass>.Entry("ShowCreateNew", _ShowCreateNew_Stub, _ShowCreateNew_CanInvoke, _ShowCreateNew_InvokeMethod);
                #endregion

            }

            #endregion
            #endregion
        }
    }
    #endregion
}
