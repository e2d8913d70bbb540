/*
 * Asynchronous mute and unmute commands returning IResult, each paired with a boolean stream
 * telling whether it is currently allowed.
 */
using Bellelin.Core;
using System.Threading.Tasks;

namespace Bellelin.Player.API
{
    using System;

    /// <summary>
    /// Volume mute controllable
    /// </summary>
    public interface IVolumeMuteControllable
    {
        Task<IResult> Mute();
        Task<IResult> UnMute();

        IObservable<Boolean> IsMuteAllowed
        {
            get;
        }

        IObservable<Boolean> IsUnMuteAllowed
        {
            get;
        }
    }
}
