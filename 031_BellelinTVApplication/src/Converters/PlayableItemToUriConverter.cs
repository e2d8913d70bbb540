using System;
using Bellelin.Player.API;
using Bellelin.Core.Conversion;
using Bellelin.TV.PlayerIntegration.PlayableItems;
using Bellelin.TV.DomainModel.Converters;

namespace Bellelin.TV.Application.Converters
{
	/// <summary>
	/// Returns the <see cref="Uri"/> for a <see cref="UrlPlayableItem"/>.
	/// </summary>
	public class PlayableItemToUriConverter : IConverter<IPlayableItem, Uri>
	{
		#region IConverter<IPlayableItem, URI> Implementation

		Uri IConverter<IPlayableItem, Uri>.Convert(IPlayableItem source)
		{
			return Convert(source);
		}

		/// <summary>
		/// Returns the <see cref="Uri"/> for a <see cref="UrlPlayableItem"/>.
		/// </summary>
		/// <param name="source">The source <see cref="IPlayableItem"/> to convert to a <see cref="Uri"/>.</param>
		/// <returns>A <see cref="Uri"/>. When the given <see cref="IPlayableItem"/> is null or not an <see cref="UrlPlayableItem"/> object, null gets returned.</returns>
		protected virtual Uri Convert(IPlayableItem source)
		{
			// Null source or no UrlPlayableItem in the decorator chain yields null through the
			// null-conditional access.
			return source.ConvertDecorating<IPlayableItem, UrlPlayableItem>()?.Url;
		}

		#endregion
	}
}
