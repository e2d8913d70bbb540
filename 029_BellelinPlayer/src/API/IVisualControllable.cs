/*
 * Asynchronous fullscreen switching driven by a boolean argument, plus a stream telling whether
 * the switch is allowed.
 */
using System.Threading.Tasks;

namespace Bellelin.Player.API
{
    using System;

    public interface IVisualControllable
    {
        Task<IResult> SetFullscreen(bool fullscreen);

        IObservable<Boolean> IsFullscreenAllowed
        {
            get;
        }
    }
}
