/*
 * Background heartbeat that repeatedly publishes the current time on the event bus, aligning each
 * wake-up to the configured interval counted from the start of the current minute. Start launches
 * a looping worker on the thread pool tagged with a fresh generation number. Stop clears the
 * keep-running flag and wakes a sleeping worker through a shared reset event. Settings are re-read
 * on each pass, so interval changes apply from the next wait.
 */
using Bellelin.Core.Providers;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.TV.Messages;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services
{
    public class HeartBeatManager : IRunnable
    {
        #region .ctor
        public HeartBeatManager(
            IReadOnlyTimeService timeService,
            IValueProvider<HeartBeatSettings> heartBeatSettingsProvider,
            IPublisher eventBus)
        {
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));

            HeartBeatSettingsProvider = heartBeatSettingsProvider ??
                throw new ArgumentNullException(nameof(heartBeatSettingsProvider));

            EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));

            // The worker delegate is built once here and reused by every Start.
            Initialize();
        }
        #endregion

        #region Protected
        protected virtual IReadOnlyTimeService TimeService { get; }
        protected virtual IValueProvider<HeartBeatSettings> HeartBeatSettingsProvider { get; }
        protected virtual IPublisher EventBus { get; }

        protected void Initialize()
        {
            _HeartBeatSignalBackgroundWorker =
                new Func<Task>(async () =>
                {
                    // Resetting first clears a Set left by an earlier Stop, so the wait below
                    // blocks again.
                    _HeartBeatManualResetEvent.Reset();
                    // Each run only continues while it is the most recently started one.
                    var generation = _HeartBeatRunGeneration.Value;
                    // The generation comes from the AsyncLocal that Start set just before
                    // Task.Run; the captured execution context carries that value into this
                    // worker.
                    while (_KeepSignalingHeartBeat && generation == Volatile.Read(ref _HeartBeatGeneration))
                    {
                        await SignalTimeProgressed().ConfigureAwait(false);

                        var currentTime = TimeService.GetCurrentTime().Value;

                        var currentSettingTimeSpan = HeartBeatSettingsProvider.GetValue().Interval;
                        // Worked example: at 10:17:42 with a 5-minute interval, the time is
                        // truncated to 10:17:00 and the interval added, giving 10:22:00.
                        var nextInterval = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, currentTime.Hour,
                            currentTime.Minute, 0).Add(currentSettingTimeSpan);

                        // The extra second moves the wake-up just past the boundary, here to
                        // 10:22:01, so the wait is 4 min 19 s.
                        nextInterval = nextInterval.AddSeconds(1);

                        var durationToWait = nextInterval - currentTime;
                        if (durationToWait.TotalMilliseconds < 5000) //We always have to wait at least 5 seconds
                        {
                            // When the target is under 5 s away or already past, the full interval
                            // is used instead. For example, a 30-second interval at 10:17:58 gives
                            // a target of 10:17:31, so the wait becomes 30 s.
                            durationToWait = currentSettingTimeSpan;
                        }

                        // Returns early when Stop sets the event; the loop condition then ends the
                        // run.
                        _HeartBeatManualResetEvent.Wait(durationToWait);
                    }
                });
        }

        protected virtual void Start()
        {
            _KeepSignalingHeartBeat = true;
            // The increment is atomic, so concurrent Starts each get a distinct generation.
            _HeartBeatRunGeneration.Value = Interlocked.Increment(ref _HeartBeatGeneration);

            // Fire-and-forget: the task is not kept, so a fault in the worker is never observed.
            // A later Start ends the loop of an earlier one at its next check.
            Task.Run(() => _HeartBeatSignalBackgroundWorker());
        }

        protected virtual void Stop()
        {
            _KeepSignalingHeartBeat = false;
            // Setting the event cuts short a pending wait, so the worker sees the cleared flag
            // without sleeping out its interval.
            _HeartBeatManualResetEvent.Set();
        }
        #endregion

        #region Private
        private Task SignalTimeProgressed()
        {
            return EventBus.Publish(new TimeProgressedContext
            {
                CurrentTime = TimeService.GetCurrentTime().Value
            });
        }
        #endregion

        #region IRunnable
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
        #endregion

        #region HeartBeatSettings
        public class HeartBeatSettings
        {
            public TimeSpan Interval;
        }
        #endregion

        #region Destructor
        ~HeartBeatManager()
        {
            Stop();
        }
        #endregion

        #region Fields
        private volatile bool _KeepSignalingHeartBeat;
        private Func<Task> _HeartBeatSignalBackgroundWorker;
        private int _HeartBeatGeneration;
        private readonly AsyncLocal<int> _HeartBeatRunGeneration = new AsyncLocal<int>();
        private readonly ManualResetEventSlim _HeartBeatManualResetEvent = new ManualResetEventSlim(false);
        #endregion
    }
}
