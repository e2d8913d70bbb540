/*
 * Derives a message Quality from a domain channel's IsHDEnabled flag: true gives HD, and anything
 * else gives SD.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Application.Converters
{
    public class DomainChannelToMessageQualityConverter : IConverter<IChannel, Quality>
    {
        protected virtual Quality Convert(IChannel source)
        {
            Quality output = Quality.Unknown;

            // Comparing with true means null and false both fall to SD, so Unknown is never
            // returned. The channel must be non-null.
            if (source.IsHDEnabled == true)
            {
                output = Quality.HD;
            }
            else
            {
                output = Quality.SD;
            }

            return output;
        }

        Quality IConverter<IChannel, Quality>.Convert(IChannel source)
        {
            return Convert(source);
        }
    }
}
