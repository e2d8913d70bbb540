/*
 * An abstract subscription record with freely settable fields; Start and End are views derived
 * from StartedAt and EndAt.
 */
using Bellelin.Core.Range;
using Bellelin.TV.Subscription.API.Model;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
    public abstract class Subscription : BaseDomainModel, ISubscription
    {
        public string Name { get; set; }
        public DateTime Start { get => StartedAt; }
        /// <summary>
        /// A null EndAt marks an open-ended subscription and is reported as DateTime.MaxValue, so
        /// date comparisons treat it as never ending.
        /// </summary>
        public DateTime End { get => EndAt ?? DateTime.MaxValue; }
        public DateTime StartedAt { get; set; }
        public DateTime? EndAt { get; set; }
        public ISubscriptionOffer SubscriptionOffer { get; set; }
        public IEnumerable<ISubscriptionItem> Items { get; set; }
        public IRange<DateTime> Availability { get; set; }
    }
}
