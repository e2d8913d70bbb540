/*
 * Runs an asynchronous operation repeatedly in a background loop until stopped, with the IRunnable
 * methods forwarding to Start and Stop, which share the running flag and generation counter with
 * the loop.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Runnable;

namespace Bellelin.Core.Timers.TaskBased
{
    public class PeriodicTimer : IRunnable
    {
        private bool _isRunning = false;
        /// <summary>
        /// Each loop keeps the value current when it began and exits once a later Start changes it;
        /// Start (1), Stop, Start (2) ends the first loop.
        /// </summary>
        private int _generation = 0;

        public PeriodicTimer(TimeSpan interval, Func<Task> operation)
        {
            Interval = interval;
            Operation = operation ?? throw new ArgumentNullException(nameof(operation));
        }

        protected TimeSpan Interval { get; }
        protected Func<Task> Operation { get; }

        protected async Task Run()
        {
            int generation = _generation;
            while (_isRunning && generation == _generation)
            {
                // A failed run is left for the next one, so one error does not stop the timer.
                try
                {
                    await Operation().ConfigureAwait(continueOnCapturedContext: false);
                }
                catch (Exception)
                {
                }
                // The delay follows the operation, so runs begin Interval plus the operation's
                // duration apart.
                await Task.Delay(Interval).ConfigureAwait(continueOnCapturedContext: false);
            }
        }

        protected void Start()
        {
            _generation++;
            _isRunning = true;
            // Run is not awaited; Start returns at once.
            Run();
        }

        protected void Stop()
        {
            // The loop sees this only at its next check, after the current operation and delay
            // finish.
            _isRunning = false;
        }

        void IRunnable.Start()
        {
            Start();
        }

        void IRunnable.Stop()
        {
            Stop();
        }
    }
}
