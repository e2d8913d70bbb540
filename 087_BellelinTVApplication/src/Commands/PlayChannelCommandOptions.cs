/*
 * Carries the inputs for playing a channel: the player to control and the channel item to play.
 * Both are settable and are not validated here.
 */
using Bellelin.Player.API;
using Bellelin.TV.Application.Player;
using Bellelin.TV.Core;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Application.Commands
{
	public class PlayChannelCommandOptions
	{
		public IMediaControllable Player { get; set; }
		public ChannelPlayableItem Channel { get; set; }
	}
}
