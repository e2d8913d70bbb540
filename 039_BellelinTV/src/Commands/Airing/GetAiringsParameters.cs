/*
 * Carries a collection of channels and a date-time range together as one parameter object.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Range;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Commands.Airing
{
	public class GetAiringsParameters
	{
		public ICollection<IChannel> Channels { get; set; }

		public IRange<DateTime> DateTimeRange { get; set; }
	}
}
