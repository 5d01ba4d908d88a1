// Stand-in for the LightSwitch client runtime: a screen's logic thread. The screen's own code and changes to
// its data run there; the UI thread hands work to it through the screen's Details.Dispatcher.
using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Microsoft.LightSwitch.Threading
{
    public interface IDispatcher
    {
        void BeginInvoke(Action action);
    }

    // Runs the actions given to it on its own thread, one at a time and in order, until it is stopped.
    internal sealed class LogicDispatcher : IDispatcher
    {
        private readonly BlockingCollection<Action> actions = new BlockingCollection<Action>();
        private readonly Thread thread;

        internal LogicDispatcher()
        {
            thread = new Thread(() =>
            {
                foreach (Action action in actions.GetConsumingEnumerable())
                    action();
            });
            thread.IsBackground = true;
            thread.Start();
        }

        internal bool CheckAccess()
        {
            return Thread.CurrentThread == thread;
        }

        public void BeginInvoke(Action action)
        {
            actions.Add(action);
        }

        // Runs the action on the logic thread and waits for it; what it throws is thrown here.
        internal void Invoke(Action action)
        {
            ExceptionDispatchInfo error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                BeginInvoke(() =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        error = ExceptionDispatchInfo.Capture(e);
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
            error?.Throw();
        }

        internal void Stop()
        {
            actions.CompleteAdding();
        }
    }
}
