// Stand-in for the LightSwitch client runtime: the proxies of a screen's content items. Their controls are
// made and dropped by the Silverlight UI layer, which raises ControlAvailable and ControlUnavailable; it
// doesn't run here, so nothing here raises them.
using System;
using Microsoft.LightSwitch.Client;

namespace Microsoft.LightSwitch.Presentation
{
    public interface IContentItemProxy
    {
        event EventHandler<ControlAvailableEventArgs> ControlAvailable;

        event EventHandler<ControlUnavailableEventArgs> ControlUnavailable;
    }

    public sealed class ControlAvailableEventArgs : EventArgs
    {
        public ControlAvailableEventArgs(object control)
        {
            Control = control;
        }

        public object Control { get; }
    }

    public sealed class ControlUnavailableEventArgs : EventArgs
    {
        public ControlUnavailableEventArgs(object control)
        {
            Control = control;
        }

        public object Control { get; }
    }

#pragma warning disable CS0067 // raised by the UI layer
    internal sealed class ContentItemProxy : IContentItemProxy
    {
        public event EventHandler<ControlAvailableEventArgs> ControlAvailable;

        public event EventHandler<ControlUnavailableEventArgs> ControlUnavailable;
    }
#pragma warning restore CS0067
}

namespace Microsoft.LightSwitch.Presentation.Extensions
{
    public static class ScreenExtensions
    {
        // The proxy of the screen's content item of that name.
        public static IContentItemProxy FindControl(this IScreenObject screen, string name)
        {
            return screen.FindContentItem(name);
        }
    }
}
