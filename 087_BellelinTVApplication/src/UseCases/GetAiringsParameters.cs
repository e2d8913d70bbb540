/*
 * Groups a collection of channels with a DateTime range so a use case takes them as one input
 * object.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Range;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.UseCases
{
	public class GetAiringsParameters
	{
		#region Public Definitions

		public ICollection<IChannel> Channels { get; set; }

		public IRange<DateTime> DateTimeRange { get; set; }

		#endregion
	}
}
