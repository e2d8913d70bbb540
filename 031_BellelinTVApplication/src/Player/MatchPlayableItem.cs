/*
 * A channel-playable item that also keeps the match it came from, handing the match's channel to
 * the base.
 */
using System;
using Bellelin.Sports.Application.Models;

namespace Bellelin.TV.Application.Player
{
	public class MatchPlayableItem : ChannelPlayableItem
	{
		public readonly Match Match;

		public MatchPlayableItem(Match match) : base(match?.Channel)
		{
			Match = match ?? throw new ArgumentNullException(nameof(match));
		}
	}
}
