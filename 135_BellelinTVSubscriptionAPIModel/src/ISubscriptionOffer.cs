/*
 * Describes a string-identified subscription offer with a name, its items, and an availability
 * range over DateTime.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;


namespace Bellelin.TV.Subscription.API.Model
{
    public interface ISubscriptionOffer : IIdentifiable<string>
    {
        string Name { get; }

        IEnumerable<ISubscriptionItem> Items { get; }
        IRange<DateTime> Availability { get; }
    }
}
