/*
 * Blocks the calling thread until a task-returning delegate finishes, then returns its result or
 * rethrows its exception. A ScheduleMode picks whether the delegate starts on the caller's own
 * thread or on a thread-pool thread through one shared factory, and both RunSync overloads take
 * the same path.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;


namespace Bellelin.Core.TaskBased
{
    public static class AsyncToSyncAdapter
    {

        /// <summary>
        /// The constructor is private, so only the two static instances exist and RunSync can
        /// compare modes by reference.
        /// </summary>
        public sealed class ScheduleMode
        {

            public static readonly ScheduleMode OnCallingThread = new ScheduleMode(nameof(OnCallingThread));
            public static readonly ScheduleMode OnADifferentThreadPoolThread = new ScheduleMode(nameof(OnADifferentThreadPoolThread));

            public static readonly IEnumerable<ScheduleMode> Values = new ReadOnlyCollection<ScheduleMode>(
                new List<ScheduleMode>(new ScheduleMode[] { OnCallingThread, OnADifferentThreadPoolThread }));


            private ScheduleMode(string name)
            {
                Name = name ?? throw new ArgumentNullException(nameof(name));
            }


            public string Name { get; }

        }



        /// <summary>
        /// Shared by both overloads: no cancellation, fairness hints, and the default scheduler, so
        /// started delegates run on the thread pool.
        /// </summary>
        private static readonly TaskFactory _TaskFactory = new TaskFactory(CancellationToken.None, TaskCreationOptions.PreferFairness, TaskContinuationOptions.PreferFairness, TaskScheduler.Default);



        public static TResult RunSync<TResult>(Func<Task<TResult>> taskLauncher, ScheduleMode scheduleMode)
        {
            if (scheduleMode == null)
            {
                throw new ArgumentNullException(nameof(scheduleMode));
            }


            // Any non-null mode other than OnCallingThread takes the thread-pool path below.
            if (ReferenceEquals(scheduleMode, ScheduleMode.OnCallingThread))
            {
                LogThreadAdaptation(scheduleMode);
                // GetResult blocks and rethrows the task's own exception rather than an
                // AggregateException.
                return taskLauncher().GetAwaiter().GetResult();
            }

            // StartNew yields a task of a task; Unwrap gives the inner one, so the wait covers the
            // whole asynchronous work and not just the launcher call.
            return _TaskFactory.StartNew(taskLauncher).Unwrap().GetAwaiter().GetResult();
        }

        public static void RunSync(Func<Task> taskLauncher, ScheduleMode scheduleMode)
        {
            if (scheduleMode == null)
            {
                throw new ArgumentNullException(nameof(scheduleMode));
            }


            if (ReferenceEquals(scheduleMode, ScheduleMode.OnCallingThread))
            {
                LogThreadAdaptation(scheduleMode);
                taskLauncher().GetAwaiter().GetResult();
                return;
            }

            _TaskFactory.StartNew(taskLauncher).Unwrap().GetAwaiter().GetResult();
        }



        /// <summary>
        /// Calls to this are kept only where the DEBUG symbol is defined.
        /// </summary>
        [Conditional("DEBUG")]
        private static void LogThreadAdaptation(ScheduleMode scheduleMode)
        {

        }

    }
}
