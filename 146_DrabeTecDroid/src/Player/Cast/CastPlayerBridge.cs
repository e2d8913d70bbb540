/*
 * Forwards player commands from the UI to the cast player service, but only while the cast state
 * provider reports a connected or connecting session. At any other time each command is silently
 * dropped. The gate is checked again on every call, so commands work again once a session
 * reconnects.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Booleans;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast;

namespace DrabeTec.Droid.Player.Cast
{
    class CastPlayerBridge : Java.Lang.Object, IPlayerBridge
    {
        private readonly ICastPlayerService _CastPlayerService;
        private readonly ICastStateProvider _CastStateProvider;

        /// <summary>
        /// Both dependencies are required and checked here, so the forwarding methods never
        /// dereference a null field.
        /// </summary>
        public CastPlayerBridge(ICastPlayerService castPlayerService, ICastStateProvider castStateProvider)
        {
            _CastPlayerService = castPlayerService
                ?? throw new ArgumentNullException("castPlayerService");
            _CastStateProvider = castStateProvider
                ?? throw new ArgumentNullException("castStateProvider");
        }

        public void Play()
        {
            GetCastPlayerService()?.Play();
        }

        public void Stop()
        {
            GetCastPlayerService()?.Stop();
        }

        public void Pause(bool allowErrors)
        {
            GetCastPlayerService()?.Pause(allowErrors);
        }

        public void Resume()
        {
            GetCastPlayerService()?.Resume();
        }

        public void SeekToPosition(int position)
        {
            GetCastPlayerService()?.SeekToPosition(position);
        }

        public void GoLive()
        {
            GetCastPlayerService()?.GoLive();
        }

        public void VolumeUp()
        {
            GetCastPlayerService()?.VolumeUp();
        }

        public void VolumeDown()
        {
            GetCastPlayerService()?.VolumeDown();
        }

        /// <summary>
        /// Returns null unless connected or connecting, which turns each forwarding call into a
        /// no-op through the null-conditional operator.
        /// </summary>
        private ICastPlayerService GetCastPlayerService()
        {
            return _CastStateProvider.IsConnectedOrConnecting ? _CastPlayerService : null;
        }
    }
}
