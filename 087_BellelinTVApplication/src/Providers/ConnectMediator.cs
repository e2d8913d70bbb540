/*
 * Gives IConnectMediator a client version and platform derived from the device's system
 * information, which is fetched once and cached. GetSystemInformation blocks on the async provider
 * on first use and uses double-checked locking, so only one fetch happens under contention. The
 * ClientVersion and ClientPlatform properties both read through it. ClientIdentifier is a plain
 * settable property.
 */
using Bellelin.Authentication.Connect;
using Bellelin.DeviceManagement;

namespace Bellelin.TV.Application.Providers
{
    public class ConnectMediator : IConnectMediator
    {
        public ConnectMediator(IReadOnlySystemInformationProvider systemInformationProvider)
        {
            SystemInformationProvider = systemInformationProvider ?? throw new System.ArgumentNullException(nameof(systemInformationProvider));
        }

        protected virtual IReadOnlySystemInformationProvider SystemInformationProvider { get; }

        public string ClientIdentifier
        {
            get; set;
        }

        string IConnectMediator.ClientVersion => new System.Version(
                                        GetSystemInformation().AppVersion.Major,
                                        GetSystemInformation().AppVersion.Minor).ToString();

        ClientPlatform IConnectMediator.ClientPlatform
        {
            get
            {
                var systemInformation = GetSystemInformation();

                switch (systemInformation.Platform)
                {
                    case OSType.Windows:
                        return ClientPlatform.Windows;
                    case OSType.TizenOS:
                    case OSType.Tizen:
                        // Both Tizen variants map by device type: STB gives tvOS, and any other
                        // device type gives iOS.
                        return systemInformation.DeviceType == DeviceType.STB ? ClientPlatform.tvOS : ClientPlatform.iOS;
                    case OSType.Android:
                    case OSType.CustomAndroid:
                        return ClientPlatform.Android;
                    // Unknown or any unlisted platform makes the getter throw
                    // ArgumentOutOfRangeException.
                    case OSType.Unknown:
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }
            }
        }

        private readonly object _SystemInformationLockObject = new object();
        private ISystemInformation _SystemInformation;
        private ISystemInformation GetSystemInformation()
        {
            if (_SystemInformation == null)
            {
                lock (_SystemInformationLockObject)
                {
                    if (_SystemInformation == null)
                    {
                        // Blocks the calling thread until the provider's task completes; if the
                        // fetch throws, nothing is assigned, so the next call tries again.
                        _SystemInformation = SystemInformationProvider.GetCurrentDeviceInformation().GetAwaiter().GetResult();
                    }
                }
            }

            return _SystemInformation;
        }
    }
}
