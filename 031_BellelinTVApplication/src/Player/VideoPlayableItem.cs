/*
 * Wraps a required, non-null video as a playable item and exposes it unchanged through
 * DecoratedObject for code that needs the underlying video.
 */
using System;
using Bellelin.Core;
using Bellelin.Player.API;
using Bellelin.Sports.Application.Models;

namespace Bellelin.TV.Application.Player
{
	public class VideoPlayableItem : IDecoratorPattern<Video>, IPlayableItem
	{
		protected readonly Video Video;

		public Video DecoratedObject => Video;

		public VideoPlayableItem(Video video)
		{
			Video = video ?? throw new ArgumentNullException(nameof(video));
		}
	}
}
