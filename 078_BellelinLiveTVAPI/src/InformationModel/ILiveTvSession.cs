/*
 * Describes an opened live TV session identified by LiveTvSessionIdentifier. It holds the
 * session's content configuration and a SignalUsageBefore time that may be null.
 */
using Bellelin.Core.Identification;
using System;

namespace Bellelin.LiveTV.API.InformationModel
{
	public interface ILiveTvSession : IIdentifiable<LiveTvSessionIdentifier>,IEquatable<LiveTvSessionIdentifier>
	{
		IContentConsumptionConfiguration ContentConfiguration { get; }
		DateTime? SignalUsageBefore { get; }
	}
}
