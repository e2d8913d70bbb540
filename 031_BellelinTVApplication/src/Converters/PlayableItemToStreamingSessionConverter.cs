using System;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Application.Player;

namespace Bellelin.TV.Application.Converters
{
	/// <summary>
	/// Returns the <see cref="StreamingSession"/> when a <see cref="StreamingSessionPlayableItem"/> is given.
	/// </summary>
	public class PlayableItemToStreamingSessionConverter : IConverter<IPlayableItem, IStreamingSession>
	{
		#region IConverter<IPlayableItem, IStreamingSession> Implementation

		IStreamingSession IConverter<IPlayableItem, IStreamingSession>.Convert(IPlayableItem source)
		{
			return Convert(source);
		}

		/// <summary>
		/// Returns the <see cref="StreamingSession"/> when a <see cref="StreamingSessionPlayableItem"/> is given.
		/// </summary>
		/// <param name="source">The source <see cref="IPlayableItem"/> to convert to a <see cref="StreamingSession"/>.</param>
		/// <returns>A <see cref="StreamingSession"/>. When the given <see cref="IPlayableItem"/> is null or isn't a a <see cref="StreamingSessionPlayableItem"/> object, null gets returned.</returns>
		protected virtual IStreamingSession Convert(IPlayableItem source)
		{
			IPlayableItem player = source;
			// Walks down the decorator chain until a StreamingSessionPlayableItem is found. The
			// walk ends with null when an item neither matches nor decorates anything, or when a
			// decorator wraps null.
			while (player != null)
			{
				// Decorated objects are in fact vertical adaptation layers.
				if (player is StreamingSessionPlayableItem)
				{
					return (player as StreamingSessionPlayableItem).StreamingSession;
				}
				else
				{
					// A non-decorator that is not a match ends the loop through the
					// null-conditional access.
					player = (player as IDecoratorPattern<IPlayableItem>)?.DecoratedObject;
				}
			}

			return null;
		}

		#endregion
	}
}
