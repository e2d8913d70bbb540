/*
 * Reads the current time from an NTP server through NodaTime's shared network clock, converts it
 * to the machine's local time and returns it in an already completed task, so the call blocks
 * while the network query runs.
 */
using NodaTime;
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Time.TaskBased;

namespace DrabeTec.Host.Common.Services.Time
{
	public class TimeService : ITimeService
	{
		#region Public Methods

		/// <summary>
		/// Get current datetime from time server.
		/// </summary>
		/// <param name="token">CancellationToken.</param>
		/// <returns>DateTime.</returns>
		public Task<DateTime> GetCurrentTime(CancellationToken? token = null)
		{
			// https://nodatime.org/2.4.x/api/NodaTime.NetworkClock.html
			// https://www.ntpsec.org/white-papers/the-state-of-ntp-in-2020/
			try
			{
				// NetworkClock.Instance is one process-wide object, so this assignment also
				// changes the server for any other code using it.
				NetworkClock.Instance.NtpServer = DefaultTimeServer;

				Instant instant = NetworkClock.Instance.GetCurrentInstant();

				DateTime currentTime = instant.ToDateTimeUtc();

				return Task.FromResult(currentTime.ToLocalTime());
			}
			catch
			{
				// Any failure surfaces as a bare WebException, and the original exception is not
				// attached.
				throw new System.Net.WebException();
			}
		}

		#endregion Public Methods

		/// <summary>
		/// Default Time server.
		/// </summary>
		protected virtual string DefaultTimeServer { get; } = "time.google.com";
	}
}
