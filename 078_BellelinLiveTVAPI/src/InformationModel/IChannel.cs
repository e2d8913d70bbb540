/*
 * Describes a channel identified by ChannelIdentifier and comparable with identifiers. It carries
 * the policies that govern its consumption.
 */
using Bellelin.Core.Identification;
using System;
using System.Collections.Generic;

namespace Bellelin.LiveTV.API.InformationModel
{
	public interface IChannel : IIdentifiable<ChannelIdentifier>, IEquatable<ChannelIdentifier>
	{
		IEnumerable<IChannelPolicy> Policies { get; }
	}
}
