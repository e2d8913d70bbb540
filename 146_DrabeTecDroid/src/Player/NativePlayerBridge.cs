/*
 * Passes calls from the native player layer into the .NET side. Stream state, position and
 * fullscreen changes go to the wrapped NativePlayer, and DRM or playback error codes go to the
 * exception reporting service.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Bellelin.TV.Application.Player;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;

namespace DrabeTec.Droid.Player
{
    /// <summary>
    /// Deriving from Java.Lang.Object lets instances be handed to Java code, which can then call
    /// these methods.
    /// </summary>
    public class NativePlayerBridge : Java.Lang.Object, INativePlayerBridge
    {
        private readonly NativePlayer _nativePlayer;
        private readonly IExceptionReportingService _exceptionReportingService;

        public NativePlayerBridge(NativePlayer nativePlayer, IExceptionReportingService exceptionReportingService)
        {
            _nativePlayer = nativePlayer;
            _exceptionReportingService = exceptionReportingService;
        }

        public void SetStreamState(StreamState streamState)
        {
            _nativePlayer.SetStreamState(streamState);
        }

        public void SetPosition(int position)
        {
            // For a channel, the position passed in is ignored and replaced by the time elapsed in
            // the current airing. For example, 12 minutes progressed gives 720000 ms. Every other
            // item type keeps the given position.
            if (_nativePlayer.LastPlayableItem is ChannelPlayableItem channelPlayableItem)
            {
                int seekPosition = (int)TimeSpan.FromMinutes(channelPlayableItem.DecoratedObject.CurrentAiring.MinutesProgressed).TotalMilliseconds;
                _nativePlayer.SetCurrentPosition(seekPosition);
            }
            else
            {
                _nativePlayer.SetCurrentPosition(position);
            }
        }

        public void SetIsFullScreen(bool isFullscreen)
        {
            _nativePlayer.SetIsFullscreen(isFullscreen);
        }

        public void LogDrmError(int errorCode)
        {
            _exceptionReportingService.LogDrmError(errorCode);
        }

        public void LogNativePlayerError(int errorCode, string description, string category)
        {
            _exceptionReportingService.LogNativePlayerError(errorCode, description, category);
        }
    }
}
