/*
 * Helpers for task-based code. One expands a date range into the calendar days it covers. The
 * other reads a channel identifier's string id, with the source depending on what the identifier
 * wraps.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.Core.Range;
using Bellelin.TVCDN.SDK.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.Core.Container;
using Bellelin.BTA.Model;

namespace Bellelin.TVReplay.Implementation.TaskBased {

    internal static class ExtensionMethods {

        public static IEnumerable<DateTime> GetIndividualDates(this IRange<DateTime> dateRange) {

            var result      = new List<DateTime>();

            // Times of day are dropped, so a range from 23:00 on 1 Jan to 01:00 on 2 Jan yields
            // both days.
            var startDate   = dateRange.Start.Date;
            var endDate     = dateRange.End.Date;

            // A reversed range is swapped, so the returned days are always in ascending order.
            if (startDate > endDate) {

                startDate   = endDate;
                endDate     = dateRange.Start.Date;
            }

            var date = startDate;

            // The do-while guarantees at least one entry. A range from 5 Mar to 5 Mar yields just
            // [5 Mar], and 5 Mar to 7 Mar yields three days.
            do {

                result.Add(date);
                date = date.AddDays(1);

            } while (date <= endDate && startDate != endDate);

            return result;
        }

        public static String GetId(this ChannelIdentifier channelId) {

            var bepChannelId = channelId as BEPChannelIdentifier;

            if(bepChannelId != null) {

                // The containment mode decides which container cast is valid: a browsing station
                // supplies its Id, and a BTA channel supplies its ExternalId.
                switch(bepChannelId.Containment) {

                    case BEPChannelIdentifier.ContainmentMode.BrowsingStation:

                        return ((IContainer<Station>)bepChannelId).ContainedItem.Id;

                    case BEPChannelIdentifier.ContainmentMode.BTAChannel:

                        return ((IContainer<T_Channel>)bepChannelId).ContainedItem.ExternalId;

                    default:

                        throw new ArgumentException("Argument is of unsupported containment type.", nameof(channelId));
                }
            }

            // Any identifier that is not a BEPChannelIdentifier, including null, ends up here.
            throw new ArgumentException("Argument is of unsupported type.", nameof(channelId));
        }
    }
}
