/*
 * Switches fullscreen on or off, with a stream saying whether that is allowed.
 */
using System;
using System.Threading.Tasks;


namespace Bellelin.Player.API
{
    public interface IVisualControllable
    {
        Task<IResult> SetFullscreen(bool fullscreen);

        IObservable<bool> IsFullscreenAllowed { get; }
    }
}
