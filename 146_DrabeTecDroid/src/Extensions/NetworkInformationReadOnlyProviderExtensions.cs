/*
 * Reduces the asynchronous network-information lookup to its internet-connected flag.
 */
using Bellelin.TV.NetworkInformation;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Extensions
{
    public static class NetworkInformationReadOnlyProviderExtensions
    {
        public static async Task<bool> IsConnectedToInternet(this INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider)
        {
            // Only the property read below runs without the captured context; the caller's own
            // await still resumes as it normally would.
            var networkInformation = await networkInformationReadOnlyProvider.GetNetworkInformation()
                                                                             .ConfigureAwait(false);

            return networkInformation.IsConnectedToInternet;
        }
    }
}
