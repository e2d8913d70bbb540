/*
 * Carries the channels and the date-time range for an airings query, as an IParameters
 * implementation.
 */
namespace Bellelin.TV.Application.UseCases
{
    using System;
    using System.Collections.Generic;
    using Core;
    using Core.Range;
    using DomainModel;

    public class GetAiringsParameters : IParameters
    {
        public ICollection<IChannel> Channels { get; set; }

        public IRange<DateTime> DateTimeRange { get; set; }
    }
}
