/*
 * Wraps another player and gates loading on the stored mobile-data preference. When the preference
 * is WifiOnly, Load first asks for the network information and either fails with a
 * network-restricted error, when neither Ethernet nor WiFi is active, or forwards the item to the
 * base Load. Any other preference goes straight to the base Load.
 */
using System.Threading.Tasks;
using Android.App;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using DrabeTec.Droid.Models;
using Bellelin.Core;
using Bellelin.Core.TaskBased;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.NetworkInformation;

namespace DrabeTec.Droid.Player
{
    public class RestrictDataUsagePlayer : Bellelin.Player.Player

    {
        private readonly INetworkInformationReadOnlyProvider _networkInformationReadOnlyProvider;

        public RestrictDataUsagePlayer(IPlayer player,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider) : base(player)
        {
            _networkInformationReadOnlyProvider = networkInformationReadOnlyProvider;
        }

        public override Task<IResult> Load(IPlayableItem playableItem)
        {
            // The preference is read on every Load, so a change applies from the next load onward.
            var mobileDataUsagePreference = PreferencesHelper.GetMobileDataUsagePreference(Application.Context);
            if (mobileDataUsagePreference == MobileDataUsage.WifiOnly)
            {
                var tcs = new TaskCompletionSource<IResult>();

                var networkInformation = _networkInformationReadOnlyProvider.GetNetworkInformation();

                // If the network query fails, the task faults with the query's exception, or with
                // an empty AggregateException if there is none. If the query is cancelled, the
                // task is cancelled.
                tcs.ContinueTask(networkInformation, () =>
                    {
                        // The restriction is reported as an error inside a Result, not as a
                        // faulted task.
                        if (!networkInformation.Result.IsOnEthernet && !networkInformation.Result.IsOnWiFi)
                            tcs.TrySetResult(new Result(new NetworkRestrictedError()));
                        else
                        {
                            var task = base.Load(playableItem);

                            // A failed or cancelled inner load is turned into a Result holding a
                            // generic error.
                            tcs.ContinueTask(
                                task,
                                () => tcs.TrySetResult(task.Result),
                                () => tcs.TrySetResult(new Result(CreateGenericError())),
                                () => tcs.TrySetResult(new Result(CreateGenericError())));
                        }
                    },
                    () => tcs.TrySetException(networkInformation.Exception ?? new System.AggregateException()),
                    () => tcs.TrySetCanceled());

                return tcs.Task;
            }

            return base.Load(playableItem);
        }

        private IError CreateGenericError()
        {
            return new Error{ Code = ErrorCode.Generic };
        }
    }
}
