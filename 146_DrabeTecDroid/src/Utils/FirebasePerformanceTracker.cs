/*
 * Keeps one Firebase Performance trace per PerformanceTrace value and starts and stops them on
 * request. The trace objects are created once, when the class loads, and every instance shares
 * them. Each instance keeps its own lists of started and stopped traces, so through one instance a
 * trace starts at most once and stops at most once, and only after it has started. After
 * Invalidate, startup traces are no longer started or stopped: the trace object is disposed
 * instead and the call returns false. Other traces work as before.
 */
using Android.OS;
using Android.Util;
using Firebase.Perf;
using Firebase.Perf.Metrics;
using DrabeTec.Droid.Enums;
using System.Collections.Generic;

namespace DrabeTec.Droid.Utils
{
    public class FirebasePerformanceTracker : IPerformanceTracker
    {
        /// <summary>
        /// These are static, so every tracker instance uses the same Trace objects, while the
        /// started and stopped lists below belong to each instance.
        /// </summary>
        private static readonly Trace InitializeTrace = FirebasePerformance.Instance.NewTrace(PerformanceTrace.Initialize);
        private static readonly Trace HomescreenOpenedTrace = FirebasePerformance.Instance.NewTrace(PerformanceTrace.HomescreenOpened);
        private static readonly Trace CategoriesShownTrace = FirebasePerformance.Instance.NewTrace(PerformanceTrace.CategoriesShown);
        private static readonly Trace BannerShownTrace = FirebasePerformance.Instance.NewTrace(PerformanceTrace.BannerShown);
        private static readonly Trace FirstSwimlaneShownTrace = FirebasePerformance.Instance.NewTrace(PerformanceTrace.FirstSwimlaneShown);

        private static readonly Trace TvGuideChannelsTrace = FirebasePerformance.Instance.NewTrace(PerformanceTrace.TvGuideChannelsLoaded);
        private static readonly Trace TvGuideAiringsTrace = FirebasePerformance.Instance.NewTrace(PerformanceTrace.TvGuideAiringsLoaded);

        private static readonly Trace PlayerStreamStartedTrace = FirebasePerformance.Instance.NewTrace(PerformanceTrace.StreamStarted);
        private static readonly Trace VelreViaStreamStartedTrace = FirebasePerformance.Instance.NewTrace(PerformanceTrace.VelreViaStreamStarted);

        private static readonly Trace LiveTvTrace = FirebasePerformance.Instance.NewTrace(PerformanceTrace.LiveTvLoaded);
        private static readonly Trace RecordingsTrace = FirebasePerformance.Instance.NewTrace(PerformanceTrace.RecordingsLoaded);
        private static readonly Trace MyVideosContinueWatchingItemsTrace = FirebasePerformance.Instance.NewTrace(PerformanceTrace.MyVideosContinueWatchingItemsLoaded);

        /// <summary>
        /// These are the traces that Invalidate cuts off, and the set that StartAppStartupTraces
        /// starts, in this order.
        /// </summary>
        private static readonly List<PerformanceTrace> _StartupTraces = new List<PerformanceTrace>
                                                                        {
                                                                            PerformanceTrace.Initialize,
                                                                            PerformanceTrace.HomescreenOpened,
                                                                            PerformanceTrace.CategoriesShown,
                                                                            PerformanceTrace.BannerShown,
                                                                            PerformanceTrace.FirstSwimlaneShown
                                                                        };

        /// <summary>
        /// StartTrace and StopTrace index this directly, so a PerformanceTrace value that is
        /// missing here throws KeyNotFoundException instead of returning false.
        /// </summary>
        private static readonly Dictionary<PerformanceTrace, Trace> _MappingDictonary = new Dictionary<PerformanceTrace, Trace>
                  {
                      {PerformanceTrace.Initialize, InitializeTrace},
                      {PerformanceTrace.HomescreenOpened, HomescreenOpenedTrace},
                      {PerformanceTrace.CategoriesShown, CategoriesShownTrace},
                      {PerformanceTrace.BannerShown, BannerShownTrace},
                      {PerformanceTrace.FirstSwimlaneShown, FirstSwimlaneShownTrace},

                      //TvGuide traces
                      {PerformanceTrace.TvGuideChannelsLoaded, TvGuideChannelsTrace},
                      {PerformanceTrace.TvGuideAiringsLoaded, TvGuideAiringsTrace},

                      //Play traces
                      {PerformanceTrace.StreamStarted, PlayerStreamStartedTrace},
                      {PerformanceTrace.LiveTvLoaded, LiveTvTrace},
                      {PerformanceTrace.RecordingsLoaded, RecordingsTrace},
                      {PerformanceTrace.VelreViaStreamStarted, VelreViaStreamStartedTrace },

                      {PerformanceTrace.MyVideosContinueWatchingItemsLoaded, MyVideosContinueWatchingItemsTrace}
                  };

        private readonly List<Trace> _StoppedTraces = new List<Trace>();
        private readonly List<Trace> _StartedTraces = new List<Trace>();

        /// <summary>
        /// Once set it stays set, since nothing in the class clears it.
        /// </summary>
        private bool _Invalidated;

        /// <summary>
        /// Always returns true; the check only avoids writing the flag again.
        /// </summary>
        public bool Invalidate()
        {
            if (!_Invalidated)
            {
                _Invalidated = true;
            }

            return _Invalidated;
        }

        public bool StartTrace(PerformanceTrace performanceTrace)
        {
            var traceObject = _MappingDictonary[performanceTrace];

            // A trace this instance has already started is skipped, so a second start returns
            // false.
            if (traceObject == null || _StartedTraces.Contains(traceObject))
                return false;

            // For example, before Invalidate, StartTrace(Initialize) starts the trace and returns
            // true. After Invalidate, the same call disposes Initialize's trace and returns false,
            // while StartTrace(StreamStarted) still starts its trace.
            if (!_Invalidated || !_StartupTraces.Contains(performanceTrace)) // the app is not started yet or this is not a startup trace
            {
                traceObject.Start();
                _StartedTraces.Add(traceObject);
                return true;
            }
            else
            {
                // The disposed object stays in the dictionary, so later calls for this value get
                // the same object again.
                traceObject.Dispose();
                return false;
            }
        }

        public bool StopTrace(PerformanceTrace performanceTrace)
        {
            var traceObject = _MappingDictonary[performanceTrace];

            // Only a trace this instance started and has not yet stopped is stopped; stopping one
            // that was never started returns false.
            if (traceObject == null || _StoppedTraces.Contains(traceObject) || !_StartedTraces.Contains(traceObject))
                return false;

            if (!_Invalidated || !_StartupTraces.Contains(performanceTrace)) // the app is not started yet or this is not a startup trace
            {
                traceObject.Stop();
                _StoppedTraces.Add(traceObject);
                return true;
            }
            else
            {
                traceObject.Dispose();
                return false;
            }
        }


        /// <summary>
        /// Startup traces that are already started are skipped. After Invalidate, this starts none
        /// of them and disposes each one not started yet.
        /// </summary>
        public void StartAppStartupTraces()
        {
            StartTraces(_StartupTraces);
        }


        private void StartTraces(List<PerformanceTrace> traces)
        {
            // The result of each StartTrace call is discarded.
            foreach (var trace in traces)
            {
                StartTrace(trace);
            }
        }
    }
}
