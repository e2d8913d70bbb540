// Stand-in for the NTP time server that Yort.Ntp's NtpClient asks (outside SDK, network): the server's clock is this
// machine's clock, set off by BELLELIN_NTP_OFFSET minutes when that is given (a number, or the path of a file holding
// the number, read at each request so a session can set the server's clock between two checks). No time server is
// called.
using System;
using System.Globalization;
using System.IO;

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
