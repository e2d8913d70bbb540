/*
 * Small conversion helpers: lenient string-to-nullable-int parsing, and extraction of a channel id
 * string from a BEP channel identifier according to what it wraps.
 */
using Bellelin.Core.Conversion;
using System;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.BTAIntegration.Model.Converter;
using Bellelin.TV.BTAIntegration.Services;
using Bellelin.TV.Media.BEP;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.TV.Media;
using Bellelin.TV.DataModel;
using Bellelin.TVCDN.SDK.Model;
using Bellelin.BTA.SDK.Semantics;
using Bellelin.TV.Media.Semantics;
using TVReplay = Bellelin.TVReplay.DataModel;
using BTAReplay = Bellelin.BTA.Model.Replay;

namespace Bellelin.TV.BTAIntegration
{
    public static class ExtensionMethods
    {
        public static int? ConvertToNullableInt(this string value)
        {
            // Null, empty, non-numeric or out-of-range text all yield null instead of throwing;
            // for example, "42" gives 42, while "4x" or "3000000000" gives null.
            int? parsedInteger = null;
            int integerValue;
            if (!string.IsNullOrEmpty(value) && int.TryParse(value, out integerValue))
            {
                parsedInteger = integerValue;
            }
            return parsedInteger;
        }

        public static string GetId(this BEPChannelIdentifier channelIdentifier)
        {
            if (channelIdentifier == null)
            {
                throw new ArgumentNullException(nameof(channelIdentifier));
            }

            // The containment mode decides which container interface the identifier is cast to. A
            // BTA channel yields its ExternalId, a CDN station yields its Id, and any other mode
            // throws NotSupportedException.
            if (channelIdentifier.Containment == BEPChannelIdentifier.ContainmentMode.BTAChannel)
            {
                return ((IContainer<T_Channel>)channelIdentifier).ContainedItem.ExternalId;
            }
            if (channelIdentifier.Containment == BEPChannelIdentifier.ContainmentMode.CDNStation)
            {
                return ((IContainer<Station>)channelIdentifier).ContainedItem.Id;
            }
            throw new NotSupportedException($"The containment type ({channelIdentifier.Containment}) of the {nameof(channelIdentifier)} is not supported.");
        }
    }
}
