// Stand-in for the LightSwitch client runtime's start: it does the host's part for the DragAndDrop
// application: starts it, prints its navigation, then opens, prints and closes each screen named on the
// command line (with none named, the navigation's first).
using System;
using System.Collections.Generic;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Hosting;

namespace LightSwitch.Host
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            ClientHost host = ClientHost.Start("DragAndDrop.ClientGenerated");
            Console.WriteLine("Application " + host.Definition.Module.Name + ", navigation: " + string.Join(", ", host.Definition.Navigation));
            IEnumerable<string> screenNames = args.Length > 0 ? args : new[] { host.Definition.Navigation[0] };
            foreach (string screenName in screenNames)
            {
                IScreenObject screen = host.OpenScreen(screenName);
                if (screen == null)
                {
                    Console.WriteLine("No screen " + screenName);
                    continue;
                }
                Console.WriteLine("Opened " + screen.Name);
                foreach ((string name, string control) in host.Definition.ContentItems(screen.Name))
                    Console.WriteLine("  content item " + name + ": " + control);
                foreach ((string name, object value) in host.PropertyValues(screen))
                    Console.WriteLine("  property " + name + " = " + (value ?? "(null)"));
                Console.WriteLine(host.CloseScreen(screen) ? "Closed " + screen.Name : screen.Name + " stays open");
            }
        }
    }
}
