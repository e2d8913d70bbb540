/*
 * Wraps another player and blocks loading when the user limits playback to Wi-Fi. Only Load is
 * changed: it reads the data-usage preference and either delegates to the wrapped player or
 * returns a fixed network-restricted error without starting a load.
 */
#nullable disable

using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.TV.NetworkInformation;
using DrabeTec.Host.Common.Models;

namespace DrabeTec.Droid.Player.Legacy
{
    public class RestrictDataUsagePlayer : Bellelin.Player.Player
    {
        private readonly INetworkInformationReadOnlyProvider _NetworkInformationReadOnlyProvider;
        /// <summary>
        /// One error result shared by all instances and calls.
        /// </summary>
        private static readonly Result _NetworkRestrictedError = new Result(new NetworkRestrictedError());

        public RestrictDataUsagePlayer(IPlayer player, INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider) : base(player)
        {
            _NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider
                                                  ?? throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));
        }

        public override async Task<IResult> Load(IPlayableItem playableItem, CancellationToken? cancellationToken)
        {
            // User has requested to restrict data usage
            // Check network connection
            if (PreferencesHelper.GetMobileDataUsagePreference(Application.Context) == MobileDataUsage.WifiOnly)
            {
                // Network state is fetched only under the Wi-Fi-only preference. Ethernet is
                // allowed alongside Wi-Fi, so any other connection, such as mobile data, gets the
                // error.
                var networkInformation = await _NetworkInformationReadOnlyProvider.GetNetworkInformation().ConfigureAwait(false);
                if (networkInformation.IsOnEthernet || networkInformation.IsOnWiFi)
                {
                    return await base.Load(playableItem, cancellationToken).ConfigureAwait(false);
                }

                return _NetworkRestrictedError;
            }

            // Any other preference value loads without checking the network.
            return await base.Load(playableItem, cancellationToken).ConfigureAwait(false);
        }
    }
}
