/*
 * Maps player stream states onto UI media states. Opened counts as Paused and None counts as
 * Stopped. Any state not listed falls through to Undefined.
 */
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Bellelin.Player.API;

namespace DrabeTec.Droid.Mappers
{
	public static class StreamStateToMediaStateMapper
	{
		public static MediaState Map(StreamState streamState)
		{
			if (StreamState.Playing == streamState)
			{
				return MediaState.Playing;
			}

			if (StreamState.Paused == streamState || StreamState.Opened == streamState)
			{
				return MediaState.Paused;
			}

			if (StreamState.Stopped == streamState || StreamState.None == streamState)
			{
				return MediaState.Stopped;
			}

			return MediaState.Undefined;
		}
	}
}
