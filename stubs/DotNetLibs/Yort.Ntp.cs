// Stand-in for the NTP time server that Yort.Ntp's NtpClient asks (outside SDK, network): the server's clock is this
// machine's clock, set off by BELLELIN_NTP_OFFSET minutes when that is given (a number, or the path of a file holding
// the number, read at each request so a session can set the server's clock between two checks). No time server is
// called.
using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;

namespace Yort.Ntp
{
	public partial class NtpClient
	{
		static TimeSpan ServerClockOffset ()
		{
			var setting = Environment.GetEnvironmentVariable ("BELLELIN_NTP_OFFSET");
			if (string.IsNullOrWhiteSpace (setting))
				return TimeSpan.Zero;
			var text = File.Exists (setting) ? File.ReadAllText (setting) : setting;
			return double.TryParse (text.Trim (), NumberStyles.Float, CultureInfo.InvariantCulture, out var minutes) ? TimeSpan.FromMinutes (minutes) : TimeSpan.Zero;
		}
	}
}

// Stand-in for the Yort.Ntp NTP client library (outside SDK): no network is used here; a request answers from
// this machine's clock (UTC), so callers get the time the NTP server would give on a synchronised machine (set off
// as the stand-in above says).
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
