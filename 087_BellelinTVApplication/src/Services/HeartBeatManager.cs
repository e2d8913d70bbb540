#pragma warning disable CS0618 // Type or member is obsolete
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages;

namespace Bellelin.TV.Application.Services
{
    /// <summary>
    ///     The HeartBeatManager keeps track of the progression time by sending <see cref="TimeProgressedContext">TimeProgressedContext</see>-events whenever time progresses.
    ///     Other handler objects can implement IMessageHandler&lt;TimeProgressedContext&gt; to keep track, for instance, of the current airing.
    /// </summary>
    [Obsolete("2021/07/15 The HeartBeatManager is gonna be removed in the future.")]
    public class HeartBeatManager : IRunnable
    {
        /// <summary>
        /// Describes the HeartBeat settings.
        /// </summary>
        public class HeartBeatSettings
        {
            /// <summary>
            /// The time interval of a HeartBeat.
            /// </summary>
            public TimeSpan Interval;
        }

        #region Fields
        private readonly ManualResetEventSlim _HeartBeatManualResetEvent = new ManualResetEventSlim(false);
        private bool _KeepSignalingHeartBeat;
        private Func<Task> _HeartBeatSignalBackgroundWorker;
        private int _HeartBeatGeneration;
        private readonly AsyncLocal<int> _HeartBeatRunGeneration = new AsyncLocal<int>();
        #endregion

        #region Constructors
        /// <summary>
        ///     Initializes a new instance of the HeartBeatManager class.
        /// </summary>
        public HeartBeatManager(IReadOnlyTimeService timeService, IValueProvider<HeartBeatSettings> heartBeatSettingsProvider, IPublisher eventBus)
        {
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            HeartBeatSettingsProvider = heartBeatSettingsProvider ?? throw new ArgumentNullException(nameof(heartBeatSettingsProvider));
            EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));

            // The worker delegate is prepared at construction, so Start can launch it without any
            // further setup.
            Initialize();
        }
        #endregion

        /// <summary>
        /// This service will be used to determine the current time.
        /// </summary>
        protected virtual IReadOnlyTimeService TimeService { get; }

        /// <summary>
        /// This provider will be used to fetch the HeartBeat settings (interval).
        /// </summary>
        protected virtual IValueProvider<HeartBeatSettings> HeartBeatSettingsProvider { get; }

        /// <summary>
        /// This bus will be used to publish the time progressed context.
        /// </summary>
        protected virtual IPublisher EventBus { get; }

        /// <summary>
        ///     Prepare the background worker that signals the heart beat
        /// </summary>
        protected void Initialize()
        {
            _HeartBeatSignalBackgroundWorker = async () =>
            {
                // The event is cleared before looping so that a Set left over from an earlier Stop
                // does not end the wait immediately and cause back-to-back ticks.
                _HeartBeatManualResetEvent.Reset();

                // Each run only continues while it is the most recently started one.
                var generation = _HeartBeatRunGeneration.Value;

                while (_KeepSignalingHeartBeat && generation == Volatile.Read(ref _HeartBeatGeneration))
                {
                    // A tick is published at once on start, before the first wait.
                    await SignalTimeProgressed().ConfigureAwait(false);

                    var currentTime = TimeService.GetCurrentTime().Value;
                    var heartBeatInterval = HeartBeatSettingsProvider.GetValue().Interval;

                    // The next tick is aligned to the whole minute plus the interval. For example,
                    // at 10:15:42 with a one-minute interval, the target is 10:16:00, then
                    // 10:16:01 after the next line, so the wait is 19 seconds.
                    var nextHeartBeatTime = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, currentTime.Hour, currentTime.Minute, 0).Add(heartBeatInterval);
                    nextHeartBeatTime = nextHeartBeatTime.AddSeconds(1); // Progression at xx:xx:01 instead of xx:xx:00, just to be sure for small rounding errors in the wrong direction.

                    var timeToHeartBeat = nextHeartBeatTime - currentTime;

                    // When the aligned target is under five seconds away, such as at 10:15:58, a
                    // full interval is waited instead. This avoids publishing two ticks that round
                    // to the same minute.
                    if (timeToHeartBeat.TotalMilliseconds < 5000) // Otherwise it becomes too small, and may result in the Publish of TimeProgressedContext to take in some (rounded down => repeated signaling) instead of a tick
                    {
                        timeToHeartBeat = heartBeatInterval;
                    }

                    // This blocks a thread-pool thread until the timeout ends or Stop sets the
                    // event; the Set lets Stop end the wait early.
                    _HeartBeatManualResetEvent.Wait(timeToHeartBeat);
                }
            };
        }

        /// <summary>
        ///     Start signaling the heart beat
        /// </summary>
        protected virtual void Start()
        {
            // The flag must be set before the worker starts, or its loop would exit immediately.
            _KeepSignalingHeartBeat = true;
            _HeartBeatRunGeneration.Value = Interlocked.Increment(ref _HeartBeatGeneration);

            // The worker runs unobserved on the thread pool, so an exception thrown inside it is
            // not seen by the caller and silently ends ticking.
            _ = Task.Run(() => _HeartBeatSignalBackgroundWorker());
        }

        /// <summary>
        ///     Stop signaling the heart beat
        /// </summary>
        protected virtual void Stop()
        {
            // Clearing the flag alone would let the loop run until its current wait expires; the
            // Set on the next line wakes it right away.
            _KeepSignalingHeartBeat = false;
            _HeartBeatManualResetEvent.Set();
        }

        private Task SignalTimeProgressed() => EventBus.Publish(new TimeProgressedContext()
        {
            CurrentTime = TimeService.GetCurrentTime().Value
        });

        #region implementing IRunnable
        /// <summary>
        /// Start returns a completed task straight away, without waiting for the first tick to be
        /// published.
        /// </summary>
        Task IRunnable.Start(CancellationToken? cancellationToken)
        {
            Start();

            return Task.FromResult(true);
        }

        Task IRunnable.Stop(CancellationToken? cancellationToken)
        {
            Stop();

            return Task.FromResult(true);
        }

        /// <summary>
        ///     Uninitialize the component
        /// </summary>
        ~HeartBeatManager()
        {
            // The finalizer stops the loop, but the running worker closure keeps this instance
            // referenced, so this may not run while ticking is active.
            Stop();
        }
        #endregion
    }
}
#pragma warning restore CS0618 // Type or member is obsolete
