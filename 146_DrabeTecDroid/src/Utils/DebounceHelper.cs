using Android.Util;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Utils
{
    /// <summary>
    /// Utility class that holds logic  to provide debouncing-logic to UI
    /// e.g. input-entry searches that perform backend call for every changes.
    /// You can only have only 1 running at a time.
    /// </summary>
    internal class DebounceHelper
    {
        /// <summary>
        /// One instance debounces one stream of calls; each new call cancels the one before it, so
        /// only the latest call's func runs.
        /// </summary>
        private const string _Tag = "DebounceHelper";
        private CancellationTokenSource _DebounceToken;

        /// <summary>
        /// Will start the provided Action/Task after the timeout, while debouncing existing actions.
        /// </summary>
        /// <param name="func">The action or task that will be executed after debouncing.</param>
        /// <param name="milliseconds">The amount of millisconds to debounce.</param>
        public async Task DebounceAsync(Func<CancellationToken, Task> func, int milliseconds = 500)
        {
            try
            {
                if (func == null)
                {
                    Log.Error(_Tag, "Unable to execute DebounceAsync : func is null.");
                    return;
                }

                // Cancelling the previous source ends that call's pending delay, or signals the
                // token its func is still running with.
                if (_DebounceToken != null)
                {
                    _DebounceToken.Cancel();
                }

                // Each call gets its own source, so a later call can cancel this delay before func
                // is reached.
                _DebounceToken = new CancellationTokenSource();
                await Task.Delay(milliseconds, _DebounceToken.Token).ConfigureAwait(false);

                // Cancels the Task when the delay is not complete
                _DebounceToken.Token.ThrowIfCancellationRequested();

                // If the delay is not canceled, execute the action or task, after debounce.
                await func(_DebounceToken.Token).ConfigureAwait(false);
            }
            catch (TaskCanceledException e)
            {
                // A superseded call ends here, is logged, and completes normally for its caller.
                Log.Error(_Tag, e.Message);
            }
        }
    }
}
