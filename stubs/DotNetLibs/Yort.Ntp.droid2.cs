// Stand-in for the Yort.Ntp NTP client library (outside SDK): no network is used here; a request answers from
// this machine's clock (UTC), so callers get the time the NTP server would give on a synchronised machine (set off
// as Yort.Ntp.jstart.cs says).
using System;
using System.Threading.Tasks;

namespace Yort.Ntp
{
	public partial class NtpClient
	{
		public NtpClient (string serverAddress)
		{
			ServerAddress = serverAddress;
		}

		public string ServerAddress { get; }

		public Task<RequestTimeResult> RequestTimeAsync ()
		{
			return Task.FromResult (new RequestTimeResult (DateTime.UtcNow + ServerClockOffset (), DateTime.UtcNow));
		}
	}

	public partial class RequestTimeResult
	{
		public RequestTimeResult (DateTime ntpTime, DateTime receivedAt)
		{
			NtpTime = ntpTime;
			ReceivedAt = receivedAt;
		}

		public DateTime NtpTime { get; }

		public DateTime ReceivedAt { get; }
	}
}
