/*
 * Maps a VOD catalog segment to a subscription language that carries its ISO code: Dutch gives
 * "nl", French gives "fr", and any other segment throws ArgumentOutOfRangeException. A new
 * Language object is built on each call, and the interface method forwards to the protected
 * virtual Convert.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.Subscription.API.Model;
using Bellelin.TV.VODCatalog.API;
using Language = global::Bellelin.TV.Subscription.API.Model.Language;

namespace Bellelin.TV.Application.Converters.Subscription
{
    public class VODSegmentToSubscriptionLanguageConverter : IConverter<Segment, Language>
    {
        protected virtual Language Convert(Segment segment)
        {
            // Handle the language mapping
            if (segment == Segment.Dutch)
            {
                return new Language { ISOLanguage = "nl" };
            }

            if (segment == Segment.French)
            {
                return new Language { ISOLanguage = "fr" };
            }

            // Unknown language, so return an error
            throw new ArgumentOutOfRangeException(nameof(segment));
        }

        Language IConverter<Segment, Language>.Convert(Segment source)
        {
            return Convert(source);
        }
    }
}
