/*
 * Provides the current time from an NTP server through one shared instance. Every request performs
 * a fresh network query and returns the server time converted to local time.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Time.TaskBased;
using Yort.Ntp;

namespace DrabeTec.Droid.Services
{
    public class NtpTimeService : ITimeService
    {
        public static NtpTimeService Instance { get; } = new NtpTimeService();

        private NtpClient ntpClient = new NtpClient("ntp.timeserver.example");

        private NtpTimeService()
        {
        }

        protected virtual async Task<DateTime> GetCurrentTime()
        {
            RequestTimeResult response = await ntpClient.RequestTimeAsync().ConfigureAwait(false);

            return response.NtpTime.ToLocalTime();
        }

        /// <summary>
        /// The token is not passed on, so a pending query cannot be cancelled through it.
        /// </summary>
        Task<DateTime> ITimeService.GetCurrentTime(CancellationToken? token)
        {
            return GetCurrentTime();
        }
    }
}
