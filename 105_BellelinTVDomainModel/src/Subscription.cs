/*
 * Base class for subscriptions, holding the offer, the items, the availability range and the start
 * and end of the subscription.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Bellelin.Core.Range;
using Bellelin.Core.Validation;
using Bellelin.TV.Subscription.API.Model;

namespace Bellelin.TV.DomainModel
{
    public abstract class Subscription : BaseDomainModel, ISubscription
    {
        #region Properties

        public string Name { get; set; }

        public DateTime Start => StartedAt;


        /// <summary>
        /// An open-ended subscription, with EndAt null, reports DateTime.MaxValue, so range checks
        /// treat it as never ending.
        /// </summary>
        public DateTime End => EndAt ?? DateTime.MaxValue;

        public DateTime StartedAt { get; set; }

        public DateTime? EndAt { get; set; }

        public ISubscriptionOffer SubscriptionOffer { get; set; }

        public IEnumerable<ISubscriptionItem> Items { get; set; }

        public IRange<DateTime> Availability { get; set; }

        #endregion
    }
}
