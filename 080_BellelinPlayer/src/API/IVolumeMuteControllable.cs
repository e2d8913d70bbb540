/*
 * Mute and unmute commands returning results, each with a stream saying whether it is allowed.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.Player.API
{
    public interface IVolumeMuteControllable
    {
        Task<IResult> Mute();

        Task<IResult> UnMute();

        IObservable<bool> IsMuteAllowed { get; }
        IObservable<bool> IsUnMuteAllowed { get; }
    }
}
