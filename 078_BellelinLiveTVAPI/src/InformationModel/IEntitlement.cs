/*
 * Describes one entitlement: whether timeshift is available, its maximum buffer duration, and the
 * consumption context it applies to.
 */
using System;

namespace Bellelin.LiveTV.API.InformationModel
{
	public interface IEntitlement
	{
		bool IsTimeshiftAvailable { get; }
		TimeSpan MaxTimeshiftBufferDuration { get; }
		IConsumptionContext MediaConsumptionConditions { get; }
	}
}
