/*
 * Subscription exposing feature settings for replay, NPVR, LTC and pause, plus an icon.
 */
using Bellelin.TV.DataModel.EnumTypes;

namespace Bellelin.TV.DataModel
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
