/*
 * Turns an airing data model into a BTA airing and is used through its single static instance.
 * Null gives null, an existing Airing comes back as the same object, and a container holding a
 * program-detail and schedule-detail tuple is wrapped in a new Airing. Any other input throws
 * ArgumentException.
 */
using System;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Application.Converters
{
    internal sealed class CDNAiringToBTAAiringConverter : BaseConverter<IAiringDataModel, Airing>
    {
        /// <summary>
        /// Private, so the static Instance is the only object of this class.
        /// </summary>
        private CDNAiringToBTAAiringConverter()
            : base()
        {
            // Nothing to do here.
        }

        protected override Airing Convert(IAiringDataModel source)
        {
            if (source is null)
            {
                return null;
            }

            // Checked before the container case, so a source that is both an Airing and a
            // container comes back unchanged instead of being wrapped again.
            if (source is Airing tvBootAiring)
            {
                return tvBootAiring;
            }

            if (source is IContainer<Tuple<BTA.Model.ProgramDetailv2, BTA.Model.ScheduleDetailv2>> airingContainer)
            {
                return new Airing(airingContainer.ContainedItem);
            }

            throw new ArgumentException("source could not be converted to a Airing.");
        }

        public static readonly CDNAiringToBTAAiringConverter Instance = new CDNAiringToBTAAiringConverter();
    }
}
