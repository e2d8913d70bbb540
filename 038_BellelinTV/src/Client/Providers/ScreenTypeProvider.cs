/*
 * Turns the current device's type into a screen-type string, asking the system information
 * provider each time a value is requested.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Client.Providers
{
    public class ScreenTypeProvider : IValueProvider<string>
    {
        protected virtual IReadOnlySystemInformationProvider SystemInformationProvider { get; }

        public ScreenTypeProvider(IReadOnlySystemInformationProvider systemInformationProvider)
        {
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
        }

        /// <summary>
        /// The parameterless form forwards to the token overload with a null token.
        /// </summary>
        Task<string> Bellelin.Core.Providers.IValueProvider<Task<string>>.GetValue() => ((IValueProvider<string>) this).GetValue(null);

        async Task<string> IValueProvider<string>.GetValue(CancellationToken? token)
        {
            var info = await SystemInformationProvider.GetCurrentDeviceInformation().ConfigureAwait(false);

            // StbV7, BoxV6 and Stb all give "stbv7", Tablet gives "tablet", Mobile gives "phone",
            // and any other device type gives "tv".
            switch (info.DeviceType)
            {
                case DeviceType.StbV7:
                    return "stbv7";

                case DeviceType.Tablet:
                    return "tablet";

                case DeviceType.Mobile:
                    return "phone";

                case DeviceType.BoxV6:
                case DeviceType.Stb:
                    return "stbv7";

                default:
                    return "tv";
            }
        }
    }
}
