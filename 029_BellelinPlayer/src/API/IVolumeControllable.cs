/*
 * Sets volume asynchronously from a Double percentage, with a boolean stream telling whether
 * volume control is allowed.
 */
using System.Threading.Tasks;

namespace Bellelin.Player.API
{
    using System;

    public interface IVolumeControllable
    {
        Task<IResult> SetVolume(Double percentage);

        IObservable<Boolean> IsVolumeControlAllowed
        {
            get;
        }
    }
}
