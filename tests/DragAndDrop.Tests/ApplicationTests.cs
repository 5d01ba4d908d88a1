/*
 * Tests the DragAndDrop client end to end through ClientHost: each test starts the host from the
 * generated client assembly, then drives the application and its CreateNew screen as a user would.
 * Screens are opened by navigation name or through Application.Current, then inspected through
 * FindControl and the host's list of open screens. Private members of the screen and of the
 * content item proxy are reached by reflection, so renaming them breaks these tests.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using LightSwitchApplication;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Hosting;
using Microsoft.LightSwitch.Presentation;
using Microsoft.LightSwitch.Presentation.Extensions;
using Xunit;

namespace DragAndDrop.Tests
{
    // What a user does with the application, run through the host's start, the application's exports and its ApplicationDefinition.lsml.
    public class ApplicationTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets a host of its
        /// own.
        /// </summary>
        private readonly ClientHost host = ClientHost.Start("DragAndDrop.ClientGenerated");

        [Fact]
        public void StartMakesTheApplicationFromItsDefinition()
        {
            Assert.Equal("LightSwitchApplication", host.Definition.Module.Name);
            Assert.Equal(new[] { "CreateNew" }, host.Definition.Navigation);
            Assert.IsType<Application>(host.Application);
            Assert.Same(Application.Current, host.Application);
            Assert.Same(host.Application, host.Module);
        }

        [Fact]
        public void OpenCreateNewFromTheNavigationFindsItsDragArena()
        {
            IScreenObject screen = host.OpenScreen(host.Definition.Navigation[0]);

            Assert.IsType<CreateNew>(screen);
            Assert.Equal(new[] { screen }, host.OpenScreens);
            Assert.True(ListensForTheControl(screen.FindControl("DragArena")));
            // An unknown screen name yields null and adds nothing, as the next line checks.
            Assert.Null(host.OpenScreen("Nope"));
            Assert.Single(host.OpenScreens);
        }

        [Fact]
        public void ShowCreateNewOpensOneMoreScreenEachCall()
        {
            Application.Current.ShowCreateNew();
            Application.Current.ShowCreateNew();

            // Distinct proves the two calls made two separate screen objects rather than returning
            // the same one twice.
            Assert.Equal(2, host.OpenScreens.OfType<CreateNew>().Distinct().Count());
        }

        [Fact]
        public void ABallDroppedOnTheUiThreadShowsBallDropped()
        {
            CreateNew screen = (CreateNew)host.OpenScreen("CreateNew");

            // The arena raises BallDropped on the UI thread: here, the test's own.
            typeof(CreateNew).GetMethod("arena_BallDropped", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { null, EventArgs.Empty });
            using (ManualResetEventSlim handled = new ManualResetEventSlim())
            {
                // The Set is queued behind any work the handler queued earlier, so by the time it
                // runs that work has finished. The ten-second limit makes a stuck logic thread
                // fail the test instead of hanging it.
                screen.Details.Dispatcher.BeginInvoke(handled.Set);
                Assert.True(handled.Wait(TimeSpan.FromSeconds(10)));
            }

            Assert.Equal("Ball Dropped", screen.BasicMessage);
        }

        [Fact]
        public void CloseRunsClosingAndTakesTheScreenOut()
        {
            IScreenObject screen = host.OpenScreen("CreateNew");
            IContentItemProxy arena = screen.FindControl("DragArena");

            Assert.True(host.CloseScreen(screen));
            // The proxy is taken before the close, so this checks that closing removed the
            // screen's listener.
            Assert.False(ListensForTheControl(arena));
            Assert.Empty(host.OpenScreens);
        }

        // Whether the screen's code listens for the content item's control to become available.
        private static bool ListensForTheControl(IContentItemProxy proxy)
        {
            // A non-null value in the private ControlAvailable field counts as listening.
            return proxy.GetType().GetField("ControlAvailable", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(proxy) != null;
        }
    }
}
