// Stand-in for NodaTime.NetworkClock (the NTP network clock package for Noda Time), which no package serves here.
// It calls no time server: it answers the machine clock.
namespace NodaTime
{
    public sealed partial class NetworkClock : IClock
    {
        public static NetworkClock Instance { get; } = new NetworkClock();

        public string NtpServer { get; set; } = "";

        public Instant GetCurrentInstant() => SystemClock.Instance.GetCurrentInstant();
    }
}
