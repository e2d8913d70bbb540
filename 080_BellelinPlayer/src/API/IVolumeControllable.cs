/*
 * Sets the volume from a percentage, with a stream saying whether volume control is allowed.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.Player.API
{
    public interface IVolumeControllable
    {
        Task<IResult> SetVolume(double percentage);

        IObservable<bool> IsVolumeControlAllowed { get; }
    }
}
