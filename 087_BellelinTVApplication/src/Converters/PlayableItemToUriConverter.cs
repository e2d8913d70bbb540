/*
 * Gets the Url of a playable item by converting it to a UrlPlayableItem through ConvertDecorating.
 * A null conversion result gives a null Uri instead of throwing.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.TV.Core;

namespace Bellelin.TV.Application.Converters
{
	public class PlayableItemToUriConverter : IConverter<Bellelin.Player.API.IPlayableItem, System.Uri>
	{
		protected virtual System.Uri Convert(Bellelin.Player.API.IPlayableItem source)
		{
			return source.ConvertDecorating<Bellelin.Player.API.IPlayableItem, Bellelin.TV.PlayerIntegration.PlayableItems.UrlPlayableItem>()?.Url;
		}

		System.Uri IConverter<Bellelin.Player.API.IPlayableItem, System.Uri>.Convert(Bellelin.Player.API.IPlayableItem source)
		{
			return Convert(source);
		}
	}
}
