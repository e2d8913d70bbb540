/*
 * Ties a channel id to the consumption context, a client type and network type, that the policy
 * applies to.
 */
namespace Bellelin.LiveTV.API.InformationModel
{
	public interface IChannelPolicy
	{
		ChannelIdentifier ChannelId { get; }
		IConsumptionContext MediaConsumptionCondition { get; }
	}
}
