/*
 * Subscription describing feature levels: replay, NPVR, LTC and pause types, plus an icon string.
 */
using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.Subscription.API.Model;

namespace Bellelin.TV.DomainModel
{
	public interface IFeatureSubscription : ISubscription
	{
		ReplayType Replay { get; }
		NPVRType NPVR { get; }
		LTCType LTC { get; }
		string Icon { get; }
		PauseType Pause { get; }
	}
}
