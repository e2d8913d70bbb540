/*
 * Provides the current time from one NTP query to pool.ntp.org plus a local stopwatch. The
 * constructor starts Init on the thread pool, and Init sends the query and starts the stopwatch.
 * Each later read awaits that same query result, adds the stopwatch's elapsed time and converts
 * with ToLocalTime. If anything on that path throws, it returns DateTime.Now instead.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Bellelin.Core.Time.TaskBased;
using Yort.Ntp;

namespace DrabeTec.Droid.Services
{
    public class ReadOnlyTimeService : ITimeService
    {
        Task<DateTime> _RetrieveNtpTimeTask;
        Stopwatch _Stopwatch;

        public ReadOnlyTimeService()
        {
            Task.Run(() => { Init(); }).ConfigureAwait(false);
        }

        protected virtual void Init()
        {
            var ntpClient = new NtpClient("pool.ntp.org");
            // Yort.Ntp answers a RequestTimeResult; the service keeps only its NtpTime.
            _RetrieveNtpTimeTask = ntpClient.RequestTimeAsync().ContinueWith(t => t.Result.NtpTime, TaskScheduler.Default);

            _Stopwatch = new Stopwatch();
            _Stopwatch.Start();
        }

        protected virtual async Task<DateTime> GetCurrentTime()
        {
            try
            {
                var time = await _RetrieveNtpTimeTask.ConfigureAwait(false);
                // Example: an NTP reading of 10:00:00 with 90 seconds on the stopwatch gives
                // 10:01:30 before the local-time conversion.
                time = time.Add(_Stopwatch.Elapsed);
                time = time.ToLocalTime();
                return time;
            }
            catch (Exception)
            {
                return DateTime.Now;
            }
        }

        Task<DateTime> ITimeService.GetCurrentTime(System.Threading.CancellationToken? token)
        {
            return GetCurrentTime();
        }
    }
}
