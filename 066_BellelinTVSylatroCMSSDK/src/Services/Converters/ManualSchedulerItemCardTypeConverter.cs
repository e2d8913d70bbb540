/*
 * Maps a card type name to a ManualSchedulerItemCardType. Each of the six accepted names must
 * match exactly, including case, so "article" or "Photo Report" throws NotSupportedException.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class ManualSchedulerItemCardTypeConverter : BaseConverter<string, ManualSchedulerItemCardType>
    {
        protected override ManualSchedulerItemCardType Convert(string cardType)
        {
            if (cardType == null)
            {
                throw new ArgumentNullException(nameof(cardType));
            }

            // The case labels are PascalCase texts. A new card type needs its own case here,
            // because unknown names throw instead of falling back to a default.
            switch (cardType)
            {
                case "Article":
                    return ManualSchedulerItemCardType.Article;

                case "Video":
                    return ManualSchedulerItemCardType.Video;

                case "Subscription":
                    return ManualSchedulerItemCardType.Subscription;

                case "PhotoReport":
                    return ManualSchedulerItemCardType.PhotoReport;

                case "LiveStream":
                    return ManualSchedulerItemCardType.LiveStream;

                case "Contest":
                    return ManualSchedulerItemCardType.Contest;

                default:
                    throw new NotSupportedException("Invalid ManualSchedulerItemCardType value, " + cardType + " is not supported.");
            }
        }
    }
}
